/*
 * Checks the geometric-tolerance and surface-texture window. It covers the key sequences its
 * buttons send, the surface presets it reads from the CAD user INI file, and the datum boxes
 * switching with the tolerance kind. It also checks the width limit on two text boxes. NewCad
 * gives every test the same draft text settings and preset file, so the expected sequences can
 * include the formatted height and width.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DimensioningTool.Tests
{
    public class GeoTolTests
    {
        private static Cad NewCad()
        {
            // These draft settings reach the machined-mark block: height 3.5 and width ratio 0.8
            // are expected as /3.50000000/ and /0.80000000/.
            var cad = new Cad("draft height=3.5 width_ratio=0.8 dimval_scale=1");
            // Only PARAM1 entries with a value in the [表面粗さ] section become presets. PARAM1-2 is
            // empty, PARAM2-1 is a different key, and PARAM1-4 sits in another section, which
            // leaves 'Ra 1.6' and 'Ra 3.2' in file order.
            cad.Write("USER/ETC/ICADUSER.INI", "[表面粗さ]\nPARAM1-1=Ra 1.6\nPARAM1-2=\nPARAM2-1=Rz 6.3\nPARAM1-3=Ra 3.2\n[他]\nPARAM1-4=Ra 50\n", Encoding.Default);
            return cad;
        }

        [Fact]
        public void SurfaceMarksSendTheirShortcutsAndTheMachinedBlockWithPresetOrTypedText()
        {
            var cad = NewCad();
            var result = App.Run(() =>
            {
                var f = App.Open<GeoTolForm>("btnGeoTol");
                var presets = App.Get<ComboBox>(f, "cmbSurfRghCut").Items.Cast<string>().ToArray();
                // These presses come before the combo text is changed, so the block carries the
                // first preset. The later press shows that typed text replaces it.
                var sent = new[] { cad.Press(f, "btnSurfRghAny"), cad.Press(f, "btnSurfRghNoCut"), cad.Press(f, "btnSurfRghCut") };
                App.Get<ComboBox>(f, "cmbSurfRghCut").Text = "Ra 6.3";
                return (presets, sent, typed: cad.Press(f, "btnSurfRghCut"));
            });
            Assert.Equal(new[] { "Ra 1.6", "Ra 3.2" }, result.presets);
            Assert.Equal(new[] { ";NSMARK", ";SIMP;EPS;ATLIN;BAR" }, result.sent[0]);
            Assert.Equal(new[] { ";NSMARK", ";SIMP;DNT;ATLIN;BAR" }, result.sent[1]);
            string[] Block(string param1) => new[] { ";NSMARK", ";DETA", "..FONTTP /0/", "..FONTNM //", "..ATRHGT /3.50000000/", "..ATRWID /0.80000000/",
                "..ATRSLT /0/", "..REMTYP /2/", "..STREAK /0/", "..CIRCUM /0/", "..ARWTYP /1/", "..LEDLIN /0/", "..AIDLIN /0/", "..CUTING //",
                "..PROWAY //", "..PARAM1 /" + param1 + "/", "..PARAM2 //", "..PARAM3 //", "..VALUE1 //", "..VALUE2 //", "..VALUE3 //", "..VALUE4 //" };
            Assert.Equal(Block("Ra 1.6"), result.sent[2]);
            Assert.Equal(Block("Ra 6.3"), result.typed);
            Assert.Empty(App.Messages);
        }

        [Fact]
        public void SurfaceMarkEditSendsPlacementAndSymbolEdit()
        {
            var cad = NewCad();
            var sent = App.Run(() =>
            {
                var f = App.Open<GeoTolForm>("btnGeoTol");
                return new[] { cad.Press(f, "btnSurfRghPosEdit"), cad.Press(f, "btnSurfRghSymEdit") };
            });
            Assert.Equal(new[] { new[] { ";NSMARK", ";EDIT;PLA" }, new[] { ";NSMARK", ";EDIT;TXT" } }, sent);
        }

        [Fact]
        public void LeaderAddSendsTheChosenEndMarkAndDeleteRemoves()
        {
            var cad = NewCad();
            var sent = App.Run(() =>
            {
                var f = App.Open<GeoTolForm>("btnGeoTol");
                // Each radio is checked just before its press, and only the second entry is kept,
                // since the first is the shared command group.
                return new[] { "rdoLeaderArrow", "rdoLeaderDot", "rdoLeaderSlash", "rdoLeaderNone" }
                    .Select(r => { App.Check(f, r); return cad.Press(f, "btnLeaderAdd")[1]; })
                    .Concat(cad.Press(f, "btnLeaderDel").Skip(1)).ToArray();
            });
            Assert.Equal(new[] { ";LIN;ADD;BAR", ";LIN;ADD;DOT", ";LIN;ADD;SBAR", ";LIN;ADD;NMK", ";LIN;DEL" }, sent);
        }

        [Fact]
        public void ToleranceSendsEachKindsCodeAndDatumsOnlyForKindsThatNeedThem()
        {
            var cad = NewCad();
            var sent = App.Run(() =>
            {
                var f = App.Open<GeoTolForm>("btnGeoTol");
                App.Check(f, "rdoGeoTolDim", "rdoGeoTolPhi");
                App.Get<TextBox>(f, "txtGeoTolValue").Text = "0.05";
                App.Get<TextBox>(f, "txtGeoTolRange").Text = "25";
                App.Get<TextBox>(f, "txtDatum2").Text = "B";
                var kinds = App.Get<ComboBox>(f, "cmbGeoTolKind");
                // Walks the kinds in combo order, and the codes list is compared in that same
                // order. A reordered combo therefore fails even when each code is right.
                return kinds.Items.Cast<string>().Select(kind =>
                {
                    kinds.SelectedItem = kind;
                    // Enabled is read right after selecting the kind, so it shows the datum box
                    // switching on selection, before any press.
                    return (kind, App.Get<TextBox>(f, "txtDatum1").Enabled, keys: cad.Press(f, "btnCreateGeoTol"));
                }).ToArray();
            });
            var codes = new[] { ("真直度", ";STR"), ("平面度", ";PLN"), ("真円度", ";CIR"), ("円筒度", ";CYL"), ("線の輪郭度", ";LOL"), ("面の輪郭度", ";POL"),
                ("平行度", ";PRL"), ("直角度", ";RAN"), ("傾斜度", ";INC"), ("位置度", ";SIT"), ("同心度", ";AXI"), ("対称度", ";SYM"), ("円周振れ", ";PND"), ("全振れ", ";APN") };
            Assert.Equal(codes, sent.Select(s => (s.kind, s.keys[2])));
            foreach (var s in sent)
            {
                bool datums = !new[] { "真直度", "平面度", "真円度", "円筒度" }.Contains(s.kind);
                Assert.Equal(datums, s.Enabled);
                // The test never types into txtDatum1, yet 'A' is expected where datums apply.
                // Kinds without datums send a single space for all three, as the empty partial
                // field .BUBUN does.
                Assert.Equal(new[] { ";GEOTOL", ";GEO;DIME", s.keys[2], ";FAIMK", ".TOL /0.05/", ".HANI /25/", ".BUBUN / /",
                    datums ? ".DTM1 /A/" : ".DTM1 / /", datums ? ".DTM2 /B/" : ".DTM2 / /", ".DTM3 / /" }, s.keys);
            }
        }

        [Fact]
        public void RangeAndPartialToleranceTakeAtMostEightHalfWidthUnitsTypedOrPasted()
        {
            NewCad();
            var result = App.Run(() =>
            {
                var f = App.Open<GeoTolForm>("btnGeoTol");
                var range = App.Get<TextBox>(f, "txtGeoTolRange");
                bool Typed(string text, char key)
                {
                    range.Text = text;
                    var press = new KeyPressEventArgs(key);
                    // OnKeyPress is protected on Control, so reflection raises it directly. A key
                    // counts as accepted when the handler leaves Handled false.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(range, new object[] { press });
                    return !press.Handled;
                }
                // A full-width character counts two units and ASCII one. Six plus two is 8 and
                // fits, seven plus two is 9 and is refused, and backspace passes even at 8.
                var typed = (fits: Typed("ABCDEF", '全'), over: Typed("ABCDEFG", '全'), backspace: Typed("ABCDEFGH", '\b'));
                var part = App.Get<TextBox>(f, "txtGeoTolPart");
                // Text set directly is cut to fit rather than refused. 'ABCDEFG全角' (11 units)
                // keeps 'ABCDEFG', because the next 全 would make 9. '全角全角全' (10 units) keeps its
                // first four characters.
                part.Text = "ABCDEFG全角";
                range.Text = "全角全角全";
                return (typed.fits, typed.over, typed.backspace, part.Text, range.Text);
            });
            Assert.Equal((true, false, true, "ABCDEFG", "全角全角"), result);
        }

        [Fact]
        public void DatumSendsItsStyleAndSymbol()
        {
            var cad = NewCad();
            var sent = App.Run(() =>
            {
                var f = App.Open<GeoTolForm>("btnGeoTol");
                App.Get<TextBox>(f, "txtDatumSymbol").Text = "B";
                var standard = cad.Press(f, "btnCreateDatum");
                App.Check(f, "rdoGeoDatumDim");
                return new[] { standard, cad.Press(f, "btnCreateDatum") };
            });
            Assert.Equal(new[] { new[] { ";GEOTOL", ";DAT;STA", ".SGN /B/" }, new[] { ";GEOTOL", ";DAT;DIME", ".SGN /B/" } }, sent);
        }
    }
}
