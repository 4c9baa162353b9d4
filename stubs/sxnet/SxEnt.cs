// Stand-in for the CAD system's .NET API (namespace sxnet): the elements of the drawing. What the
// tool draws is real geometry held by the stand-in; each call that draws, edits or erases writes
// one line to command.jnl, each query its answer to reply.jnl.
using System;
using System.Collections.Generic;
using System.Linq;

namespace sxnet
{
    public class SxEnt
    {
        internal string id;
        internal bool erased;

        internal SxEnt(string id) { this.id = id; }

        public static void erase(SxEnt[] ents)
        {
            foreach (SxEnt ent in ents) Drawing.Find(ent.id);
            foreach (SxEnt ent in ents) ent.erased = true;
            Journal.Command("erase " + string.Join(" ", ents.Select(e => e.id)));
        }
    }

    public class SxEntRPart : SxEnt
    {
        private readonly SxInfRPart inf;

        internal SxEntRPart(string id, SxInfRPart inf) : base(id) { this.inf = inf; }

        internal string Name { get { return inf.name; } }

        public SxInfRPart getInfDetail()
        {
            Journal.Reply("getInfDetail " + id + " -> " + inf.name + " " + Journal.P(inf.pos));
            return inf;
        }
    }

    /// <summary>A line, circle, arc, hatch, dimension, or a segment of the work frame with holes.</summary>
    public class SxEntSeg : SxEnt
    {
        internal string kind;
        internal SxGeom geom = new SxGeom();
        internal SxPos[] ends = new SxPos[0];
        internal SxEntRPart rpart;
        internal readonly List<SxInfHole> holes = new List<SxInfHole>();

        internal SxEntSeg(string id, string kind) : base(id) { this.kind = kind; }

        internal static SxEntSeg Line(string id, SxPos sp, SxPos ep)
        {
            return new SxEntSeg(id, "line") { ends = new[] { sp, ep } };
        }

        internal static SxEntSeg Circle(string id, SxPos cp, double r)
        {
            if (r <= 0) throw new SxException("半径が0以下です");
            return new SxEntSeg(id, "circle") { geom = new SxGeomCircle2D { cp = cp, radius = r } };
        }

        internal static SxEntSeg Arc(string id, SxPos cp, double r, double start, double end)
        {
            if (r <= 0) throw new SxException("半径が0以下です");
            return new SxEntSeg(id, "arc")
            {
                geom = new SxGeomArc2D { cp = cp, radius = r },
                ends = new[] { Turn(new SxPos(cp.x + r, cp.y, cp.z), cp, start), Turn(new SxPos(cp.x + r, cp.y, cp.z), cp, end) }
            };
        }

        private static SxPos Turn(SxPos p, SxPos cp, double degrees)
        {
            double a = degrees * Math.PI / 180, c = Math.Round(Math.Cos(a), 12), s = Math.Round(Math.Sin(a), 12);
            double dx = p.x - cp.x, dy = p.y - cp.y;
            return new SxPos(cp.x + dx * c - dy * s, cp.y + dx * s + dy * c, p.z);
        }

        public static SxEntSeg createLine2D(SxPos sp, SxPos ep)
        {
            SxEntSeg seg = Drawing.Add(Line(null, sp, ep));
            Journal.Command("createLine2D " + Journal.P(sp) + " " + Journal.P(ep) + " -> " + seg.id);
            return seg;
        }

        /// <summary>d is the diameter.</summary>
        public static SxEntSeg createCircle2D(SxPos cp, double d)
        {
            SxEntSeg seg = Drawing.Add(Circle(null, cp, d / 2));
            Journal.Command("createCircle2D " + Journal.P(cp) + " " + Journal.N(d) + " -> " + seg.id);
            return seg;
        }

        /// <summary>d is the diameter; the arc runs counter-clockwise from start to end degrees.</summary>
        public static SxEntSeg createArc2D(SxPos cp, double d, double start, double end)
        {
            SxEntSeg seg = Drawing.Add(Arc(null, cp, d / 2, start, end));
            Journal.Command("createArc2D " + Journal.P(cp) + " " + Journal.N(d) + " " + Journal.N(start) + " " + Journal.N(end) + " -> " + seg.id + " ends=" + Journal.P(seg.ends));
            return seg;
        }

        /// <summary>The border must close: every end of a border element meets an end of another.</summary>
        public static SxEntSeg createHatch2D(SxEntSeg[] border, int pattern, double angle, double spacing, double penScale)
        {
            foreach (SxEntSeg seg in border) Drawing.Find(seg.id);
            foreach (SxEntSeg seg in border)
                foreach (SxPos p in seg.ends)
                    if (!border.Any(o => o != seg && o.ends.Any(q => Math.Abs(p.x - q.x) < 1e-6 && Math.Abs(p.y - q.y) < 1e-6 && Math.Abs(p.z - q.z) < 1e-6)))
                        throw new SxException("ハッチングの境界が閉じていません: " + Journal.P(p));
            SxEntSeg hatch = Drawing.Add(new SxEntSeg(null, "hatch") { ends = border.SelectMany(b => b.ends).ToArray() });
            Journal.Command("createHatch2D " + string.Join(",", border.Select(b => b.id)) + " " + pattern + " " + Journal.N(angle) + " "
                + Journal.N(spacing) + " " + Journal.N(penScale) + " -> " + hatch.id + " ends=" + Journal.P(hatch.ends));
            return hatch;
        }

        public static SxEntSeg createDiameterDimLead(SxEntSeg seg, SxPos pos, SxOptDiameterDim opt)
        {
            return Dim("createDiameterDimLead", seg, pos, opt, 2);
        }

        public static SxEntSeg createRadiusDimMini2(SxEntSeg seg, SxPos pos, SxOptDiameterDim opt)
        {
            return Dim("createRadiusDimMini2", seg, pos, opt, 1);
        }

        private static SxEntSeg Dim(string call, SxEntSeg seg, SxPos pos, SxOptDiameterDim opt, double factor)
        {
            Drawing.Find(seg.id);
            if (pos == null) throw new SxException("寸法の位置がありません");
            double r = seg.geom is SxGeomCircle2D c ? c.radius : seg.geom is SxGeomArc2D a ? a.radius
                : throw new SxException("要素 " + seg.id + " は円または円弧ではありません");
            var txt = new SxDimValueAtr { valword = Journal.N(r * factor), upper_tolword = opt.upper_tolword, down_tolword = opt.down_tolword, disp = true, dimval_type = true };
            SxEntSeg dim = Drawing.Add(new SxEntSeg(null, "dim") { geom = new SxGeomDiaDim { diminfo = new SxDimInfo { dimval_scale = Drawing.DimScale }, txtinfo = txt } });
            Journal.Command(call + " " + seg.id + " " + Journal.P(pos) + " -> " + dim.id + " value=" + txt.valword);
            return dim;
        }

        public SxGeom getGeom()
        {
            Drawing.Find(id);
            Journal.Reply("getGeom " + id + " -> " + geom.GetType().Name);
            return geom;
        }

        public SxEntRPart getRPart()
        {
            Journal.Reply("getRPart " + id + " -> " + (rpart == null ? "null" : rpart.id));
            return rpart;
        }

        public SxVS getVS()
        {
            return Drawing.View;
        }

        public SxInfHole[] getInfHoleList()
        {
            Journal.Reply("getInfHoleList " + id + " -> " + holes.Count);
            return holes.Count == 0 ? null : holes.ToArray();
        }

        /// <summary>Writes every text and flag field of the dimension text that it is given.</summary>
        public void editDimText(SxDimValueAtr atr, SxOptDimEdit opt)
        {
            Drawing.Find(id);
            var dim = geom as SxGeomDiaDim;
            if (dim == null) throw new SxException("要素 " + id + " は寸法ではありません");
            dim.txtinfo = atr;
            Journal.Command("editDimText " + id + " " + string.Join(" ", typeof(SxDimValueAtr).GetFields().Select(f => f.Name + "=" + f.GetValue(atr)))
                + " dimval_scale=" + Journal.N(opt.dimval_scale));
        }

        /// <summary>A copy turned by angle degrees about cp.</summary>
        public SxEnt copy2DRotate(SxPos cp, double angle, bool a, bool b, bool c)
        {
            Drawing.Find(id);
            var copy = new SxEntSeg(null, kind) { geom = geom, ends = ends.Select(p => Turn(p, cp, angle)).ToArray() };
            if (geom is SxGeomCircle2D circle) copy.geom = new SxGeomCircle2D { cp = Turn(circle.cp, cp, angle), radius = circle.radius };
            if (geom is SxGeomArc2D arc) copy.geom = new SxGeomArc2D { cp = Turn(arc.cp, cp, angle), radius = arc.radius };
            Drawing.Add(copy);
            Journal.Command("copy2DRotate " + id + " " + Journal.P(cp) + " " + Journal.N(angle) + " " + a + " " + b + " " + c + " -> " + copy.id + " ends=" + Journal.P(copy.ends));
            return copy;
        }

        public void delete()
        {
            Drawing.Find(id);
            erased = true;
            Journal.Command("delete " + id);
        }
    }
}
