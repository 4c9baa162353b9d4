/*
 * Checks the length-dimension window. Standard, series and accumulated dimensions must send the
 * expected key sequences for the chosen position, orientation, tolerance and options. The edit
 * buttons must send the sub-command for each radio choice. The settings must round-trip through
 * DimSettings.ini. Each test opens one form on a new Cad and reads each press's sequence from
 * cad.Press.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DimensioningTool.Tests
{
    public class LenDimTests
    {
        [Fact]
        public void StandardDimensionSendsPositionOrientationToleranceAndMark()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<LenDimForm>("btnLenDim");
                // The tolerance is trimmed and its slash doubled, as the expected '.TOL
                // /+0.1//-0.2/' shows.
                App.Get<TextBox>(f, "txtDimTol").Text = " +0.1/-0.2 ";
                App.Check(f, "rdoDimTxtPhi", "chkStdTextPos");
                return new[] { cad.Press(f, "btnStdFree"), cad.Press(f, "btnStdHor"), cad.Press(f, "btnStdVer") };
            });
            // The checked chkStdTextPos is expected as @ION ;OPTS, while the option left unchecked
            // still goes out as @IOFF ;OPTK.
            string[] Keys(string orientation) => new[] { ";DIMLIN;STA", ";OPT", orientation, ".TOL /+0.1//-0.2/", ";FAIMK", "@ION ;OPTS", "@IOFF ;OPTK" };
            Assert.Equal(new[] { Keys(";AUTD"), Keys(";HOR"), Keys(";VER") }, sent);
        }

        [Fact]
        public void SeriesCreateSendsLinesAndAutoFix()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<LenDimForm>("btnLenDim");
                App.Check(f, "rdoDimPosAlign", "rdoSer2Line", "chkSerAutoFix", "chkStdTextPos");
                return new[] { cad.Press(f, "btnSerFree"), cad.Press(f, "btnSerHor"), cad.Press(f, "btnSerVer") };
            });
            // No tolerance is typed here, and an empty tolerance is expected as a single space
            // between the delimiters.
            string[] Keys(string orientation) => new[] { ";DIMLIN;CHA;CRT", ";ILN", orientation, ".TOL / /", ";NMK", ";DBL", "@ION ;ACO" };
            Assert.Equal(new[] { Keys(";AUTD"), Keys(";HOR"), Keys(";VER") }, sent);
        }

        [Fact]
        public void SeriesEditSendsAutoFixAddAndJoin()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<LenDimForm>("btnLenDim");
                return new[] { cad.Press(f, "btnSerAutoFix"), cad.Press(f, "btnSerAdd"), cad.Press(f, "btnSerDel") };
            });
            Assert.Equal(new[] { new[] { ";DIMLIN;CHA", ";JHS" }, new[] { ";DIMLIN;CHA", ";ADD" }, new[] { ";DIMLIN;CHA", ";DEL" } }, sent);
        }

        [Fact]
        public void AccumulatedCreateSendsVerticalOrHorizontalNotation()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<LenDimForm>("btnLenDim");
                App.Check(f, "rdoDimPosSpacing", "rdoAccDispNone", "chkAccAutoAlign");
                // Vertical notation is pressed first. After switching to horizontal, the expected
                // sequence drops the display and auto-align keys and ends at ;SSDV.
                var vertical = cad.Press(f, "btnAccCreate");
                App.Check(f, "rdoAccHor");
                // Read after rdoAccHor is checked, so the zero-display choice is expected to be
                // disabled under horizontal notation.
                bool zeroEnabled = App.Get<RadioButton>(f, "rdoAccDispZero").Enabled;
                return (vertical, horizontal: cad.Press(f, "btnAccCreate"), zeroEnabled);
            });
            Assert.Equal(new[] { ";DIMLIN;SUP;CRT", ";IVL", ".TOL / /", ";NMK", ";SRDV", ";NZE", "@ION ;ACO" }, sent.vertical);
            Assert.Equal(new[] { ";DIMLIN;SUP;CRT", ";IVL", ".TOL / /", ";NMK", ";SSDV" }, sent.horizontal);
            Assert.False(sent.zeroEnabled);
        }

        [Fact]
        public void AccumulatedEditSendsFixDeleteAddAndAssist()
        {
            var cad = new Cad();
            var sent = App.Run(() =>
            {
                var f = App.Open<LenDimForm>("btnLenDim");
                // Each edit button is pressed once with defaults and again after the alternative
                // radios. The assist button is pressed a third time, covering all three of its
                // choices: ;HAD, ;HDL and ;HED.
                var defaults = new[] { cad.Press(f, "btnAccFixAlign"), cad.Press(f, "btnAccDelete"), cad.Press(f, "btnAccAssist") };
                App.Check(f, "rdoAccFixAlignOff", "rdoAccDeleteAll", "rdoAccAssistDel");
                var others = new[] { cad.Press(f, "btnAccFixAlign"), cad.Press(f, "btnAccDelete"), cad.Press(f, "btnAccAssist"), cad.Press(f, "btnAccAdd") };
                App.Check(f, "rdoAccAssistChg");
                return new[] { defaults, others, new[] { cad.Press(f, "btnAccAssist") } };
            });
            Assert.Equal(new[] { ";DIMLIN;SUP", ";DCO", ";COG" }, sent[0][0]);
            Assert.Equal(new[] { ";DIMLIN;SUP", ";DEL", ";SEL" }, sent[0][1]);
            Assert.Equal(new[] { ";DIMLIN;SUP", ";HJS", ";HAD" }, sent[0][2]);
            Assert.Equal(new[] { ";DIMLIN;SUP", ";DCO", ";COC" }, sent[1][0]);
            Assert.Equal(new[] { ";DIMLIN;SUP", ";DEL", ";ALL" }, sent[1][1]);
            Assert.Equal(new[] { ";DIMLIN;SUP", ";HJS", ";HDL" }, sent[1][2]);
            // The add button has no option, so it sends only ;ADD.
            Assert.Equal(new[] { ";DIMLIN;SUP", ";ADD" }, sent[1][3]);
            Assert.Equal(new[] { ";DIMLIN;SUP", ";HJS", ";HED" }, sent[2][0]);
        }

        [Fact]
        public void SettingsAreSavedAndReadBackByLoadAndOnOpening()
        {
            new Cad();
            var result = App.Run(() =>
            {
                var f = App.Open<LenDimForm>("btnLenDim");
                // Loading before anything is saved raises the one message asserted after the run.
                App.Click(f, "btnDimLoad");
                App.Check(f, "rdoDimPosSpacing", "chkStdTextPos", "chkStdTermNote", "rdoSer2Line", "chkSerAutoFix", "rdoAccHor",
                    "rdoAccDispNone", "chkAccAutoAlign", "rdoAccFixAlignOff", "rdoAccDeleteAll", "rdoAccAssistChg", "rdoDimTxtFree");
                App.Get<TextBox>(f, "txtDimTol").Text = "+0.1/0";
                App.Get<TextBox>(f, "txtDimTxtFree").Text = "裏側より加工のこと";
                string saved = App.State(f);
                App.Click(f, "btnDimSave");

                // These are changed after saving so the load must restore them. Clearing the free
                // text checks that an emptied box is refilled.
                App.Check(f, "rdoDimPosFree", "rdoSer1Line", "rdoAccVer", "rdoDimTxtNon");
                App.Get<TextBox>(f, "txtDimTxtFree").Text = "";
                App.Click(f, "btnDimLoad");
                string loaded = App.State(f);
                // keepSettings: true leaves the saved file in place for the newly opened form,
                // whose state must match the saved snapshot.
                string opened = App.State(App.Open<LenDimForm>("btnLenDim", keepSettings: true));
                return (saved, loaded, opened, file: File.Exists(Path.Combine(App.Settings, "DimSettings.ini")));
            });
            Assert.Equal(new[] { "情報: 保存された設定がありません" }, App.Messages);
            Assert.True(result.file);
            // The snapshot contains txtDimTxtFree with the full-width text, so that text is part
            // of what the three comparisons cover.
            Assert.Contains("txtDimTxtFree=裏側より加工のこと", result.saved);
            Assert.Equal(result.saved, result.loaded);
            Assert.Equal(result.saved, result.opened);
        }
    }
}
