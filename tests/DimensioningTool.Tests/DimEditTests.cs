/*
 * Checks that each button of the dimension-edit window sends its expected command group and key.
 * Every form is opened on its own new Cad.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DimensioningTool.Tests
{
    public class DimEditTests
    {
        /// <summary>
        /// Presses the given buttons in turn on one newly opened form and returns what each press
        /// produced, in button order.
        /// </summary>
        private static string[][] PressEach(params string[] buttons)
        {
            var cad = new Cad();
            return App.Run(() =>
            {
                var f = App.Open<DimEditForm>("btnEditDim");
                return buttons.Select(b => cad.Press(f, b)).ToArray();
            });
        }

        [Fact]
        public void PositionButtonsSendMoveFlipsAutoAndTextAngle()
        {
            var cad = new Cad();
            var angles = App.Run(() =>
            {
                var f = App.Open<DimEditForm>("btnEditDim");
                // This press comes before any radio change, so the first row holds the defaults
                // ;DMLI ;SDIM. The second row shows the degree and horizontal choices replacing
                // them with ;DMAN ;HOR.
                var defaults = cad.Press(f, "btnPosAng");
                App.Check(f, "rdoPosAngDeg", "rdoPosAngHorz");
                return new[] { defaults, cad.Press(f, "btnPosAng") };
            });
            Assert.Equal(new[] { new[] { ";DRFEDT;PLA", ";ANG", ";DMLI", ";SDIM" }, new[] { ";DRFEDT;PLA", ";ANG", ";DMAN", ";HOR" } }, angles);
            Assert.Equal(new[] { ";MOV", ";MIRV", ";MIR", ";AUTO" }.Select(k => new[] { ";DRFEDT;PLA", k }),
                PressEach("btnPosChange", "btnPosFlipUD", "btnPosFlipLR", "btnPosAuto"));
        }

        [Fact]
        public void TextButtonsSendChangeAddDeleteAndNotation()
        {
            Assert.Equal(new[] { ";OCED", ";ADD", ";DEL", ";HRUL" }.Select(k => new[] { ";DRFEDT;TXT", k }),
                PressEach("btnTextChange", "btnTextAdd", "btnTextDelete", "btnTextNote"));
        }

        [Fact]
        public void DrawingButtonsSendFixAndRefresh()
        {
            Assert.Equal(new[]
            {
                new[] { ";CRTVW", ";MENUCVAD;MENUCVAE" },
                new[] { ";CRTVW", ";MENUCVRE;CVREEXEC", "..UPDFLG /1/", "..COMFLG /1/", "..LINCTR /0/" }
            }, PressEach("btnFixDim", "btnRefreshNoMesse"));
        }

        [Fact]
        public void ViewButtonsSendMoveDeleteAndRotate()
        {
            // View buttons are expected with an empty string as the first entry, where the other
            // buttons have a command group such as ;DRFEDT;PLA.
            Assert.Equal(new[] { ";VWTRNS", ";VWERSE;DEL", ";VWLOCL;LCLTRN" }.Select(k => new[] { "", k }),
                PressEach("btnViewMove", "btnViewDel", "btnViewRotate"));
        }
    }
}
