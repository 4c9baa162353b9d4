/*
 * Drives the active CAD model through a fixed sequence of macro command arrays that dimension the
 * model, rebuild its views and tidy the result. Execution first checks that a model is active and
 * that the user confirms, then alternates between three things: toggling the model's dim flag,
 * changing the search-entity-type setting through SxSys, and sending each string array built by a
 * private helper to SxSys.command. The helpers only build string arrays and change nothing
 * themselves. The side flags (RightSide, BackSide, LeftSide, UpSide, LowSide) and ViewDist decide
 * which views and offsets each array contains. Each command runs under whatever dim flag and
 * search setting were last applied, so the call order below has to be kept.
 */
using System.Collections.Generic;
using System.Linq;

using sxnet;

namespace DimensioningTool
{
    /// <summary>
    /// 自動寸法記入マクロ
    /// </summary>
    public static class SemiAutoDimensioning
    {
        /// <summary>
        /// If there is no active model, or the user answers No, the method returns before touching
        /// the model, the search setting or the view.
        /// </summary>
        public static void Execution(DimCommandOptions o)
        {
            // The returned setting is discarded here.
            SxSys.getSearchEntType();
            var inf = SxSys.getInf();
            SxModel iCADModel = SxModel.getActive();

            if (iCADModel == null)
            {
                MessageHelper.ShowError("アクティブなiCADモデルが見つかりません");
                return;
            }

            // Declining here leaves everything unchanged, because none of the setDim,
            // setSearchEntType or command calls has run yet.
            if (!MessageHelper.ShowWarningYesNo("実行すると、現在のビューは削除されます。\n本当に実行しますか？"))
            {
                return;
            }

            // The dim flag is switched on for the dimensioning macro only and switched off again
            // right after it.
            iCADModel.setDim(true);
            inf.active_window.setSysView(2);
            SxSys.command(ScreenMinimizeMacro(), true);
            SxSys.setSearchEntType(0, true);
            SxSys.command(ApplyElementDimensioningMacro(o), true);

            // スマートは2Dになるので、ここで切る
            iCADModel.setDim(false);


            SxSys.command(DeleteExistingView(), true);
            SxSys.command(CreateSixDirectionalViews(o), true);
            // Adjusting the search setting always follows one pattern: call setSearchEntType(0,
            // false), read the setting back, set a single flag, then write it back.
            SxSys.setSearchEntType(0, false);
            var setting = SxSys.getSearchEntType();
            setting.draw.point = true;
            SxSys.setSearchEntType(setting);
            // The views must already exist, because the next three macros address them by plane or
            // by position.
            SxSys.command(PlaceDeltaOnViewOrigins(o), true);
            SxSys.command(ToggleHiddenLines(o), true);
            inf.active_window.zoomful();
            SxSys.setSearchEntType(0, false);
            SxSys.setSearchEntType(2, true);
            // When OnlyHoleDim is false, the setting applied just above stays in force for the
            // copy step.
            if (o.OnlyHoleDim)            // 穴寸法のみの場合は検索対象を直径寸法に絞る
            {
                SxSys.setSearchEntType(0, false);
                var r_setting = SxSys.getSearchEntType();
                r_setting.draft.radial_dim = true;
                SxSys.setSearchEntType(r_setting);
            }
            SxSys.command(CopyDrawingElements(o), true);
            SxSys.setSearchEntType(0, false);
            var setting2 = SxSys.getSearchEntType();
            setting2.draft.delta = true;
            SxSys.setSearchEntType(setting2);
            SxSys.command(DeleteDeltaSymbols(o), true);


            // The dim flag is switched on a second time so that the erase macro runs on dimension
            // elements; the erase options are then restored before the flag goes off and the
            // drawing is refreshed.
            SxSys.setSearchEntType(0, true);
            iCADModel.setDim(true);
            SxSys.command(DeleteDimensionElements(), true);
            SxSys.command(SetDeleteCommandOptional(), true);
            iCADModel.setDim(false);
            SxSys.command(RefreshDrawing(), true);
        }
        /// <summary>
        /// 画面縮小
        /// </summary>
        /// <returns></returns>
        private static string[] ScreenMinimizeMacro()
        {
            // The macro is ZOOMFUL followed by 16 repeats of ZOOMD1, 17 strings in all.
            var mac = new List<string>() { "@ZOOMFUL"};
            mac.AddRange(Enumerable.Repeat("@ZOOMD1", 16));
            return mac.ToArray();
        }
        /// <summary>
        /// 寸法記入付与
        /// </summary>
        private static string[] ApplyElementDimensioningMacro(DimCommandOptions o)
        {
            // Only the second and third strings vary: SADDia picks ";DIA" over ";RAD", and SADSer
            // picks ";STA" over ";SUP". Every other string is fixed, including the window corners
            // at ±5000.
            return new[] {
                 ";FDIM;ENTY"
                ,o.SADDia ? ";DIA" : ";RAD"
                ,o.SADSer ? ";STA" : ";SUP"
                ,";SETVIEW" 
                ,"..VIEWTP /3/"  // 平面図（右下から時計回りに1,2,3,・・・）
                ,"..VIEWFT /1/"  // 正面図
                ,"..VIEWRI /2/"  // 右側面図
                ,"..VIEWWL /5/"  // 背面
                ,"..VIEWRE /4/"  // 左側面図
                ,"..VIEWWB /6/"  // 底面図
                ,"..DISPTP /0/"
                ,"..DISPFT /0/"
                ,"..DISPRI /0/"
                ,"..DISPWL /0/"
                ,"..DISPRE /0/"
                ,"..DISPWB /0/"
                ,"..CLINTY /0/"
                ,"..CLNOFS /3.000000/"
                ,"..CLNRAT /10.000000/"
                // 分類C大 穴を横線に寸法付与する
                ,"..RSDFLG /0/"
                // 寸法線・寸法補助線の欠けしろ
                ,"..E2DSPA /16.000000/"
                ,"@WIN"
                // 全図形を指定する
                ,"-5000 -5000 0. ,"
                ,"5000 5000 0. ,"
                ,"@GO"
                // 図面一面に寸法を付与する
                ,"@ZOOMFUL"
                ,"@GO" 
                ,";GXDMY"
                };
        }
        /// <summary>
        /// 既存のビューをすべて削除する
        /// </summary>
        private static string[] DeleteExistingView()
        {
            return new[]
            {
                // ビューを削除する
                ";CRTVW", ";MENUCVST", ";DIR", "..FRVFLG /1/", "@GO", ";GXDMY"
            };
        }
        /// <summary>
        /// ６方向のビューの作成(表示する過程も)
        /// </summary>
        private static string[] CreateSixDirectionalViews(DimCommandOptions o)
        {
            // The view at "0 0 ," is always placed. Each enabled side adds a position that is a
            // multiple of ViewDist. For example, with ViewDist 300 and RightSide, BackSide and
            // UpSide set, the positions added are "300 0 ,", "600 0 ," and "0 300 ,".
            var cmds = new List<string>() { ";CRTVW", ";MENUCVST", ";PUT", "0 0 ," };
            var delta = o.ViewDist;
            if (o.RightSide) cmds.Add($"{1 * delta} 0 ,");
            if (o.BackSide) cmds.Add($"{2 * delta} 0 ,");
            if (o.LeftSide) cmds.Add($"{-1 * delta} 0 ,");
            if (o.UpSide) cmds.Add($"0 {1 * delta} ,");
            if (o.LowSide) cmds.Add($"0 {-1 * delta} ,");
            cmds.AddRange(new[] { "@ZOOMFUL", ";GXDMY" });
            return cmds.ToArray();
        }
        /// <summary>
        /// QUT REF　デルタの点をビューの端に置く
        /// </summary>
        private static string[] PlaceDeltaOnViewOrigins(DimCommandOptions o)
        {
            // "XY" is always first; the enabled sides follow in the order Left, Up, Low, Right,
            // Back. This order differs from the placement order in CreateSixDirectionalViews, but
            // each plane name is embedded in its own block, so the order of the blocks is the only
            // difference.
            var vtlst = new List<string>() { "XY" };
            if (o.LeftSide) vtlst.Add("-YZ");
            if (o.UpSide) vtlst.Add("-XZ");
            if (o.LowSide) vtlst.Add("XZ");
            if (o.RightSide) vtlst.Add("YZ");
            if (o.BackSide) vtlst.Add("X-Y");

            var cmds = new List<string>();
            foreach (var vt in vtlst)
            {
                // Each plane yields the same 13-string block; only the "/!plane/" line changes.
                cmds.Add(";XSOPW2");
                cmds.Add("=0");
                cmds.Add("=2");
                cmds.Add("/!" + vt + "/");
                cmds.Add(".MSG /YES/");


                cmds.Add(";SMBAPL");
                cmds.Add(";DLT");
                cmds.Add(";CRT");
                cmds.Add(".DTXT /0/");
                cmds.Add(":");
                cmds.Add("0 0 ,");
                cmds.Add(";GXDMY");
            }

            return cmds.ToArray();
        }
        /// <summary>
        /// 隠れ線を更新する
        /// </summary>
        /// <returns></returns>
        private static string[] ToggleHiddenLines(DimCommandOptions o)
        {
            // These unit offsets mirror the positions in CreateSixDirectionalViews, so each view
            // is addressed at the point where it was placed. For example, with BackSide set and
            // ViewDist 300, (2, 0) becomes "600 0 ,".
            var posList = new List<(int X, int Y)>() { (0, 0) };
            if (o.RightSide) posList.Add((X: 1, Y: 0));
            if (o.BackSide) posList.Add((X: 2, Y: 0));
            if (o.LeftSide) posList.Add((X: -1, Y: 0));
            if (o.UpSide) posList.Add((X: 0, Y: 1));
            if (o.LowSide) posList.Add((X: 0, Y: -1));

            var cmds = new List<string>();
            // One hidden-line value, taken from SADSemiOn, is applied to every view in the loop.
            var tmpStr = o.SADSemiOn ? "..HIDDEN /1/" : "..HIDDEN /0/";
            var unit_len = o.ViewDist;
            foreach (var item in posList)
            {
                cmds.Add(";CRTVW");
                cmds.Add(";MENUCVEX");
                cmds.Add(";MENUCVOP");
                cmds.Add($"{item.X * unit_len} {item.Y * unit_len} ,");
                cmds.Add("..DLGSTA /1/");
                cmds.Add("..RNDSUP /0.000000/");  // 隠れ線省略なし
                cmds.Add("..CMFSUP /0.000000/");  // 中心線、節線省略なし
                cmds.Add(tmpStr);   // 隠れ線表示
                cmds.Add("..ACCURT /0/");
                cmds.Add("..SMOOTH /0/");
                cmds.Add("..CENLNE /1/");
                cmds.Add("..CENSTL /1/");
                cmds.Add("..CENVAL /3.000000/");
                cmds.Add("..UPLYNM /0/");
                cmds.Add("..TRMCLR /0/");
                cmds.Add("..DSCALE /1.000000/");
                cmds.Add("..PCNLNE /1/");
                cmds.Add("..LINCTR /1/");
                cmds.Add(";GXDMY");
            }
            return cmds.ToArray();
        }
        /// <summary>
        /// 図面要素のコピー
        /// </summary>
        private static string[] CopyDrawingElements(DimCommandOptions o)
        {
            // This is the same plane list, in the same order, as PlaceDeltaOnViewOrigins, so the
            // copies walk the views in that sequence.
            var vtlst = new List<string>() { "XY" };
            if (o.LeftSide) vtlst.Add("-YZ");
            if (o.UpSide) vtlst.Add("-XZ");
            if (o.LowSide) vtlst.Add("XZ");
            if (o.RightSide) vtlst.Add("YZ");
            if (o.BackSide) vtlst.Add("X-Y");

            var cmds = new List<string>();
            foreach (var vt in vtlst)
            {
                // Concat followed by ToList rebuilds the list on each pass; the result is the same
                // as appending each plane's 17-string block. The window at ±50000 is ten times
                // wider than the one used for dimensioning.
                cmds = cmds.Concat(new List<string> {
                     ";XSOPW2"
                    ,"=0"
                    , "=2"
                    , "/!" + vt + "/"
                    , ".MSG /YES/"

                    , ";COPY3"
                    ,";MOV"
                    ,"@IOFF"
                    ,";GRM"
                    ,"@WIN"
                    ,"-50000 -50000 ,"
                    ,"50000 50000 ,"
                    , "@GO"
                    , "0 0 ,"
                    , "0 0 ,"
                    , ";GXDMY"
                }).ToList();
            }
            return cmds.ToArray();
        }
        /// <summary>
        /// For each plane, the fixed head, the "/!plane/" line and the fixed tail are joined, which
        /// keeps the plane name between "=2" and ".MSG /YES/" as in the other per-plane builders.
        /// </summary>
        private static string[] DeleteDeltaSymbols(DimCommandOptions o)
        {
            var vtlst = new List<string>() { "XY" };
            if (o.LeftSide) vtlst.Add("-YZ");
            if (o.UpSide) vtlst.Add("-XZ");
            if (o.LowSide) vtlst.Add("XZ");
            if (o.RightSide) vtlst.Add("YZ");
            if (o.BackSide) vtlst.Add("X-Y");

            var cmdsHead = new List<string>
            {
               ";XSOPW2",
               "=0",
               "=2"
            };
            var cmdsTail = new List<string>
            {
               ".MSG /YES/",
               ";ERASE",
               ";TYP",
               ".TYPE 37",
               ":",
               "@GO",
               ";GXDMY"
            };
            var cmds = new List<string>();
            foreach (var vt in vtlst)
            {
                cmds.AddRange(cmdsHead.Concat(new[] { $"/!{vt}/" }).Concat(cmdsTail));

            }
            return cmds.ToArray();
        }

        /// <summary>
        /// 寸法記入要素と補助線を削除
        /// </summary>
        private static string[] DeleteDimensionElements()
        {
            // Each of the 15 type codes gets its own 5-string erase block, 75 strings in total,
            // and the codes are erased in the listed order.
            var erasedTypes = new[] { 21, 22, 24, 25, 26, 27, 28, 29, 34, 37, 42, 43, 44, 45, 2 };
            var cmds = new List<string>();
            foreach (var ii in erasedTypes)
            {
                cmds.Add(";ERASE");
                cmds.Add(";TYP");
                cmds.Add($".TYPE {ii}");
                cmds.Add(":");
                cmds.Add("@GO");
            }
            return cmds.ToArray();
        }

        /// <summary>
        /// 削除コマンドのオプションを元に戻す
        /// </summary>
        private static string[] SetDeleteCommandOptional()
        {
            // This runs after the type-specific erases and before the dim flag is switched off
            // again.
            return new[] { ";ERASE;OPT", ";GXDMY" };
        }

        /// <summary>
        /// 作図面をアクティブにする
        /// </summary>
        private static string[] RefreshDrawing()
        {
            // This is the last command Execution sends, after the dim flag is already off.
            return new[]{
                ";CRTVW;MENUCVRE"
                ,";CVREEXEC" 

                ,"..UPDFLG /1/"
                ,"..COMFLG /1/"
                ,"..LINCTR /0/"

                ,";GXDMY"
            };
        }
    }
}
