/*
 * Drives the diameter, radius and chamfer window through its buttons and checks the key sequence
 * each press produces. It also checks that the window's settings survive saving, loading and
 * reopening. Each test makes a new Cad, does its form work inside App.Run, and compares what
 * cad.Press returned with expected arrays. Those arrays are built from a shared head, a
 * branch-specific middle and a shared tail. The settings tests snapshot the controls with
 * App.State and compare that snapshot with later ones.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DimensioningTool.Tests
{
    public class DiaDimTests
    {
        [Fact]
        public void DiameterButtonsSendTheirBranchPrefixToleranceAndCount()
        {
            var cad = new Cad();
            // All options are set before the first press, so every button sees the same checks,
            // angle, tolerance and count. The expected rows show which option keys each branch
            // keeps: the one-side button drops OPTK, and the no-dimension-line button sends none.
            var sent = App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim");
                App.Check(f, "chkDiaTextFree", "chkDiaAngle", "chkDiaTermFollow", "rdoDiaBallPhi");
                App.Get<NumericUpDown>(f, "numDiaAngle").Value = 45;
                // Surrounding spaces are trimmed, and the slash between the upper and lower values
                // comes out doubled inside the delimiters: ' +0.1/0 ' is expected as '.TOL
                // /+0.1//0/'.
                App.Get<TextBox>(f, "txtDiaTol").Text = " +0.1/0 ";
                App.Get<TextBox>(f, "txtDiaQty").Text = "4";
                return new[] { cad.Press(f, "btnDiaBoth"), cad.Press(f, "btnDiaOne"), cad.Press(f, "btnDiaLeader"),
                    cad.Press(f, "btnDiaNoDimLine"), cad.Press(f, "btnDiaCenter") };
            });
            // Assert.Equal compares element by element, so the head, the branch keys and the tail
            // must appear in exactly this order, ending with ':'.
            string[] Keys(params string[] branch) => Concat(new[] { ";DIMARC;DIA" }, branch, new[] { ";QFAIMK", ".TOL /+0.1//0/", ".KOSU /4/", ":" });
            Assert.Equal(new[]
            {
                Keys(";BOT", "@ION ;OPTS", "@ION ;OPKA", ".ANG /45/", "@ION ;OPTK"),
                Keys(";OSID", "@ION ;OPTS", "@ION ;OPKA", ".ANG /45/"),
                Keys(";LIN", "@ION ;OPKA", ".ANG /45/"),
                Keys(";NODST"),
                Keys(";CLN", ";OPT", "@ION ;OPTS", "@ION ;OPTK")
            }, sent);
        }

        [Fact]
        public void TwoPointDiameterSendsPositionOrientationAndTheTolerance()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim");
                App.Check(f, "rdoDia2PtPosAlign", "rdoDiaFree");
                // The free text goes out unchanged in the .KIGO entry. '0/-0.1' becomes
                // '/0//-0.1/' by the same slash doubling as above.
                App.Get<TextBox>(f, "txtDiaFree").Text = "2-φ";
                App.Get<TextBox>(f, "txtDiaTol").Text = "0/-0.1";
                return new[] { cad.Press(f, "btnDia2Pt"), cad.Press(f, "btnDia2PtHor"), cad.Press(f, "btnDia2PtVer") };
            });
            string[] Keys(string orientation) => new[] { ";DIMARC;DIA;DPP", ";ILN", orientation, ";NINK", ".KIGO /2-φ/", ".TOL /0//-0.1/", ":" };
            Assert.Equal(new[] { Keys(";AUTD"), Keys(";HOR"), Keys(";VER") }, sent);
        }

        [Fact]
        public void RadiusButtonsSendTheirBranchFigureSwitchPrefixToleranceAndCount()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim");
                App.Check(f, "chkRadThrCen", "chkRadTextFree", "chkRadAngle", "chkRadTermFollow", "chkRadNonFig", "rdoRadSR");
                App.Get<NumericUpDown>(f, "numRadAngle").Value = 30;
                App.Get<TextBox>(f, "txtRadTol").Text = "0.1";
                App.Get<TextBox>(f, "txtRadQty").Text = "2";
                // All seven buttons share one form, so the checks and the 30 degree angle apply to
                // each. Only the standard button carries the THR key, and the thunder button sends
                // no option keys at all.
                return new[] { cad.Press(f, "btnRadStd"), cad.Press(f, "btnRadThunder"), cad.Press(f, "btnRadLeader"), cad.Press(f, "btnRadNoDimLine"),
                    cad.Press(f, "btnRadTiny1"), cad.Press(f, "btnRadTiny2"), cad.Press(f, "btnRadCenter") };
            });
            string[] Keys(params string[] branch) => Concat(new[] { ";DIMARC;RAD" }, branch, new[] { ";NVDSP", ";SRMK", ".TOL /0.1/", ".KOSU /2/", ":" });
            Assert.Equal(new[]
            {
                Keys(";STA", "@ION ;THR", "@ION ;OPTS", "@ION ;OPKA", ".ANG /30/"),
                Keys(";LHT"),
                Keys(";LIN", "@ION ;OPKA", ".ANG /30/"),
                Keys(";NODST"),
                Keys(";SMF", "@ION ;OPKA", ".ANG /30/"),
                Keys(";SMS", "@ION ;OPKA", ".ANG /30/"),
                Keys(";CLN", ";OPT", "@ION ;OPTS", "@ION ;OPTK")
            }, sent);
        }

        [Fact]
        public void ChamferSendsFigureAndTextSwitches()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim");
                // This press comes before the boxes are checked. Comparing the two rows shows the
                // off state is sent explicitly as ;VDSP and @IOFF rather than left out.
                var plain = cad.Press(f, "btnCham");
                App.Check(f, "chkChamNonFig", "chkChamTextFree");
                return new[] { plain, cad.Press(f, "btnCham") };
            });
            Assert.Equal(new[] { new[] { ";DIMARW", ";VDSP", "@IOFF ;OPTS" }, new[] { ";DIMARW", ";NVDSP", "@ION ;OPTS" } }, sent);
        }

        [Fact]
        public void SettingsOfBothFilesAreSavedAndReadBackByLoadAndOnOpening()
        {
            new Cad();
            var result = App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim");
                // Loading before anything has been saved raises the single message asserted at the
                // end.
                App.Click(f, "btnDiaLoad");
                App.Check(f, "rdoDiaFree", "chkDiaTextFree", "chkDiaAngle", "chkDiaTermFollow", "rdoDia2PtPosSpacing", "rdoHoleRear",
                    "rdoRadFree", "chkRadThrCen", "chkRadTextFree", "chkRadAngle", "chkRadTermFollow", "chkRadNonFig", "rdoRadPosAlign");
                App.Get<NumericUpDown>(f, "numDiaAngle").Value = 12.5m;
                App.Get<NumericUpDown>(f, "numRadAngle").Value = 90;
                foreach (var (box, text) in new[] { ("txtDiaFree", "4-φ"), ("txtDiaTol", "H7"), ("txtDiaQty", "4"), ("txtHoleVerse", "裏より"),
                    ("txtRadFree", "4-R"), ("txtRadTol", "±0.1"), ("txtRadQty", "2") })
                    App.Get<TextBox>(f, box).Text = text;
                // The snapshot is taken before saving, so the comparison covers every control set
                // above, including the fractional angle 12.5.
                string saved = App.State(f);
                App.Click(f, "btnDiaSave");

                // These choices are flipped and txtRadTol is cleared after saving, so the later
                // load has to actually restore the values.
                App.Check(f, "rdoDiaPhi", "rdoHoleLow", "rdoRadR", "rdoRadPosFree");
                App.Get<TextBox>(f, "txtRadTol").Text = "";
                App.Click(f, "btnDiaLoad");
                string loaded = App.State(f);
                // keepSettings: true opens a second form over the files just written, so its state
                // shows that settings are read on opening. Both INI files must exist because
                // diameter and radius settings are saved separately.
                return (saved, loaded, opened: App.State(App.Open<DiaDimForm>("btnDiaDim", keepSettings: true)),
                    files: File.Exists(Path.Combine(App.Settings, "DiaSettings.ini")) && File.Exists(Path.Combine(App.Settings, "RadSettings.ini")));
            });
            Assert.Equal(new[] { "情報: 保存された設定がありません" }, App.Messages);
            Assert.True(result.files);
            Assert.Equal(result.saved, result.loaded);
            Assert.Equal(result.saved, result.opened);
        }

        [Fact]
        public void SavedAnglesOutsideTheirRangeAreClampedOnLoading()
        {
            new Cad();
            Directory.CreateDirectory(App.Settings);
            // The files are written before the form opens and include a comment line and an
            // unrelated key. Loading must get past both and still find the angle entries.
            File.WriteAllText(Path.Combine(App.Settings, "DiaSettings.ini"), "; hand-edited\n[Option]\nDiaAngleText=400\nDiaPhi=1\n");
            File.WriteAllText(Path.Combine(App.Settings, "RadSettings.ini"), "[Option]\nRadAngleText=-5\n");
            var angles = App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim", keepSettings: true);
                return (App.Get<NumericUpDown>(f, "numDiaAngle").Value, App.Get<NumericUpDown>(f, "numRadAngle").Value);
            });
            // The stored 400 is expected back as 360 and -5 as 0, so each angle is held to its
            // control's range.
            Assert.Equal((360m, 0m), angles);
        }

        /// <summary>
        /// Flattens the parts in order, keeping duplicates, so Keys can splice a branch between the
        /// fixed head and tail.
        /// </summary>
        private static string[] Concat(params string[][] parts) => parts.SelectMany(p => p).ToArray();
    }
}
