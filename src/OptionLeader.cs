using sxnet;

namespace DimensioningTool
{
    /// <summary>
    /// Kinds of dimension operation the tool handles; edit kinds such as SerEdit and AccEdit sit
    /// right after the kind they modify.
    /// </summary>
    public enum DimKind
    {
        Standard,
        Series,
        SerEdit,
        Acc,
        AccEdit,
        Dia,
        Dia2Pt,
        Rad,
        Chamfer,
        Hole,
        EditPosition,
        EditText,
        SADim,   // single z angledim
        Surf,
        GeoTol,
        Drawing,
        View
    }
                   
    /// <summary>
    /// Placement options shared by all kinds; the trailing comment on each member names the kind it
    /// applies to.
    /// </summary>
    public enum DimOrientation
    {
        Auto,       // Standard
        Horizontal, // Standard
        Vertical,   // Standard
        Add,        // Series, Acc
        Del,        // Series, Acc
        Fix,        // AccEdit
        Bend,       // Acc
        Both,       // Acc
        OneSide,    // Acc
        Lin,        // Series
        NoLin,      // Series
        Point,      // Dia
        CenterLin,  // Standard
        Center,     // SerEdit, EditPosition
        Standard,   // Chamfer
        Thunder,    // Chamfer
        Micro1,     // Chamfer
        Micro2,     // Chamfer
        Angle,      // Chamfer
        On,         // Surf
        Off,        // Surf
        Hatch,      // Surf
        Any,        // Surf
        NoCut,      // PinHole
        Cut,        // PinHole
        /// <summary>
        /// Pos and Mark apply only to EditText.
        /// </summary>
        Pos,        // EditText
        Mark,       // EditText
        RefreshNoMesse  // Refresh View
    }
}
