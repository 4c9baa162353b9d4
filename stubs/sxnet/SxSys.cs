// Stand-in for the CAD system's .NET API (namespace sxnet): the system calls. Keys and drawing
// calls are written to command.jnl and answers to reply.jnl in the CAD folder (SXNET_DIR); the
// drawing is the one described in scene.txt there (see README.md).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace sxnet
{
    public static class SxSys
    {
        private static SxSearchEntType search = new SxSearchEntType();

        /// <summary>The CAD folder: SXNET_DIR, or the working folder when it is not set.</summary>
        public static string getDir()
        {
            return Environment.GetEnvironmentVariable("SXNET_DIR") ?? Environment.CurrentDirectory;
        }

        /// <summary>Creates command.jnl and reply.jnl where missing and reads the drawing afresh.</summary>
        public static void init(int n)
        {
            Journal.Command(null);
            Journal.Reply(null);
            Drawing.Load(Path.Combine(getDir(), "scene.txt"));
        }

        public static void command(string[] keys, bool wait)
        {
            foreach (string key in keys)
                Journal.Command(key);
        }

        /// <summary>Hands over the next pick that the description lists for this kind; null when none is left.</summary>
        public static SxEnt getEnt(int kind)
        {
            SxEnt ent = Drawing.NextPick(kind);
            Journal.Reply("getEnt " + kind + " -> " + (ent == null ? "null" : ent.id));
            return ent;
        }

        /// <summary>Hands over the next point of the description; null when none is left.</summary>
        public static SxPos getPos()
        {
            SxPos pos = Drawing.Positions.Count > 0 ? Drawing.Positions.Dequeue() : null;
            Journal.Reply("getPos -> " + Journal.P(pos));
            return pos;
        }

        public static SxInfSys getInf()
        {
            var inf = new SxInfSys { active_model = Drawing.Model, active_window = Drawing.Window, active_vs = Drawing.View };
            Journal.Reply("getInf -> model=" + (inf.active_model != null) + " window=" + (inf.active_window != null) + " vs=" + (inf.active_vs != null));
            return inf;
        }

        public static SxDraftAtr getDraftAtr()
        {
            SxDraftAtr atr = Drawing.DraftAtr;
            Journal.Reply("getDraftAtr -> " + (atr == null ? "null" : Journal.N(atr.smark.dim_word.height) + " " + Journal.N(atr.smark.dim_word.width_ratio)));
            return atr;
        }

        public static SxSearchEntType getSearchEntType()
        {
            Journal.Reply("getSearchEntType -> " + Flags(search));
            return Copy(search);
        }

        /// <summary>type 0 sets every kind, 1 the drawing elements, 2 the drafting elements.</summary>
        public static void setSearchEntType(int type, bool on)
        {
            if (type < 0 || type > 2) throw new SxException("検索要素種別 " + type + " はありません");
            if (type != 2) search.draw.point = on;
            if (type != 1) search.draft.radial_dim = search.draft.delta = on;
            Journal.Command("setSearchEntType " + type + " " + on + " -> " + Flags(search));
        }

        public static void setSearchEntType(SxSearchEntType setting)
        {
            search = Copy(setting);
            Journal.Command("setSearchEntType " + Flags(search));
        }

        private static SxSearchEntType Copy(SxSearchEntType s)
        {
            var c = new SxSearchEntType();
            c.draw.point = s.draw.point;
            c.draft.radial_dim = s.draft.radial_dim;
            c.draft.delta = s.draft.delta;
            return c;
        }

        private static string Flags(SxSearchEntType s)
        {
            return "point=" + s.draw.point + " radial_dim=" + s.draft.radial_dim + " delta=" + s.draft.delta;
        }
    }

    /// <summary>The two journals in the CAD folder, appended to one line a call.</summary>
    internal static class Journal
    {
        private static readonly Encoding Utf8 = new UTF8Encoding(false);

        internal static void Command(string line) { Append("command.jnl", line); }
        internal static void Reply(string line) { Append("reply.jnl", line); }

        private static void Append(string file, string line)
        {
            File.AppendAllText(Path.Combine(SxSys.getDir(), file), line == null ? "" : line + "\n", Utf8);
        }

        internal static string N(double v) { return v.ToString(CultureInfo.InvariantCulture); }

        internal static string P(SxPos p) { return p == null ? "null" : "(" + N(p.x) + "," + N(p.y) + "," + N(p.z) + ")"; }

        internal static string P(SxPos[] ps) { return string.Join(" ", ps.Select(P)); }
    }
}
