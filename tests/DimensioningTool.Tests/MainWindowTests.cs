/*
 * Checks the main window's title, its version label and its refusal of a second start. Each tool
 * button must open one owned window of its type, reuse it while open, and follow the always-on-top
 * box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DimensioningTool.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheMainWindowWithItsVersionAndRefusesASecondStart()
        {
            new Cad();
            var shown = App.Run(() => (Form1.Instance.Text, App.Get<Label>(Form1.Instance, "lblVer").Text, Form1.Instance.Visible));
            var version = typeof(Form1).Assembly.GetName().Version;
            // The label uses only the first three parts of the assembly version, so the revision
            // number never appears.
            Assert.Equal(("製図補助ツール", $"Ver.{version.Major}.{version.Minor}.{version.Build}", true), shown);

            // App.Main is invoked again while the window is up. The only message afterwards must
            // be the duplicate-start notice.
            App.Run(() => App.Main.Invoke(null, null));
            Assert.Equal(new[] { "多重起動防止: このアプリケーションはすでに起動しています。" }, App.Messages);
        }

        [Theory]
        [InlineData("btnLenDim", typeof(LenDimForm), "長さ寸法")]
        [InlineData("btnDiaDim", typeof(DiaDimForm), "径＆面取り寸法")]
        [InlineData("btnGeoTol", typeof(GeoTolForm), "幾何公差＆表面性状")]
        [InlineData("btnEditDim", typeof(DimEditForm), "製図編集")]
        [InlineData("btnAutoDim", typeof(AutoDimensioningForm), "半自動製図")]
        public void EachButtonOpensItsWindowOnceAndAnewWhenClosedTakingAlwaysOnTop(string button, System.Type window, string title)
        {
            new Cad();
            App.Run(() =>
            {
                Form[] Open() => Form1.Instance.OwnedForms.Where(f => f.GetType() == window && !f.IsDisposed).ToArray();
                // Form1.Instance is static and shared by every case, so windows of this type left
                // by an earlier case are closed first for Single() to hold.
                foreach (var open in Open()) open.Close();

                App.Click(Form1.Instance, button);
                Form first = Open().Single();
                Assert.True(first.Visible);
                Assert.Equal(title, first.Text);

                App.Click(Form1.Instance, button);
                Assert.Same(first, Open().Single());

                App.Get<CheckBox>(Form1.Instance, "alwaysOnTopCheckBox").Checked = true;
                Assert.True(Form1.Instance.TopMost);
                // Checking the box changes the main window at once but leaves the open child as it
                // was. A window opened while the box is checked becomes topmost and stays so after
                // the box is cleared.
                Assert.False(first.TopMost);
                first.Close();
                App.Click(Form1.Instance, button);
                Form second = Open().Single();
                App.Get<CheckBox>(Form1.Instance, "alwaysOnTopCheckBox").Checked = false;
                Assert.NotSame(first, second);
                Assert.True(first.IsDisposed);
                Assert.True(second.TopMost);
                Assert.False(Form1.Instance.TopMost);
            });
        }
    }
}
