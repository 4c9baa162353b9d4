/*
 * Each test drives a public call directly and checks its result. The HoleDim tests script a Cad
 * session and then compare the calls it recorded and the messages App collected. The CSV tests
 * write files into the Cad directory and check how the loaders choose rows and blocks.
 */
using System;
using System.IO;
using System.Text;
using sxnet;
using Xunit;

namespace DimensioningTool.Tests
{
    /// <summary>The public calls that no window reaches: HoleDim and the two CSV readers.</summary>
    public class PublicCallTests
    {
        /// <summary>
        /// Inside App.Run, the connection is prepared before HoleDim runs. The helper then returns
        /// what the session recorded, via Take.
        /// </summary>
        private static string[] HoleDim(Cad cad)
        {
            App.Run(() =>
            {
                Form1.PrepareICadConnection();
                CustomDimProcessing.HoleDim();
            });
            return cad.Take();
        }

        [Fact]
        public void HoleDimSizesTheCalloutFromThePartNameAndCountsItsParts()
        {
            // The picked circle C1 has r=5, but its part P1 is named φ8穴, so the expected size is
            // 8 rather than 10. P1 and P2 share that name while P3 does not, which gives
            // str_num=2.
            var cad = new Cad("window", "view type=2 name=Front", "rpart P1 name=φ8穴 pos=30,30,0", "rpart P2 name=φ8穴 pos=60,30,0",
                "rpart P3 name=φ6穴 pos=0,0,0", "circle C1 cp=30,30,0 r=5 rpart=P1", "pick 0 C1", "pos 0,-10,0");
            var sent = HoleDim(cad);
            Assert.Equal("createCircle2D (30,30,0) 8 -> E1", sent[0]);
            Assert.Equal("createDiameterDimLead E1 (0,-10,0) -> E2 value=8", sent[1]);
            // Each field keeps its surrounding spaces, so str_num=2 cannot match str_num=20.
            foreach (string field in new[] { " str_num=2 ", " mark3=6 ", " disp=True ", " val_refer=False " })
                Assert.Contains(field, sent[2]);
        }

        [Fact]
        public void HoleDimRefusesALineAndAPartNameWithoutANumber()
        {
            // Picking a line produces no calls and exactly one message.
            var line = new Cad("window", "view type=2 name=Front", "line L1 start=0,0,0 end=1,0,0", "pick 0 L1");
            Assert.Empty(HoleDim(line));
            Assert.Equal(new[] { "エラー: 選択した要素は円または円弧ではありません。" }, App.Messages);

            // A part name with no digits is rejected in the same way.
            var unnamed = new Cad("window", "view type=2 name=Front", "rpart P1 name=穴 pos=0,0,0", "circle C1 cp=0,0,0 r=5 rpart=P1", "pick 0 C1");
            Assert.Empty(HoleDim(unnamed));
            Assert.Equal(new[] { "エラー: holeName に数値が見つかりませんでした。" }, App.Messages);
        }

        [Fact]
        public void LoadCsvToDimValueTakesTheLastRowOfTwentyFiveColumns()
        {
            var cad = new Cad();
            string path = Path.Combine(cad.Dir, "dim.csv");
            // The front word plus 22 fixed fields makes 23 columns, and commas pad the row to the
            // requested count. Here that gives rows of 25, 26 and 24 columns.
            string Row(string front, int columns) => front + ",後,下,10,+0.1,-0.1,H7,C,4,1,true,2,6,1,0,1,3,0,1,0,TRUE,0,1" + new string(',', columns - 23);
            File.WriteAllLines(path, new[] { "見出し", Row("前A", 25), Row("前B", 26), Row("前C", 24) });
            var atr = new SxDimValueAtr();
            MakeHoleDim.LoadCsvToDimValue(path, atr);
            // The 24-column row is too short to count, so the 26-column row wins. Its booleans
            // show that "1", "true" and "TRUE" all read as true.
            Assert.Equal(("前B", "後", "下", "10", "+0.1", "-0.1", "H7", "C", "4"),
                (atr.frontword, atr.backword, atr.downword, atr.valword, atr.upper_tolword, atr.down_tolword, atr.hmword, atr.opt_word, atr.str_num));
            Assert.Equal((true, true, 2, 6, true, false, true, 3, false, true, false, true, false, true),
                (atr.disp, atr.mark1, atr.mark2, atr.mark3, atr.fwordexist, atr.bwordexist, atr.dwordexist, atr.tolexist,
                 atr.frame, atr.underline, atr.correctline, atr.val_refer, atr.tol_refer, atr.dimval_type));
            Assert.Throws<FileNotFoundException>(() => MakeHoleDim.LoadCsvToDimValue(Path.Combine(cad.Dir, "none.csv"), atr));
        }

        [Fact]
        public void DimBlockMatchesGivenConditionsOnlyAndStopsWhenNoItemsFollow()
        {
            var cad = new Cad();
            string path = Path.Combine(cad.Dir, "HOLE_DIM4.csv");
            File.WriteAllText(path, string.Join("\r\n",
                "HOLE_D_ITEM,D_TYPE,TAP_TYPE", "HOLE_D_ITEM,D_TYPE,TAP_TYPE", "HOLE_D_VALUE,1,1", "DIM_ITEM,PRE_CHAR,FIT_SYM", "DIM_VALUE,穴A,H7",
                "HOLE_D_ITEM\tD_TYPE\tTAP_TYPE", "HOLE_D_VALUE\t1\t2", "DIM_ITEM,FIT_SYM,PRE_CHAR", "DIM_VALUE,,穴B",
                "HOLE_D_ITEM,D_TYPE", "HOLE_D_VALUE,3"), Encoding.GetEncoding("Shift_JIS"));
            // The empty and null conditions are ignored. The first block matches on D_TYPE 1, and
            // its missing SYMBOL comes back as "", giving 8 keys.
            var first = DimValueCsvLoader.LoadDimBlock(path, "1", "", null, null);
            Assert.Equal(("穴A", "H7", ""), (first["PRE_CHAR"], first["FIT_SYM"], first["SYMBOL"]));
            Assert.Equal(8, first.Count);
            // Both conditions pick the tab-separated block, and its values follow their header
            // names.
            Assert.Equal("穴B", DimValueCsvLoader.LoadDimBlock(path, "1", "2")["PRE_CHAR"]);
            Assert.Empty(DimValueCsvLoader.LoadDimBlock(path, "1", "3"));
            // D_TYPE 3 matches, but no DIM_ITEM follows, so the result is empty.
            Assert.Empty(DimValueCsvLoader.LoadDimBlock(path, "3"));
        }
    }
}
