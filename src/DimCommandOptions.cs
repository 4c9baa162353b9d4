/*
 * Holds the settings for one dimensioning command as settable properties, read by
 * DimCommandBuilder. The builder picks a builder method from Kind and a sub-mode from Orientation,
 * then reads only the flags and texts that method needs. Several groups of bool properties act as
 * one choice when read: the first flag set, in a fixed order, wins, so setting more than one is
 * allowed but only one takes effect. A separate string dictionary, filled with Set and read with
 * Get or Values, stores extra values by key.
 */
using System.Collections.Generic;

namespace DimensioningTool
{
    /// <summary>
    /// 寸法機能ごとのオプション集合
    /// </summary>
    public sealed class DimCommandOptions
    {
        /// <summary>
        /// Selects which builder runs. A value with no case in Build yields an empty command array.
        /// </summary>
        public DimKind Kind { get; set; }
        /// <summary>
        /// Every builder reuses this as its sub-mode selector, so the same value means different
        /// things per Kind. Add, for example, is read by the series-edit, composite-edit, text-edit
        /// and surface builders.
        /// </summary>
        public DimOrientation Orientation { get; set; }

        /// <summary>
        /// Free takes precedence over aligned when both are set. With neither set, the linear
        /// builder writes the spaced token ";IVL".
        /// </summary>
        public bool IsPosFree { get; set; }
        public bool IsPosAlign { get; set; }
        public bool IsPosSpacing { get; set; } // 予備（現状未使用）

        /// <summary>
        /// Tolerance text for linear dimensions and for two-point diameters. The builder trims it
        /// and doubles any slash.
        /// </summary>
        public string TolText { get; set; }

        public bool StdTextPosOn { get; set; }
        public bool StdTermNoteOn { get; set; }

        public bool SerIsSingleLine { get; set; }
        public bool SerAutoFixOn { get; set; }

        /// <summary>
        /// AccIsVertical gates AccDispZero and AccAutoAlignOn. The remaining Acc flags are read
        /// only by the composite-edit builder.
        /// </summary>
        public bool AccIsVertical { get; set; }
        public bool AccDispZero { get; set; }
        public bool AccAutoAlignOn { get; set; }
        public bool AccFixAlignOn { get; set; }
        public bool AccDeleteOnly { get; set; }
        public bool AccAssistAdd { get; set; }
        public bool AccAssistDel { get; set; }

        public bool DiaTextFreeOn { get; set; }
        public bool DiaAngleOn { get; set; }
        /// <summary>
        /// Written untrimmed. Null or empty becomes a blank field.
        /// </summary>
        public string DiaAngleText { get; set; }
        public bool DiaTermFollowOn { get; set; }
        public string DiaTolText { get; set; }
        public string DiaQtyText { get; set; }
        /// <summary>
        /// The circle diameter builder also reads these two flags in centre-line mode.
        /// </summary>
        public bool Dia2PtPosFree { get; set; }
        public bool Dia2PtPosAlign { get; set; }

        public string HoleVerse { get; set; }
        public bool HoleFrt { get; set; }
        public bool HoleRear { get; set; }
        public bool HoleLow { get; set; }
        public string HolePen { get; set; }
        public bool HolePenChk { get; set; }

        public bool RadThrCenOn { get; set; }
        public bool RadTextFreeOn { get; set; }
        public bool RadAngleOn { get; set; }
        public string RadAngleText { get; set; }
        public bool RadTermFollowOn { get; set; }
        /// <summary>
        /// Read for every radius orientation, and picks ";NVDSP" when true.
        /// </summary>
        public bool RadNonFig { get; set; }
        public string RadTolText { get; set; }
        public string RadQtyText { get; set; }
        public bool RadPosFree { get; set; }
        public bool RadPosAlign { get; set; }

        public bool ChamTextFreeOn { get; set; }
        public bool ChamNonFig { get; set; }

        /// <summary>
        /// When set, DimTxtFreeText replaces every fixed symbol flag below it, and a blank text
        /// then yields ";NMK".
        /// </summary>
        public bool DimTxtFree { get; set; }
        public string DimTxtFreeText { get; set; }
        public bool DimTxtNon { get; set; }
        public bool DimTxtPhi { get; set; }
        public bool DimTxtRad { get; set; }
        public bool DimTxtSqu { get; set; }
        public bool DimTxtThi { get; set; }
        public bool DimTxtMet { get; set; }

        public bool DiaFree { get; set; }
        public string DiaFreeText { get; set; }
        public bool DiaPhi { get; set; }
        public bool DiaBallPhi { get; set; }
        public bool DiaSPhi { get; set; }
        public bool DiaNone { get; set; }
        public bool DiaM { get; set; }

        public bool RadFree { get; set; }
        public string RadFreeText { get; set; }
        public bool RadR { get; set; }
        public bool RadBallR { get; set; }
        public bool RadSR { get; set; }
        public bool RadNone { get; set; }
        public bool RadM { get; set; }

        public bool EditPositionLength { get; set; }
        public bool EditPositionAngle { get; set; }
        public bool EditPositionAlong { get; set; }
        public bool EditPositionHorz { get; set; }

        public bool SADSemiOn { get; set; }
        public bool SADSemiOff { get; set; }
        public int ViewDist { get; set; }
        public bool SADDia { get; set; }
        public bool SADRad { get; set; }
        public bool SADSer { get; set; }
        public bool SADAcc { get; set; }
        public bool OnlyHoleDim { get; set; }

        public bool LeftSide { get; set; }
        public bool UpSide { get; set; }
        public bool LowSide { get; set; }
        public bool RightSide { get; set; }
        public bool BackSide { get; set; }

        /// <summary>
        /// Read only in the surface builder's Cut case, as the first parameter. Null is written as
        /// an empty field.
        /// </summary>
        public string SurfRghCutText { get; set; }
        public bool SurfLeaderArrow { get; set; }
        public bool SurfLeaderDot { get; set; }
        public bool SurfLeaderSlash { get; set; }
        public bool SurfLeaderNone { get; set; }

        /// <summary>
        /// Matched by substring against tolerance names, so any text containing a name, such as
        /// "平行度", selects its code.
        /// </summary>
        public string GeoTolKind { get; set; }
        /// <summary>
        /// Gates all three datum texts: when false, they are written blank even if filled.
        /// </summary>
        public bool GeoTolDatumFlag { get; set; }
        public bool GeoTolStd { get; set; }
        public bool GeoTolDim { get; set; }
        public bool GeoTolAdd { get; set; }
        public bool GeoTolNone { get; set; }
        public bool GeoTolPhi { get; set; }
        public bool GeoTolSPhi { get; set; }
        public bool GeoTolBallPhi { get; set; }
        public bool GeoTolSqu { get; set; }
        public string GeoTolValue { get; set; }
        public string GeoTolRange { get; set; }
        public string GeoTolPart { get; set; }
        public string GeoTolDatum1 { get; set; }
        public string GeoTolDatum2 { get; set; }
        public string GeoTolDatum3 { get; set; }
        public string GeoDatumSymbol { get; set; }
        public bool GeoDatumStd { get; set; }
        public bool GeoDatumDim { get; set; }

        /// <summary>
        /// Set overwrites an existing key. Get returns an empty string for a missing key, so a
        /// caller cannot tell a missing key from one stored as empty. A null key throws
        /// ArgumentNullException in both.
        /// </summary>
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        public void Set(string key, string value) { _values[key] = value; }
        public string Get(string key) { return _values.TryGetValue(key, out var v) ? v : string.Empty; }

        /// <summary>
        /// Exposes the same dictionary instance through a read-only interface, so it reflects later
        /// Set calls rather than a snapshot.
        /// </summary>
        public IReadOnlyDictionary<string, string> Values => _values;
    }
}
