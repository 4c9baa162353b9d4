using System.Linq;
using System.Text;
using Xunit;

namespace DimensioningTool.Tests
{
    /// <summary>(R)のみ, ピン穴 and 穴寸法 of 径＆面取り寸法, which draw through the CAD system's API.</summary>
    public class CustomDimTests
    {
        /// <summary>
        /// Opens a fresh window with its settings removed, checks the named controls and presses
        /// one button, all on the UI thread. Cad's constructor cleared the answer queue, so any box
        /// gets OK. It returns the journal lines and deletes the journal.
        /// </summary>
        private static string[] OpenAndPress(Cad cad, string button, params string[] checks)
        {
            App.Run(() =>
            {
                var f = App.Open<DiaDimForm>("btnDiaDim");
                App.Check(f, checks);
                App.Click(f, button);
            });
            return cad.Take();
        }

        [Fact]
        public void OnlyRMakesAMiniRadiusDimensionAndEditsItsText()
        {
            // The circle of radius 4 is picked and the point 20,20 is given. The test expects a
            // mini radius dimension E1 with value 4, then exactly one text edit of E1.
            var cad = new Cad("window", "circle C1 cp=10,10,0 r=4", "pick 0 C1", "pos 20,20,0");
            var sent = OpenAndPress(cad, "btnRadRefer");
            Assert.Equal("createRadiusDimMini2 C1 (20,20,0) -> E1 value=4", sent[0]);
            Assert.StartsWith("editDimText E1 ", sent[1]);
            Assert.Contains(" disp=False ", sent[1]);
            Assert.Contains(" mark3=3 ", sent[1]);
            Assert.Contains(" val_refer=True ", sent[1]);
            Assert.Equal(2, sent.Length);
        }

        [Fact]
        public void OnlyRStopsWithTheNoWindowMessageOrWhenNothingIsPicked()
        {
            // Without a window line only the error box appears. Without a pick line, getEnt hands
            // back null, and nothing is sent and no box shows.
            var noWindow = new Cad("circle C1 cp=10,10,0 r=4", "pick 0 C1", "pos 20,20,0");
            Assert.Empty(OpenAndPress(noWindow, "btnRadRefer"));
            Assert.Equal(new[] { "エラー: iCADにアクティブなウィンドウが開かれていません: " }, App.Messages);

            var noPick = new Cad("window", "circle C1 cp=10,10,0 r=4");
            Assert.Empty(OpenAndPress(noPick, "btnRadRefer"));
            Assert.Empty(App.Messages);
        }

        [Fact]
        public void PinHoleHatchesAQuarterAndAddsTheOppositeQuarterRotated()
        {
            // For centre 50,50 and radius 10, two radii end at 60,50 and 50,60. These and the arc
            // bound the quarter that is hatched, and the three helpers are erased. The copy
            // rotated 180 about the centre maps 60,50 to 40,50 and 50,60 to 50,40.
            var cad = new Cad("window", "circle C1 cp=50,50,0 r=10", "pick 0 C1");
            var sent = OpenAndPress(cad, "btnPinHoleHatch");
            Assert.Equal(new[]
            {
                "createLine2D (50,50,0) (60,50,0) -> E1",
                "createLine2D (50,50,0) (50,60,0) -> E2",
                "createArc2D (50,50,0) 20 0 90 -> E3 ends=(60,50,0) (50,60,0)",
                "createHatch2D E1,E2,E3 1 45 0.1 0.3 -> E4 ends=(50,50,0) (60,50,0) (50,50,0) (50,60,0) (60,50,0) (50,60,0)",
                "erase E1 E2 E3",
                "copy2DRotate E4 (50,50,0) 180 True True True -> E5 ends=(50,50,0) (40,50,0) (50,50,0) (50,40,0) (40,50,0) (50,40,0)"
            }, sent);
            Assert.Empty(App.Messages);
        }

        [Fact]
        public void PinHoleRefusesALine()
        {
            var cad = new Cad("window", "line L1 start=0,0,0 end=10,0,0", "pick 0 L1");
            Assert.Empty(OpenAndPress(cad, "btnPinHoleHatch"));
            Assert.Equal(new[] { "エラー: 選択した要素は円または円弧ではありません。" }, App.Messages);
        }

        /// <summary>
        /// Three blocks, one for each D_TYPE, each followed by its DIM_ITEM row. Going by the
        /// expected fields, $l$ in AFTER_CHAR becomes the hole's l value (深さ15), $_CAL$ in
        /// DIM_VALUE becomes the pattern name, and FIT_VALUE splits at its slash into upper and
        /// lower tolerance.
        /// </summary>
        private const string Csv =
            "HOLE_D_ITEM,D_TYPE\r\nHOLE_D_VALUE,1\r\n" +
            "DIM_ITEM,PRE_CHAR,SYMBOL,FIT_SYM,DIM_VALUE,BRACKET_FIT,FIT_VALUE,AFTER_CHAR,UNDER_CHAR\r\n" +
            "DIM_VALUE,,φ,H7,,1,+0.015/0,深さ$l$,リーマ\r\n" +
            "HOLE_D_ITEM,D_TYPE\r\nHOLE_D_VALUE,2\r\n" +
            "DIM_ITEM,PRE_CHAR,SYMBOL,FIT_SYM,DIM_VALUE,BRACKET_FIT,FIT_VALUE,AFTER_CHAR,UNDER_CHAR\r\n" +
            "DIM_VALUE,キリ,M,,$_CAL$,0,+0.1,深さ$l$,\r\n" +
            "HOLE_D_ITEM,D_TYPE\r\nHOLE_D_VALUE,3\r\n" +
            "DIM_ITEM,PRE_CHAR,SYMBOL,FIT_SYM,DIM_VALUE,BRACKET_FIT,FIT_VALUE,AFTER_CHAR,UNDER_CHAR\r\n" +
            "DIM_VALUE,,φ,,,0,,有効深さ$l$,\r\n";

        /// <summary>
        /// The pattern name follows dType, so type 2 shows as PAT2. The parameters are d 10 and l
        /// 15. Number 2 matches the table file written, and number 9 has none.
        /// </summary>
        private static string Hole(string org, string zvec, int dType = 1, int penetrate = 0, int number = 2) =>
            $"hole W1 name=穴 detail_name=D pattern_name=PAT{dType} hole_number={number} tap_type=0 num_th=0 dir_th=0 d_type={dType} " +
            $"penetrate={penetrate} u_name=U org={org} xvec=1,0,0 yvec=0,1,0 zvec={zvec} param=呼び径:d:10 param=深さ:l:15";

        private static Cad HoleCad(string view, string rpartPos, params string[] holes)
        {
            // Pick kind 1 hands over the R part P1; its position is where the hole is looked for.
            var cad = new Cad(new[] { "window", "model", view, $"rpart P1 name=R pos={rpartPos}", "pick 1 P1" }.Concat(holes).ToArray());
            cad.Write("USER/Manufacture/HOLE_DIM2.csv", Csv, Encoding.GetEncoding("Shift_JIS"));
            return cad;
        }

        /// <summary>The fields of the editDimText line, by name.</summary>
        private static string Field(string[] sent, string name) =>
            sent.Single(l => l.StartsWith("editDimText ")).Split(' ').Single(t => t.StartsWith(name + "=")).Substring(name.Length + 1);

        [Fact]
        public void HoleDimensionCalloutCarriesTheTableWordsToleranceAndCount()
        {
            // Two type-1 holes and one type-2 hole face -z, and the R part sits at 20,20. The test
            // expects an arc at 20,20 from d 10, a leader dimension of value 10 and the arc
            // deleted. The count 2 covers the two type-1 holes, with H7, +0.015 and 0 taken from
            // the table.
            var cad = HoleCad("view type=2 name=Front", "20,20,0", Hole("20,20,-15", "0,0,-1"), Hole("80,20,-15", "0,0,-1"), Hole("50,50,-15", "0,0,-1", dType: 2));
            var sent = OpenAndPress(cad, "btnHoleExec");
            Assert.StartsWith("createArc2D (20,20,0) 10 -5 280 -> E1 ", sent[0]);
            Assert.Equal("createDiameterDimLead E1 (-10,-10,0) -> E2 value=10", sent[1]);
            Assert.Equal("delete E1", sent[3]);
            var expected = new[] { ("frontword", ""), ("str_num", "2"), ("hmword", "H7"), ("upper_tolword", "+0.015"), ("down_tolword", "0"),
                ("tol_refer", "True"), ("backword", "深さ15"), ("downword", "リーマ"), ("mark3", "1"), ("tolexist", "2"), ("dimval_type", "True"), ("fwordexist", "True") };
            Assert.Equal(expected, expected.Select(e => (e.Item1, Field(sent, e.Item1))));
            Assert.Empty(App.Messages);
        }
        /// <summary>
        /// Each row pairs a hole with where the view's axes place it. For the axonometric view, the
        /// hole 100,3,4 less the origin 100,0,0 is 0,3,4; dotted with xvec 0,1,0 and yvec 0,0,1
        /// this gives 3,4,0, which is the R part's position.
        /// </summary>
        [Theory]
        [InlineData("view type=2 name=Right", "10,0,5", "0,-1,0", "10,-5,0")]
        [InlineData("view type=2 name=Left", "10,0,5", "0,1,0", "10,5,0")]
        [InlineData("view type=2 name=Top", "0,7,3", "1,0,0", "3,7,0")]
        [InlineData("view type=2 name=Bottom", "0,7,3", "-1,0,0", "-3,7,0")]
        [InlineData("view type=2 name=Back", "10,4,0", "0,0,1", "-10,4,0")]
        [InlineData("view type=3 name=Axo org=100,0,0 xvec=0,1,0 yvec=0,0,1 zvec=1,0,0", "100,3,4", "-1,0,0", "3,4,0")]
        public void HoleIsFoundThroughEachViewsAxes(string view, string holeOrg, string holeAxis, string rpartPos)
        {
            var cad = HoleCad(view, rpartPos, Hole(holeOrg, holeAxis));
            var sent = OpenAndPress(cad, "btnHoleExec");
            Assert.Empty(App.Messages);
            Assert.Contains(sent, l => l.StartsWith("createDiameterDimLead E1 "));
        }

        [Fact]
        public void HoleFacingTheViewerIsCountedAloneAndGetsTheReverseSideWording()
        {
            // Two holes face away and the picked one at 20,20 faces the viewer. With rdoHoleFrt it
            // counts alone, so str_num is blank, and the reverse-side wording leads the front
            // word. rdoHoleRear appends it to the back word, and the default puts it under the
            // value.
            var cad = HoleCad("view type=2 name=Front", "20,20,0", Hole("80,20,-15", "0,0,-1", dType: 2), Hole("50,50,-15", "0,0,-1", dType: 2), Hole("20,20,0", "0,0,1", dType: 2));
            string[] front = OpenAndPress(cad, "btnHoleExec", "rdoHoleFrt"), rear = OpenAndPress(cad, "btnHoleExec", "rdoHoleRear"), under = OpenAndPress(cad, "btnHoleExec");
            Assert.Equal(("", "裏側より加工のことキリ", "深さ15", ""), (Field(front, "str_num"), Field(front, "frontword"), Field(front, "backword"), Field(front, "downword")));
            Assert.Equal(("キリ", "深さ15裏側より加工のこと", ""), (Field(rear, "frontword"), Field(rear, "backword"), Field(rear, "downword")));
            Assert.Equal(("キリ", "深さ15", "裏側より加工のこと"), (Field(under, "frontword"), Field(under, "backword"), Field(under, "downword")));

            var away = HoleCad("view type=2 name=Front", "20,20,0", Hole("80,20,-15", "0,0,-1"), Hole("20,20,-15", "0,0,-1"), Hole("50,50,0", "0,0,1"));
            var facingAway = OpenAndPress(away, "btnHoleExec", "rdoHoleFrt");
            Assert.Equal(("2", ""), (Field(facingAway, "str_num"), Field(facingAway, "frontword")));
        }

        [Fact]
        public void ThroughHoleTakesThePenetrationTextAndCalculatedValueTakesThePatternName()
        {
            // For a through hole, 貫通 replaces the depth and $_CAL$ gives PAT2. +0.1 has no slash,
            // so the lower tolerance is blank.
            var cad = HoleCad("view type=2 name=Front", "20,20,0", Hole("20,20,-15", "0,0,-1", dType: 2, penetrate: 1));
            var through = OpenAndPress(cad, "btnHoleExec");
            var expected = new[] { ("frontword", "キリ"), ("backword", "貫通"), ("mark3", "6"), ("dimval_type", "False"), ("valword", "PAT2"),
                ("upper_tolword", "+0.1"), ("down_tolword", ""), ("tol_refer", "False"), ("str_num", "") };
            Assert.Equal(expected, expected.Select(e => (e.Item1, Field(through, e.Item1))));

            // The second Run presses the same window that the first one left open with
            // chkPenetrate cleared, so the back word falls back to the depth.
            App.Run(() => App.Get<System.Windows.Forms.CheckBox>(App.Open<DiaDimForm>("btnDiaDim"), "chkPenetrate").Checked = false);
            App.Run(() => App.Click(Form1.Instance.OwnedForms.OfType<DiaDimForm>().Single(), "btnHoleExec"));
            Assert.Equal("深さ15", Field(cad.Take(), "backword"));

            var effective = HoleCad("view type=2 name=Front", "20,20,0", Hole("20,20,-15", "0,0,-1", dType: 3, penetrate: 1));
            Assert.Equal("貫通", Field(OpenAndPress(effective, "btnHoleExec", "chkPenetrate"), "backword"));
        }

        [Fact]
        public void HoleDimensionIsRefusedOnAChildOrGlobalViewAndWithoutItsTable()
        {
            // Child views (type 0) and global views (type 1) each give the refusal box followed by
            // a second error, and nothing is sent. Hole number 9 has no table, which gives one box
            // with an empty caption.
            var child = HoleCad("view type=0 name=Sub", "20,20,0", Hole("20,20,-15", "0,0,-1"));
            Assert.Empty(OpenAndPress(child, "btnHoleExec"));
            Assert.Equal(new[] { "エラー: 選択対象が子図のため、処理できません", "エラー: holeCountDictがnullです" }, App.Messages);

            var global = HoleCad("view type=1 name=Global", "20,20,0", Hole("20,20,-15", "0,0,-1"));
            Assert.Empty(OpenAndPress(global, "btnHoleExec"));
            Assert.Equal(new[] { "エラー: 選択対象がグローバルビューのため、処理できません", "エラー: holeCountDictがnullです" }, App.Messages);

            var noTable = HoleCad("view type=2 name=Front", "20,20,0", Hole("20,20,-15", "0,0,-1", number: 9));
            Assert.Empty(OpenAndPress(noTable, "btnHoleExec"));
            Assert.Equal(new[] { ": 穴番号 9 に対応するCSVファイルが見つかりません。" }, App.Messages);
        }
    }
}
