/*
 * Calls DimCommandBuilder.Build directly on the test thread, with no window or CAD folder, and
 * checks keys at fixed positions of the array it returns. Each test pins one rule: tolerance text,
 * which prefix mark wins, free against aligned position, blank fields, and what kinds send for
 * orientations they have no keys for.
 */
using System.Linq;
using Xunit;

namespace DimensioningTool.Tests
{
    /// <summary>Rules of DimCommandBuilder that the windows' buttons rest on.</summary>
    public class BuilderRulesTests
    {
        private static string[] Build(DimCommandOptions o) => DimCommandBuilder.Build(o);

        /// <summary>The keys from index from, less the last fromEnd.</summary>
        private static string[] Mid(string[] keys, int from, int fromEnd = 0) => keys.Skip(from).Take(keys.Length - from - fromEnd).ToArray();

        /// <summary>
        /// Index 3 holds the tolerance. Null and spaces both give a blank field, outer spaces are
        /// trimmed, and each slash is doubled, so +0.1/-0.2 becomes /+0.1//-0.2/.
        /// </summary>
        [Fact]
        public void ToleranceIsBlankForNothingTrimmedAndHasItsSlashesDoubled()
        {
            string Tol(string text) => Build(new DimCommandOptions { Kind = DimKind.Standard, TolText = text })[3];
            Assert.Equal((".TOL / /", ".TOL / /", ".TOL /0.1/", ".TOL /+0.1//-0.2/"), (Tol(null), Tol("  "), Tol(" 0.1 "), Tol("+0.1/-0.2")));
        }

        [Fact]
        public void PrefixMarkTakesFreeTextFirstThenTheFirstFlagElseNoMark()
        {
            // Dropping the first four keys leaves the mark keys. Free text of spaces alone still
            // wins, giving no mark rather than the φ flag's, while real text adds a .KIGO key;
            // radius and metric together give the radius mark.
            string[] Linear(DimCommandOptions o) { o.Kind = DimKind.Standard; return Mid(Build(o), 4); }
            Assert.Equal(new[] { ";NMK" }, Linear(new DimCommandOptions { DimTxtFree = true, DimTxtFreeText = " ", DimTxtPhi = true }));
            Assert.Equal(new[] { ";NINK", ".KIGO /C/" }, Linear(new DimCommandOptions { DimTxtFree = true, DimTxtFreeText = "C", DimTxtPhi = true }));
            Assert.Equal(new[] { ";RMK" }, Linear(new DimCommandOptions { DimTxtRad = true, DimTxtMet = true }));
            Assert.Equal(new[] { ";NINK" }, Linear(new DimCommandOptions()));

            // The mark sits between two leading and three trailing keys; the free flag wins even
            // with no free text set.
            string[] Dia(DimCommandOptions o) { o.Kind = DimKind.Dia; o.Orientation = DimOrientation.NoLin; return Mid(Build(o), 2, 3); }
            Assert.Equal(new[] { ";NMK" }, Dia(new DimCommandOptions { DiaFree = true, DiaPhi = true }));
            Assert.Equal(new[] { ";SFAIMK" }, Dia(new DimCommandOptions { DiaSPhi = true, DiaM = true }));
            Assert.Equal(new[] { ";NINK" }, Dia(new DimCommandOptions()));

            // The mark sits between three leading and three trailing keys. Free text again brings
            // .KIGO, and ball R together with none gives ;QRMK.
            string[] Rad(DimCommandOptions o) { o.Kind = DimKind.Rad; o.Orientation = DimOrientation.Thunder; return Mid(Build(o), 3, 3); }
            Assert.Equal(new[] { ";NINK", ".KIGO /4-R/" }, Rad(new DimCommandOptions { RadFree = true, RadFreeText = "4-R", RadR = true }));
            Assert.Equal(new[] { ";QRMK" }, Rad(new DimCommandOptions { RadBallR = true, RadNone = true }));
            Assert.Equal(new[] { ";NINK" }, Rad(new DimCommandOptions()));
        }

        [Fact]
        public void FreePositionWinsOverAlignAndOnlyFreeStandardSendsItsSwitches()
        {
            // With both free and align set, the second key is ;OPT. Align with the text-position
            // switch gives only five keys, so that switch is not sent.
            Assert.Equal(new[] { ";DIMLIN;STA", ";OPT" }, Build(new DimCommandOptions { IsPosFree = true, IsPosAlign = true }).Take(2));
            Assert.Equal(5, Build(new DimCommandOptions { IsPosAlign = true, StdTextPosOn = true }).Length);
            Assert.Equal(";OPT", Build(new DimCommandOptions { Kind = DimKind.Dia2Pt, Dia2PtPosFree = true, Dia2PtPosAlign = true })[1]);
            // After ;CLN, Dia with free gives ;IVL and Rad with align gives ;ILN.
            Assert.Equal(new[] { ";CLN", ";IVL", ";NINK" }, Mid(Build(new DimCommandOptions { Kind = DimKind.Dia, Orientation = DimOrientation.CenterLin, IsPosFree = true }), 1).Take(3));
            Assert.Equal(new[] { ";CLN", ";ILN", ";VDSP" }, Mid(Build(new DimCommandOptions { Kind = DimKind.Rad, Orientation = DimOrientation.CenterLin, RadPosAlign = true }), 1).Take(3));
        }

        [Fact]
        public void EmptyAngleAndBlankCountAreSentAsBlankFields()
        {
            // A blank count and an empty or unset angle are all sent as blank fields: the angle at
            // index 3 and the count second from the end.
            var dia = Build(new DimCommandOptions { Kind = DimKind.Dia, Orientation = DimOrientation.Lin, DiaQtyText = "  " });
            Assert.Equal(new[] { ".ANG / /", ".KOSU / /" }, new[] { dia[3], dia[dia.Length - 2] });
            var rad = Build(new DimCommandOptions { Kind = DimKind.Rad, Orientation = DimOrientation.Micro1, RadAngleText = "" });
            Assert.Equal(".ANG / /", rad[3]);
        }

        [Fact]
        public void SurfaceLeaderDefaultsToArrowAndUnknownOrientationsSendOnlyTheHead()
        {
            // A surface leader with no leader choice falls back to ;BAR. Kinds given an
            // orientation they have no keys for send only their head, View sends one empty key and
            // SADim none.
            Assert.Equal(";LIN;ADD;BAR", Build(new DimCommandOptions { Kind = DimKind.Surf, Orientation = DimOrientation.Add })[1]);
            Assert.Equal(new[] { ";NSMARK" }, Build(new DimCommandOptions { Kind = DimKind.Surf, Orientation = DimOrientation.Hatch }));
            Assert.Equal(new[] { ";DRFEDT;PLA" }, Build(new DimCommandOptions { Kind = DimKind.EditPosition, Orientation = DimOrientation.Auto }));
            Assert.Equal(new[] { ";DRFEDT;TXT" }, Build(new DimCommandOptions { Kind = DimKind.EditText, Orientation = DimOrientation.Cut }));
            Assert.Equal(new[] { ";CRTVW" }, Build(new DimCommandOptions { Kind = DimKind.Drawing, Orientation = DimOrientation.Auto }));
            Assert.Equal(new[] { "" }, Build(new DimCommandOptions { Kind = DimKind.View, Orientation = DimOrientation.Auto }));
            Assert.Empty(Build(new DimCommandOptions { Kind = DimKind.SADim }));
        }

        [Fact]
        public void GeometricToleranceWithoutStyleOrKnownKindStillSendsItsFields()
        {
            // An unknown kind leaves the second key empty, yet the mark, tolerance, range, part
            // and datum keys follow. The part text keeps its single slashes, unlike tolerance
            // text, and a datum is blank while its flag is off.
            var keys = Build(new DimCommandOptions { Kind = DimKind.GeoTol, Orientation = DimOrientation.Standard, GeoTolKind = "不明",
                GeoTolSqu = true, GeoTolBallPhi = true, GeoTolPart = "10/10", GeoTolDatumFlag = false, GeoTolDatum1 = "A" });
            Assert.Equal(new[] { ";GEOTOL", "", ";QFAIMK", ".TOL / /", ".HANI / /", ".BUBUN /10/10/", ".DTM1 / /", ".DTM2 / /", ".DTM3 / /" }, keys);
            Assert.Equal(new[] { ";GEOTOL", ".SGN / /" }, Build(new DimCommandOptions { Kind = DimKind.GeoTol, Orientation = DimOrientation.Mark }));
        }
    }
}
