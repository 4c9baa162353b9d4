// Stand-in for the CAD system's .NET API (namespace sxnet): the active window, model, view and
// work frame, as the drawing description in scene.txt gives them.
using System.Linq;

namespace sxnet
{
    public class SxWindow
    {
        /// <summary>null when the description has no window line.</summary>
        public static SxWindow getActive()
        {
            Journal.Reply("SxWindow.getActive -> " + (Drawing.Window != null));
            return Drawing.Window;
        }

        public void setSysView(int view) { Journal.Command("setSysView " + view); }

        public void zoomful() { Journal.Command("zoomful"); }
    }

    public class SxModel
    {
        /// <summary>null when the description has no model line.</summary>
        public static SxModel getActive()
        {
            Journal.Reply("SxModel.getActive -> " + (Drawing.Model != null));
            return Drawing.Model;
        }

        public SxWF getGlobalWF() { return new SxWF(); }

        public void setDim(bool on) { Journal.Command("setDim " + on); }
    }

    public class SxWF
    {
        /// <summary>The segments that carry holes; null when there are none.</summary>
        public SxEntSeg[] getSegList(int a, int b, bool c, bool d, bool e, bool f)
        {
            SxEntSeg[] segs = Drawing.Ents.OfType<SxEntSeg>().Where(s => s.kind == "frame" && !s.erased).ToArray();
            Journal.Reply("getSegList -> " + string.Join(",", segs.Select(s => s.id)));
            return segs.Length == 0 ? null : segs;
        }
    }

    public class SxVS
    {
        private static readonly string[] Names = { "Right", "Front", "Bottom", "Top", "Back", "Left" };

        internal SxInfVS inf;

        /// <summary>The names of the principal views 1 to 6.</summary>
        public static string getViewName(int n)
        {
            if (n < 1 || n > Names.Length) throw new SxException("ビュー番号 " + n + " はありません");
            return Names[n - 1];
        }

        public SxInfVS getInf()
        {
            Journal.Reply("SxVS.getInf -> " + inf.type + " " + inf.name);
            return inf;
        }

        /// <summary>Every R part of that name in the view.</summary>
        public SxEntRPart[] getRPartList(string name)
        {
            SxEntRPart[] parts = Drawing.Ents.OfType<SxEntRPart>().Where(p => !p.erased && p.Name == name).ToArray();
            Journal.Reply("getRPartList " + name + " -> " + string.Join(",", parts.Select(p => p.id)));
            return parts;
        }
    }
}
