// Stand-in for the CAD system's .NET API (namespace sxnet): the drawing that the stand-in answers
// from, read from scene.txt in the CAD folder, with what the tool has drawn on it since.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace sxnet
{
    internal static class Drawing
    {
        internal static SxWindow Window;
        internal static SxModel Model;
        internal static SxVS View;
        internal static SxDraftAtr DraftAtr;
        internal static double DimScale;
        internal static readonly List<SxEnt> Ents = new List<SxEnt>();
        internal static readonly List<KeyValuePair<int, string>> Picks = new List<KeyValuePair<int, string>>();
        internal static readonly Queue<SxPos> Positions = new Queue<SxPos>();
        private static int made;

        /// <summary>Reads the description; a missing file is an empty drawing with nothing active.</summary>
        internal static void Load(string path)
        {
            Window = null; Model = null; View = null; DraftAtr = null; DimScale = 1;
            Ents.Clear(); Picks.Clear(); Positions.Clear(); made = 0;
            if (!File.Exists(path)) return;
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] w = lines[i].Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w[0].StartsWith("#")) continue;
                try
                {
                    Read(w);
                }
                catch (Exception ex) when (!(ex is SxException))
                {
                    throw new SxException("scene.txt " + (i + 1) + "行目: " + ex.Message);
                }
            }
        }

        private static void Read(string[] w)
        {
            var k = w.Skip(1).Where(t => t.Contains("=")).Select(t => t.Split(new[] { '=' }, 2)).ToList();
            Func<string, string> s = key => k.Where(p => p[0] == key).Select(p => p[1]).DefaultIfEmpty(null).First()
                ?? throw new FormatException(key + "= がありません");
            Func<string, double> n = key => double.Parse(s(key), CultureInfo.InvariantCulture);
            Func<string, double[]> nums = t => t.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            Func<string, double[]> v = key => nums(s(key));
            Func<double[], SxPos> at = a => new SxPos(a[0], a[1], a[2]);
            Func<string, SxPos> pos = key => at(v(key));
            Func<string, SxVec> vec = key => { double[] a = v(key); return new SxVec(a[0], a[1], a[2]); };
            Func<SxCoordSys> cs = () => new SxCoordSys { org = pos("org"), xvec = vec("xvec"), yvec = vec("yvec"), zvec = vec("zvec") };
            string id = w.Length > 1 ? w[1] : null;
            SxEntSeg seg = null;
            switch (w[0])
            {
                case "window": Window = new SxWindow(); return;
                case "model": Model = new SxModel(); return;
                case "view":
                    int type = (int)n("type");
                    View = new SxVS { inf = new SxInfVS { type = type, name = s("name"), cs = type == 3 ? cs() : null } };
                    return;
                case "draft":
                    DraftAtr = new SxDraftAtr { smark = new SxSmarkAtr { dim_word = new SxWordAtr { height = n("height"), width_ratio = n("width_ratio") } } };
                    DimScale = n("dimval_scale");
                    return;
                case "rpart": Ents.Add(new SxEntRPart(id, new SxInfRPart { name = s("name"), pos = pos("pos") })); return;
                case "line": seg = SxEntSeg.Line(id, pos("start"), pos("end")); break;
                case "circle": seg = SxEntSeg.Circle(id, pos("cp"), n("r")); break;
                case "arc": seg = SxEntSeg.Arc(id, pos("cp"), n("r"), n("start"), n("end")); break;
                case "hole":
                    seg = Ents.OfType<SxEntSeg>().FirstOrDefault(e => e.id == id) ?? Add(new SxEntSeg(id, "frame"));
                    seg.holes.Add(new SxInfHole
                    {
                        name = s("name"), detail_name = s("detail_name"), pattern_name = s("pattern_name"),
                        hole_number = (int)n("hole_number"), tap_type = (int)n("tap_type"), num_th = (int)n("num_th"),
                        dir_th = (int)n("dir_th"), d_type = s("d_type"), penetrate = n("penetrate") != 0, u_name = s("u_name"),
                        cs = cs(),
                        param_list = k.Where(p => p[0] == "param").Select(p => p[1].Split(':'))
                            .Select(a => new SxInfHole.Param { pname = a[0], pname_raw = a[1], value = double.Parse(a[2], CultureInfo.InvariantCulture) }).ToArray()
                    });
                    return;
                case "pick": Picks.Add(new KeyValuePair<int, string>(int.Parse(id), w[2])); return;
                case "pos": Positions.Enqueue(at(nums(id))); return;
                default: throw new FormatException("不明な行 " + w[0]);
            }
            string part = k.Where(p => p[0] == "rpart").Select(p => p[1]).FirstOrDefault();
            if (part != null)
                seg.rpart = (SxEntRPart)Find(part);
            Ents.Add(seg);
        }

        /// <summary>Adds an entity that the tool made, under the next free id E1, E2, ….</summary>
        internal static T Add<T>(T ent) where T : SxEnt
        {
            if (ent.id == null)
            {
                do ent.id = "E" + ++made; while (Ents.Any(e => e.id == ent.id));
            }
            Ents.Add(ent);
            return ent;
        }

        internal static SxEnt Find(string id)
        {
            SxEnt ent = Ents.FirstOrDefault(e => e.id == id);
            if (ent == null || ent.erased) throw new SxException("要素 " + id + " は図面にありません");
            return ent;
        }

        /// <summary>The next pick listed for that kind of element; null when none is left.</summary>
        internal static SxEnt NextPick(int kind)
        {
            int at = Picks.FindIndex(p => p.Key == kind);
            if (at < 0) return null;
            string id = Picks[at].Value;
            Picks.RemoveAt(at);
            return Find(id);
        }
    }
}
