// Stand-in for the CAD system's .NET API (namespace sxnet): the plain value types that the tool
// reads and fills. Only the members that the tool uses are here.
namespace sxnet
{
    public class SxException : System.Exception
    {
        public SxException(string message) : base(message) { }
    }

    public class SxPos
    {
        public double x, y, z;
        public SxPos(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
    }

    public class SxVec
    {
        public double x, y, z;
        public SxVec() { }
        public SxVec(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
    }

    public class SxCoordSys
    {
        public SxPos org;
        public SxVec xvec, yvec, zvec;
    }

    /// <summary>Geometry of a segment; lines and hatches hand back this plain base.</summary>
    public class SxGeom { }

    public class SxGeomCircle2D : SxGeom
    {
        public SxPos cp;
        public double radius;
    }

    public class SxGeomCircle3D : SxGeom
    {
        public SxPos cp;
        public double radius;
    }

    public class SxGeomArc2D : SxGeom
    {
        public SxPos cp;
        public double radius;
    }

    public class SxGeomArc3D : SxGeom
    {
        public SxPos cp;
        public double radius;
    }

    public class SxDimInfo
    {
        public double dimval_scale;
    }

    /// <summary>Geometry of a diameter or radius dimension: its settings and its text.</summary>
    public class SxGeomDiaDim : SxGeom
    {
        public SxDimInfo diminfo;
        public SxDimValueAtr txtinfo;
    }

    /// <summary>Text of a dimension: words, marks, tolerances and display flags.</summary>
    public class SxDimValueAtr
    {
        public string frontword, backword, downword, valword, upper_tolword, down_tolword, hmword, opt_word, str_num;
        public bool disp, mark1, fwordexist, bwordexist, dwordexist, frame, underline, correctline, val_refer, tol_refer, dimval_type;
        public int mark2, mark3, tolexist;
    }

    public class SxOptDiameterDim
    {
        public string upper_tolword, down_tolword;
    }

    public class SxOptDimEdit
    {
        public double dimval_scale;
    }

    public class SxWordAtr
    {
        public double height, width_ratio;
    }

    public class SxSmarkAtr
    {
        public SxWordAtr dim_word;
    }

    /// <summary>Draft attributes of the drawing: the surface mark's text size.</summary>
    public class SxDraftAtr
    {
        public SxSmarkAtr smark;
    }

    /// <summary>The search filter: which kinds of element a pick or a window selection takes.</summary>
    public class SxSearchEntType
    {
        public SxSearchDraw draw = new SxSearchDraw();
        public SxSearchDraft draft = new SxSearchDraft();
    }

    public class SxSearchDraw
    {
        public bool point;
    }

    public class SxSearchDraft
    {
        public bool radial_dim, delta;
    }

    public class SxInfSys
    {
        public SxModel active_model;
        public SxWindow active_window;
        public SxVS active_vs;
    }

    /// <summary>type: 0 child view, 1 global area, 2 principal view, 3 axonometric.</summary>
    public class SxInfVS
    {
        public int type;
        public string name;
        public SxCoordSys cs;
    }

    public class SxInfRPart
    {
        public string name;
        public SxPos pos;
    }

    public class SxInfHole
    {
        public string name, detail_name, pattern_name, d_type, u_name;
        public int hole_number, tap_type, num_th, dir_th;
        public bool penetrate;
        public SxCoordSys cs;
        public Param[] param_list;

        public class Param
        {
            public string pname, pname_raw;
            public double value;
        }
    }
}
