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
            Assert.Equal(("製図補助ツール", $"Ver.{version.Major}.{version.Minor}.{version.Build}", true), shown);

            App.Run(() => App.Main.Invoke(null, null));
            Assert.Equal(new[] { "多重起動防止: このアプリケーションはすでに起動しています。" }, App.Messages);
        }
    }
}
