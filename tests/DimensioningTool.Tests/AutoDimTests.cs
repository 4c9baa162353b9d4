/*
 * Runs the auto-dimensioning window end to end on the program's UI thread. Each test queues the
 * answer to the confirmation box, opens the window from the main window, checks the views and
 * options it names, sets the view distance to 150 and executes. It then compares the lines that
 * reached command.jnl in slices, counts and placement points rather than line by line.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DimensioningTool.Tests
{
    public class AutoDimTests
    {
        /// <summary>
        /// Open removes saved settings first, so every box starts from its default; the upper and
        /// right boxes are then cleared, so a test gets them only by listing them. The journal is
        /// read after App.Run returns, which waits for the click's work to finish.
        /// </summary>
        private static string[] Run(Cad cad, DialogResult answer, params string[] checks)
        {
            App.Answer(answer);
            App.Run(() =>
            {
                var f = App.Open<AutoDimensioningForm>("btnAutoDim");
                foreach (var box in new[] { "chkUpSide", "chkRightSide" }) App.Get<CheckBox>(f, box).Checked = false;
                App.Check(f, checks);
                App.Get<NumericUpDown>(f, "numViewDist").Value = 150;
                App.Click(f, "btnSADExec");
            });
            return cad.Take();
        }

        /// <summary>
        /// Inclusive slice from the first occurrence of first to the next last at or after it: for
        /// [a, X, b, Y] it gives from 1 and Take(3 - 1 + 1), so [X, b, Y].
        /// </summary>
        private static string[] Between(string[] sent, string first, string last)
        {
            int from = System.Array.IndexOf(sent, first);
            return sent.Skip(from).Take(System.Array.IndexOf(sent, last, from) - from + 1).ToArray();
        }

        [Fact]
        public void AnsweredYesItSendsTheWholeSequenceForTheCheckedViews()
        {
            var cad = new Cad("window", "model");
            var sent = Run(cad, DialogResult.Yes, "rdoSADSemiOff", "rdoSADRad", "rdoSADAcc", "chkLeftSide", "chkUpSide", "chkOnlyHoleDim");
            Assert.Equal(new[] { "警告: 実行すると、現在のビューは削除されます。\n本当に実行しますか？" }, App.Messages);
            Assert.Equal(new[] { "setDim True", "setSysView 2", "@ZOOMFUL" }, sent.Take(3));
            Assert.Equal(new[] { ";FDIM;ENTY", ";RAD", ";SUP", ";SETVIEW" }, Between(sent, ";FDIM;ENTY", ";SETVIEW"));
            // One point for each placed view, offset by the distance 150: the front at the origin,
            // the left view at x -150 and the upper one at y +150.
            Assert.Equal(new[] { ";PUT", "0 0 ,", "-150 0 ,", "0 150 ,", "@ZOOMFUL" }, Between(sent, ";PUT", "@ZOOMFUL"));
            Assert.Equal(new[] { "/!XY/", "/!-YZ/", "/!-XZ/" }, sent.Where(l => l.StartsWith("/!")).Distinct());
            Assert.Equal(3, sent.Count(l => l == ";DLT"));
            Assert.Equal(new[] { "0 0 ,", "-150 0 ,", "0 150 ," }, sent.Where((l, i) => i > 0 && sent[i - 1] == ";MENUCVOP"));
            Assert.Equal(Enumerable.Repeat("..HIDDEN /0/", 3), sent.Where(l => l.StartsWith("..HIDDEN")));
            Assert.Equal(3, sent.Count(l => l == ";COPY3"));
            Assert.Equal(3, sent.Where((l, i) => l == ";ERASE" && sent[i - 1] == ".MSG /YES/").Count());
            Assert.Contains("setSearchEntType point=False radial_dim=True delta=False", sent);
            Assert.Equal(new[] { ";CRTVW;MENUCVRE", ";CVREEXEC", "..UPDFLG /1/", "..COMFLG /1/", "..LINCTR /0/", ";GXDMY" }, sent.Skip(sent.Length - 6));
        }

        [Fact]
        public void DefaultsSendDiameterSeriesHiddenLinesAndNoFilterForHoles()
        {
            var cad = new Cad("window", "model");
            var sent = Run(cad, DialogResult.Yes, "chkRightSide", "chkBackSide", "chkLowSide");
            Assert.Equal(new[] { ";FDIM;ENTY", ";DIA", ";STA" }, Between(sent, ";FDIM;ENTY", ";STA"));
            // The right view lands at 150, the back at 300, which is twice the distance, and the
            // lower view at y -150.
            Assert.Equal(new[] { ";PUT", "0 0 ,", "150 0 ,", "300 0 ,", "0 -150 ,", "@ZOOMFUL" }, Between(sent, ";PUT", "@ZOOMFUL"));
            Assert.Equal(new[] { "/!XY/", "/!XZ/", "/!YZ/", "/!X-Y/" }, sent.Where(l => l.StartsWith("/!")).Distinct());
            Assert.Equal(Enumerable.Repeat("..HIDDEN /1/", 4), sent.Where(l => l.StartsWith("..HIDDEN")));
            Assert.DoesNotContain("setSearchEntType point=False radial_dim=True delta=False", sent);
        }

        /// <summary>
        /// A declined confirmation sends nothing; without a model line, the error box is the only
        /// message shown.
        /// </summary>
        [Fact]
        public void AnsweredNoOrWithoutAModelNothingIsSent()
        {
            var declined = new Cad("window", "model");
            Assert.Empty(Run(declined, DialogResult.No));
            Assert.Single(App.Messages);

            var noModel = new Cad("window");
            Assert.Empty(Run(noModel, DialogResult.Yes));
            Assert.Equal(new[] { "エラー: アクティブなiCADモデルが見つかりません" }, App.Messages);
        }
    }
}
