/*
 * Builds a leader diameter dimension for a hole that the user picked in iCAD SX.
 * HoleExecuteDimension reads the active view and the selected R-part's position. CollectHoleCounts
 * scans every work-frame segment for holes that face the view, counts holes with identical specs,
 * and picks the hole whose projected x/y matches the R-part position. CreateAndEditDiameterDim
 * loads a HOLE_DIMn.csv row for that hole type. It fills the CSV templates with the hole's
 * parameters and the user's options, creates a temporary arc to hang the dimension on, rewrites
 * the dimension text, and then deletes the arc. The remaining methods are parsing, key-building
 * and coordinate helpers for that path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using sxnet;                         // iCAD SX .NETライブラリ
using System.Text;

namespace DimensioningTool
{
    public class MakeHoleDim
    {
        /// <summary>
        /// Entry point for one dimensioning command. Every failure either ends in a message box or
        /// is caught below, so nothing propagates to the caller.
        /// </summary>
        public static void HoleExecuteDimension(DimCommandOptions o)
        {
            try
            {
                // Runs before any SxSys or SxModel query in this method.
                Form1.PrepareICadConnection();

                // ------------------------------------------------------------
                // 1) 基本情報を取得
                // ------------------------------------------------------------
                SxInfSys sysInfo = SxSys.getInf();
                // The ArgumentException is not caught specially; it lands in the general catch and
                // shows with the unexpected-error prefix.
                if (sysInfo.active_model == null)
                {
                    throw new ArgumentException("図面は開かれていません");
                }

                SxVS vs = sysInfo.active_vs;
                SxModel model = SxModel.getActive();
                SxWF wf = model.getGlobalWF();

                // Rパートを取得し、その位置を円中心とする
                SxEntRPart rpart = (SxEntRPart)SxSys.getEnt(1);
                // If the entity returned by SxSys.getEnt(1) is not an SxEntRPart, the cast throws
                // InvalidCastException, which also reaches the general catch.
                SxInfRPart rPartInfo = rpart.getInfDetail();

                // This position is later compared against hole origins in view-local x/y and used
                // as the arc and dimension anchor.
                SxPos rPartPos = rPartInfo.pos; // Rパートの実座標

                // ---------------------------------------------------------
                // 2) 穴座標シートと比較して穴を収集
                // ---------------------------------------------------------
                // 引数にてビュータイプ・コーディネートの情報を取得
                var holeCountDict = CollectHoleCounts(wf, rPartPos, vs,
                                     out string selectedHoleKey, out SxInfHole selectedHole,
                                     out List<SxInfHole> holes, out bool isForward);

                // CollectHoleCounts returns null only on its early rejections, where it has
                // already shown its own message. A non-null dictionary with a null selectedHole
                // means no hole matched the R-part position.
                if (holeCountDict == null)
                {
                    MessageBox.Show("holeCountDictがnullです", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (selectedHole == null)
                {
                    MessageBox.Show("selectedHoleがnullです", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (holes == null)
                {
                    MessageBox.Show("holesがnullです", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 4) 穴情報が無い場合はエラー
                if (selectedHoleKey == null)
                {
                    MessageBox.Show("選択要素に対応する穴が見つかりませんでした。", "穴情報なし",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 同じタイプの穴の数
                int holeCounts = 0;
                // Stays 0 if the key is absent. The key is normally present, because a hole is
                // selected only after its key has been counted.
                if (selectedHoleKey != null && holeCountDict.ContainsKey(selectedHoleKey))
                {
                    holeCounts = holeCountDict[selectedHoleKey];
                }

                // Only reached with a selected hole, so CreateAndEditDiameterDim can dereference
                // selectedHole without checking it.
                CreateAndEditDiameterDim(rPartPos, selectedHoleKey, holeCounts, selectedHole, isForward, o);
            }
            catch (SxException ex)
            {
                // The SxException handler must come before the Exception handler; C# rejects a
                // general catch placed ahead of a more specific one.
                MessageHelper.ShowError("iCAD SX エラー: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        /// <summary>
        /// ワークフレーム上の穴要素を走査し、円中心で選択穴を特定した上で
        /// 同一タイプの穴総数をカウントする。
        /// 子図・グローバル領域上決定の場合や不明なビューの場合は null を返す
        /// </summary>
        private static Dictionary<string, int> CollectHoleCounts(
            SxWF wf,
            SxPos circleCenter,
            SxVS vs,
            out string selectedHoleKey,
            out SxInfHole selectedHole,
            out List<SxInfHole> holes,
            out bool isForward)
        {
            // Each early exit assigns every out parameter, as C# requires before returning, and
            // returns null so the caller stops.
            if (wf == null)
            {
                MessageBox.Show("ワークフレーム(wf)が取得できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                selectedHoleKey = null; selectedHole = null; holes = null;
                isForward = false;
                return null;
            }
            if (circleCenter == null)
            {
                MessageBox.Show("circleCenterがnullです", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                selectedHoleKey = null; selectedHole = null; holes = null;
                isForward = false;
                return null;
            }
            if (vs == null)
            {
                MessageBox.Show("ビュー(vs)が取得できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                selectedHoleKey = null; selectedHole = null; holes = null;
                isForward = false;
                return null;
            }
            SxInfVS vsInfo = vs.getInf();
            if (vsInfo == null)
            {
                MessageBox.Show("ビュー情報(vs.getInf())が取得できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                selectedHoleKey = null; selectedHole = null; holes = null;
                isForward = false;
                return null;
            }

            // Type 0 and 1 are rejected, type 2 uses fixed axis triples chosen by view name, type
            // 3 takes the view's own coordinate system, and anything else is rejected.
            int vsType = vsInfo.type;
            // -----------------------------------------------------------------
            // ビュー種別に応じた各種コーディネートを主面上決定仕様で引数にて取得
            // -----------------------------------------------------------------
            SxPos vsOrg = new SxPos(0,0,0);
            // The origin stays (0,0,0) for type 2. Only type 3 replaces it, with the view
            // coordinate system's origin.
            SxVec xVec = new SxVec();
            SxVec yVec = new SxVec();
            SxVec zVec = new SxVec();

            switch (vsType)
            {
                case 0:  // 子図上決定
                    MessageBox.Show("選択対象が子図のため、処理できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    selectedHoleKey = null; selectedHole = null; holes = null;
                    isForward = false;
                    return null;

                case 1: // グローバル領域上決定
                    MessageBox.Show("選択対象がグローバルビューのため、処理できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    selectedHoleKey = null; selectedHole = null; holes = null;
                    isForward = false;
                    return null;

                case 2: // 主面図上決定
                    string viewName = vsInfo.name;

                    // The name is matched against SxVS.getViewName for indices 2, 5, 1, 6, 4 and
                    // 3. If none match, the vectors keep their values from new SxVec() and the
                    // switch still breaks normally.
                    if (viewName == SxVS.getViewName(2)) // Front
                    {
                        // Front面が主面視
                        xVec = new SxVec(1, 0, 0);
                        yVec = new SxVec(0, 1, 0);
                        zVec = new SxVec(0, 0, 1);
                    }
                    else if (viewName == SxVS.getViewName(5)) // Back
                    {
                        // Back面が主面視
                        xVec = new SxVec(-1, 0, 0);
                        yVec = new SxVec(0, 1, 0);
                        zVec = new SxVec(0, 0, -1);
                    }
                    else if (viewName == SxVS.getViewName(1)) // Right
                    {
                        // Right面が主面視
                        xVec = new SxVec(1, 0, 0);
                        yVec = new SxVec(0, 0, -1);
                        zVec = new SxVec(0, 1, 0);
                    }
                    else if (viewName == SxVS.getViewName(6)) // Left
                    {
                        // Left面が主面視
                        xVec = new SxVec(1, 0, 0);
                        yVec = new SxVec(0, 0, 1);
                        zVec = new SxVec(0, -1, 0);
                    }
                    else if (viewName == SxVS.getViewName(4)) // Top
                    {
                        // Top面が主面視
                        xVec = new SxVec(0, 0, 1);
                        yVec = new SxVec(0, 1, 0);
                        zVec = new SxVec(-1, 0, 0);
                    }
                    else if (viewName == SxVS.getViewName(3)) // Bottom
                    {
                        // Bottom面が主面視
                        xVec = new SxVec(0, 0, -1);
                        yVec = new SxVec(0, 1, 0);
                        zVec = new SxVec(1, 0, 0);
                    }
                    break;

                case 3: // アクソメ図上決定
                    // A null coordinate system aborts like the other rejections. Otherwise origin
                    // and all three axes come straight from the view.
                    SxCoordSys vsCoord = vsInfo.cs;
                    if (vsCoord == null)
                    {
                        MessageBox.Show("ビュー座標系(vsCoord)が取得できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        selectedHoleKey = null; selectedHole = null; holes = null;
                        isForward = false;
                        return null;
                    }
                    vsOrg = vsCoord.org;
                    xVec  = vsCoord.xvec;
                    yVec  = vsCoord.yvec;
                    zVec  = vsCoord.zvec;
                    break;

                default:
                    MessageBox.Show("不明なビュータイプのため、処理できません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    selectedHoleKey = null; selectedHole = null; holes = null;
                    isForward = false;
                    return null;
            }

            // -----------------------------------------------------------------
            // それぞれ処理
            // -----------------------------------------------------------------
            Dictionary<string, int> holeCountDict = new Dictionary<string, int>();

            // From here on, the out values are defaults that the two search passes below may
            // overwrite.
            selectedHoleKey = null;
            selectedHole = null;

            holes = new List<SxInfHole>();

            isForward = false;

            // -----------------------------------------------------------------
            // ワークフレームのセグメント列を取得
            // -----------------------------------------------------------------
            SxEntSeg[] segments = wf.getSegList(0, 0, true, true, true, true);
            // A null segment list returns an empty dictionary with selectedHole null, so the
            // caller stops at its selectedHole check.
            if (segments == null)
            {
                MessageBox.Show("ワークフレームにセグメントが存在しません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return holeCountDict;
            }

            // -----------------------------------------------------------------
            // まず注視方向の穴を検索
            // -----------------------------------------------------------------
            foreach (SxEntSeg seg in segments)
            {
                if (seg == null)
                    continue;
                SxInfHole[] sxInfHoleList = seg.getInfHoleList();
                if (sxInfHoleList == null)
                    continue;

                // Holes with no coordinate system or no z axis are skipped in both passes, so they
                // are never counted or selected.
                foreach (SxInfHole holeData in sxInfHoleList)
                {
                    // 穴座標系が取得できなければスキップ
                    if (holeData?.cs?.zvec == null)
                        continue;

                    // zvec（注視方向） が ビューの向きと一致 or 逆向きかを確認
                    SxVec holeZ = holeData.cs.zvec;

                    // 今回は "逆向き" のケースのみを判定
                    bool isForwardHole = (
                        NearlyEqual(holeZ.x, -zVec.x, 0.000001) &&
                        NearlyEqual(holeZ.y, -zVec.y, 0.000001) &&
                        NearlyEqual(holeZ.z, -zVec.z, 0.000001));

                    // Pass one keeps only holes whose axis is the exact opposite of the view z
                    // within 1e-6 per component. For view z (0,0,1), a hole axis of (0,0,-1)
                    // passes, while (0,0,1) or a tilted axis is skipped. The pass sets isForward
                    // false.
                    if (!isForwardHole)
                        continue; // 逆向きでなければスキップ

                    // ローカル座標に変換
                    SxPos localPos = ToLocalCoordinates(holeData.cs.org, vsOrg, xVec, yVec, zVec);

                    // リストに追加（タイプ判定用・平面図トグル切替用）
                    holes.Add(holeData);

                    // タイプキーを作成して Dictionary に登録・クリック対象穴を特定
                    string currentHoleKey = MakeHoleTypeKey(holeData);

                    // Every accepted hole is counted, whatever its position, so the value is the
                    // number of same-spec holes facing this way.
                    if (holeCountDict.ContainsKey(currentHoleKey))
                    {
                        holeCountDict[currentHoleKey]++;
                    }
                    else
                    {
                        holeCountDict[currentHoleKey] = 1;
                    }
                    // Only local x and y are compared; z is ignored. The selectedHoleKey == null
                    // test keeps the first match, so a later hole at the same x/y does not replace
                    // it.
                    if (NearlyEqual(localPos.x, circleCenter.x, 0.000001) &&
                        NearlyEqual(localPos.y, circleCenter.y, 0.000001) &&
                        selectedHoleKey == null)
                    {
                        selectedHoleKey = currentHoleKey;
                        selectedHole = holeData;
                        isForward = false;
                    }
                }
            }

            // -----------------------------------------------------------------
            // 注視方向に穴が見つからなかった場合、逆方向を検索
            // -----------------------------------------------------------------
            if (selectedHoleKey == null)
            {
                // Clearing discards the pass-one counts and list, so the returned data describes
                // only the direction in which the selection is finally made.
                holeCountDict.Clear();
                holes.Clear();

                foreach (SxEntSeg seg in segments)
                {
                    if (seg == null)
                        continue;
                    SxInfHole[] sxInfHoleList = seg.getInfHoleList();
                    if (sxInfHoleList == null)
                        continue;

                    foreach (SxInfHole holeData in sxInfHoleList)
                    {
                        if (holeData?.cs?.zvec == null)
                            continue;

                        SxVec holeZ = holeData.cs.zvec;
                        // Pass two accepts holes whose axis points the same way as the view z,
                        // within the same per-component tolerance.
                        bool isForwardHole = (
                            NearlyEqual(holeZ.x, zVec.x, 0.000001) &&
                            NearlyEqual(holeZ.y, zVec.y, 0.000001) &&
                            NearlyEqual(holeZ.z, zVec.z, 0.000001));

                        if (!isForwardHole)
                            continue;

                        holes.Add(holeData);

                        string currentHoleKey = MakeHoleTypeKey(holeData);
                        if (holeCountDict.ContainsKey(currentHoleKey))
                        {
                            holeCountDict[currentHoleKey]++;
                        }
                        else
                        {
                            holeCountDict[currentHoleKey] = 1;
                        }

                        SxPos localPos = ToLocalCoordinates(holeData.cs.org, vsOrg, xVec, yVec, zVec);
                        if (NearlyEqual(localPos.x, circleCenter.x, 0.000001) &&
                            NearlyEqual(localPos.y, circleCenter.y, 0.000001) &&
                            selectedHoleKey == null)
                        {
                            selectedHoleKey = currentHoleKey;
                            selectedHole = holeData;
                            // isForward is true only when the hole was found in this second,
                            // same-direction pass; CreateAndEditDiameterDim uses it to decide
                            // whether to insert o.HoleVerse.
                            isForward = true;
                        }
                    }
                }
            }

            // If neither pass matched, this holds the pass-two counts while the selection outputs
            // remain null.
            return holeCountDict;
        }

        /// <summary>
        /// 穴情報一覧表示
        /// </summary>
        private static void ShowHoleInfoMessage(List<SxInfHole> holes, Dictionary<string, int> holeCounts, string selectedHoleKey,
                                                SxGeomCircle2D circle,
                                                string modelName, string vsName, string wfName)
        {
            // For each hole, the count is looked up with MakeHoleKey, which includes the
            // coordinate system, and falls back to 0 when no entry exists.
            var sb = new System.Text.StringBuilder();

            // ------------------ 1) 穴情報一覧 ------------------
            sb.AppendLine("=== 穴情報一覧 ===");
            sb.AppendLine(
                $"モデル: {modelName}, ビュー: {vsName}, ワークフレーム: {wfName}"
            );
            sb.AppendLine("----------------------------------------------------");

            foreach (SxInfHole hole in holes)
            {
                string key = MakeHoleKey(hole);
                int count = holeCounts.ContainsKey(key) ? holeCounts[key] : 0;

                sb.AppendLine($"[Count={count}] ----------------------------");
                sb.AppendLine(FormatHoleInfo(hole));
            }

            MessageBox.Show(
                sb.ToString(),
                "穴情報一覧",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );
        }

        /// <summary>
        /// CSVの参照並びに引き当て
        /// </summary>
        private static void CreateAndEditDiameterDim(
             SxPos rPartPos,
             string selectedHoleKey,
             int holeCounts,
             SxInfHole selectedHole,
             bool isForward,
             DimCommandOptions o)
        {

            // 1) CSVファイルを HOLE_DIMn.csv に規定
            string folderPath = System.IO.Path.Combine(SxSys.getDir(), @"USER\Manufacture");
            // The hole_number picks the CSV file; for example, 4 selects HOLE_DIM4.csv in the
            // USER\Manufacture folder under SxSys.getDir().
            int holeTypeNumber = selectedHole.hole_number;
            string csvFilePath = GetCsvFilePathForHole(holeTypeNumber, folderPath);
            if (csvFilePath == null)
            {
                MessageBox.Show($"穴番号 {holeTypeNumber} に対応するCSVファイルが見つかりません。");
                return;
            }

            // 2) 真法兼CSV参照条件（タップ形状番号・本数・ねじ切り方向）を取得
            string dType = selectedHole.d_type;
            bool penetType = selectedHole.penetrate;
            string tapType, numTh, dirTh;
            // Only hole numbers 3, 4, 5 and 7 pass tap shape, thread count and thread direction to
            // the CSV lookup; every other number passes three empty strings.
            if (holeTypeNumber == 3 || holeTypeNumber == 4 || holeTypeNumber == 5 || holeTypeNumber == 7)
            {
                tapType = selectedHole.tap_type.ToString();
                numTh = selectedHole.num_th.ToString();
                dirTh = selectedHole.dir_th.ToString();
            }
            else
            {
                tapType = "";
                numTh = "";
                dirTh = "";
            }

            // 3) CSVの読み込みそして引用文字列に定義
            Dictionary<string, string> dimBlock = DimValueCsvLoader.LoadDimBlock(csvFilePath, dType, tapType, numTh, dirTh);

            // 4) 寸法値を取得(公称径もしくは半径)
            double nominalLength = 0;

            // The nominal size is taken from parameter "d", or from "dn" when "d" is missing. If
            // neither exists, or the list is null, a message is shown but processing continues
            // with nominalLength 0.
            if (selectedHole.param_list != null)
            {
                var dParam = selectedHole.param_list.FirstOrDefault(p => p.pname_raw == "d");
                if (dParam != null)
                {
                    nominalLength = dParam.value;
                }
                else
                {
                    var dnParam = selectedHole.param_list.FirstOrDefault(p => p.pname_raw == "dn");
                    if (dnParam != null)
                    {
                        nominalLength = dnParam.value;
                    }
                    else
                    {
                        MessageBox.Show("pname_raw が \"d\" または \"dn\" の寸法は見つかりません");
                    }
                }
            }
            else
            {
                MessageBox.Show("param_list が null です");
            }

            // Temporary arc centred on the R-part, with radius nominalLength and arguments -5.0
            // and 280.0. The diameter dimension is built from it and the arc is deleted at the
            // end.
            SxEntSeg seg_shot = SxEntSeg.createArc2D(rPartPos, nominalLength, -5.0, 280.0);      // 寸法値引出用急速線作成

            // The text anchor sits 3 × nominalLength below and to the left of the centre; for
            // example, d = 10 at (100, 50) gives (70, 20) at the same z.
            SxPos p1 = new SxPos(rPartPos.x - nominalLength * 3.0, rPartPos.y - nominalLength * 3.0, rPartPos.z); // 寸法値配置位置作成

            // 5) 引出直径寸法線の作成
            SxOptDiameterDim opt = new SxOptDiameterDim
            {
                upper_tolword = "",
                down_tolword = ""
            };
            // The empty tolerance words only seed creation; the real tolerances are written into
            // txtinfo later.
            SxEntSeg segDia = SxEntSeg.createDiameterDimLead(seg_shot, p1, opt);

            // ---------------------------------------------
            // 6) 直径寸法構成情報(SxGeomDiaDim)を取得する
            // ---------------------------------------------
            if (segDia == null)
            {
                // Removes the temporary arc so a failed creation leaves no stray geometry.
                MessageHelper.ShowError("引出直径寸法線セグメントの作成に失敗しました。");
                seg_shot?.delete();
                return;
            }

            // The text attributes are read from this geometry, edited in place, and written back
            // with editDimText.
            SxGeomDiaDim diaDim = (SxGeomDiaDim)segDia.getGeom();

            //--------------------------------------------------
            // 寸法図形編集オプションの作成
            //--------------------------------------------------
            SxOptDimEdit dimEdit = new SxOptDimEdit
            {
                dimval_scale = diaDim.diminfo.dimval_scale,        // 寸法値の拡大率
            };
            // ---------------------------------------------
            // 7) 取得した構成情報(dimInf）を書き換える
            // ---------------------------------------------
            string frontWord = ReplaceParams(dimBlock["PRE_CHAR"], selectedHole.param_list, o, penetType);
            // Each dimBlock lookup uses the indexer, so a CSV block missing a key throws
            // KeyNotFoundException, which the general catch in HoleExecuteDimension reports.
            string afterWord = ReplaceParams(dimBlock["AFTER_CHAR"], selectedHole.param_list, o, penetType);
            string underWord = ReplaceParams(dimBlock["UNDER_CHAR"], selectedHole.param_list, o, penetType);

            string holeVerse = o.HoleVerse;
            // o.HoleVerse is added only for a hole from the same-direction pass. HoleFrt puts it
            // before the front text; otherwise HoleRear appends it to the back text, and otherwise
            // HoleLow appends it to the under text. At most one of these applies.
            if (isForward)
            {
                if (o.HoleFrt)
                {
                    frontWord = holeVerse + frontWord;
                }
                else if (o.HoleRear)
                {
                    afterWord += holeVerse;
                }
                else if (o.HoleLow)
                {
                    underWord += holeVerse;
                }
            }
            // FIT_VALUE supplies the upper and lower tolerance words; BRACKET_FIT controls whether
            // the fit symbol is bracketed.
            var (upperTol, downTol) = SplitTolerance(dimBlock["FIT_VALUE"]);
            bool brackFit = ParseBool(dimBlock["BRACKET_FIT"]);

            // SYMBOL decides mark2, mark3 and possibly opt_word on the existing text attributes.
            SetMarksByPreChar(dimBlock["SYMBOL"], diaDim.txtinfo);

            // The literal "$_CAL$" replaces the numeric value with the hole's pattern_name
            // (dimval_type false). Any other DIM_VALUE keeps the numeric value (dimval_type true).
            if (dimBlock["DIM_VALUE"] == "$_CAL$")
            {
                diaDim.txtinfo.dimval_type = false;
                diaDim.txtinfo.valword = selectedHole.pattern_name;
            }
            else
            {
                diaDim.txtinfo.dimval_type = true;
            }

            string str_num;
            // A single hole shows no count; otherwise the count is written, for example "4" for
            // four same-spec holes.
            if (holeCounts == 1)
            {
                str_num = "";
            }
            else
            {
                str_num = holeCounts.ToString();
            }

            diaDim.txtinfo.frontword = frontWord;    // 文字通しの記入
            diaDim.txtinfo.fwordexist = true;  // 文字通しの表示
            diaDim.txtinfo.str_num = str_num;   // 個数（引用文字列設定時の転記文字）
            diaDim.txtinfo.mark1 = false;     // 図面通し寸法のチェック
            diaDim.txtinfo.hmword = dimBlock["FIT_SYM"];       // はめ合い記号の記入
            diaDim.txtinfo.tolexist = 2;     // 許容限界の表示
            diaDim.txtinfo.upper_tolword = upperTol;    // 上許容差の記入
            diaDim.txtinfo.down_tolword = downTol;     // 下許容差の記入
            diaDim.txtinfo.tol_refer = brackFit;      // はめあい記号の表示(カッコ付き)
            diaDim.txtinfo.backword = afterWord;     // 後記入
            diaDim.txtinfo.downword = underWord;     // 下記入

            // The scale read from the current dimension is passed back, so editing the text leaves
            // the value scale unchanged.
            segDia.editDimText(diaDim.txtinfo, dimEdit);

            // ---------------------------------------------
            // 9) 作業用セグメントの削除
            // ---------------------------------------------
            seg_shot.delete();

        }

        /// <summary>
        /// フォルダ内HOLE_DIMn.csv参照
        /// </summary>
        private static string GetCsvFilePathForHole(int holeNumber, string folderPath)
        {
            // まず、HOLE_DIM{holeNumber}.csv ファイルが存在するか確認する
            string expectedFileName = $"HOLE_DIM{holeNumber}.csv";

            // 大文字／小文字を区別せず比較するため
            foreach (var file in System.IO.Directory.GetFiles(folderPath, "HOLE_DIM*.csv"))
            {
                // The wildcard lists the candidates and the exact name is compared ignoring case,
                // so hole_dim4.csv also matches 4. If the folder is missing, Directory.GetFiles
                // throws DirectoryNotFoundException.
                if (System.IO.Path.GetFileName(file).Equals(expectedFileName, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }

            // 見つからなかった場合は null
            return null;
        }

        /// <summary>
        /// CSV参照結果引当
        /// </summary>
        public static void LoadCsvToDimValue(string csvFilePath, SxDimValueAtr dimVal)
        {
            // Fills an SxDimValueAtr straight from CSV columns. The file is checked before reading
            // so the error names the path.
            if (!System.IO.File.Exists(csvFilePath))
            {
                throw new System.IO.FileNotFoundException("CSVファイルが存在しません。", csvFilePath);
            }

            string[] lines = System.IO.File.ReadAllLines(csvFilePath);

            // 1行目は見出しなので2行目から取得
            for (int i = 1; i < lines.Length; i++)
            {
                // A plain comma split with no quote handling, so a field containing a comma shifts
                // every later column.
                string[] data = lines[i].Split(',');

                // Rows with fewer than 25 fields are ignored. Each qualifying row overwrites the
                // same object, so the last one wins.
                if (data.Length >= 25)
                {
                    dimVal.frontword = data[0];                 // 前記入文字
                    dimVal.backword = data[1];                  // 後記入文字
                    dimVal.downword = data[2];                  // 下記入文字
                    dimVal.valword = data[3];                   // 寸法値
                    dimVal.upper_tolword = data[4];              // 上許容差
                    dimVal.down_tolword = data[5];               // 下許容差
                    dimVal.hmword = data[6];                    // はめ合い記号
                    dimVal.opt_word = data[7];                  // 補助記号
                    dimVal.str_num = data[8];                   // 個数文字列

                    dimVal.disp = ParseBool(data[9]);         // 表示フラグ
                    dimVal.mark1 = ParseBool(data[10]);        // 図面通し寸法フラグ

                    dimVal.fwordexist = ParseBool(data[13]);    // 前記入フラグ
                    dimVal.bwordexist = ParseBool(data[14]);    // 後記入フラグ
                    dimVal.dwordexist = ParseBool(data[15]);    // 下記入フラグ
                    dimVal.frame = ParseBool(data[17]);         // 枠囲みフラグ
                    dimVal.underline = ParseBool(data[18]);     // 下線フラグ
                    dimVal.correctline = ParseBool(data[19]);   // 修正線フラグ
                    dimVal.val_refer = ParseBool(data[20]);     // 寸法値参照フラグ
                    dimVal.tol_refer = ParseBool(data[21]);     // 許容差フラグ
                    dimVal.dimval_type = ParseBool(data[22]);   // 寸法値タイプフラグ

                    // Columns 11, 12 and 16 are integers and unparsable text gives 0; columns 23
                    // and 24 are never read.
                    dimVal.mark2 = ParseInt(data[11]);          // 補助記号（左）
                    dimVal.mark3 = ParseInt(data[12]);          // 補助記号（右）
                    dimVal.tolexist = ParseInt(data[16]);       // 許容限界（ビットフラグ）
                }
            }
        }

        /// <summary>
        /// Accepts "1" or "true" in any case after trimming; for example, " TRUE " gives true,
        /// while "yes", "0", null and "" give false.
        /// </summary>
        private static bool ParseBool(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;
            return s.Trim() == "1" || s.Trim().ToLower() == "true";
        }

        /// <summary>
        /// Any text that int.TryParse rejects, including null, yields 0 instead of throwing.
        /// </summary>
        private static int ParseInt(string s)
        {
            if (int.TryParse(s, out int result))
                return result;
            return 0;
        }


        /// <summary>
        /// 貫通有or無判定、メニュー表示チェック結果、記入文字数チェック結果を元に寸法配置列名より該当文字配列番号を割り当て該当する記入文字を返す
        /// </summary>
        private static string GetBackwordFromIni(string holeNumber, string dType)
        {
            // With no INI loaded, the result is an empty string rather than an exception.
            if (AppConfig.HoleDimIni == null)
                return "";

            string dTypeNum = default;
            // [Option] セクション内のすべてのキーを取得して確認
            foreach (string key in AppConfig.HoleDimIni.GetKeys("Option"))
            {
                // たとえば "HDimType4-..." のように、接頭辞が "HDimType{holeNumber}" から始まるキーを探す
                if (key.StartsWith("HDimType" + holeNumber))
                {
                    string value = AppConfig.HoleDimIni.Read("Option", key, "");
                }
            }

            if (dTypeNum == null)
                return "";

            // For example, holeNumber "4" and dTypeNum "2" read key HDimAftA4-2 from the Option
            // section, with "" as the default.
            string afterAKey = "HDimAftA" + holeNumber + "-" + dTypeNum;
            return AppConfig.HoleDimIni.Read("Option", afterAKey, "");
        }

        #region ===== Utility Methods =====

        /// <summary>
        /// The comparison is strict: with tol 0.000001, a difference of exactly 0.000001 counts as
        /// not equal.
        /// </summary>
        private static bool NearlyEqual(double a, double b, double tol)
        {
            return Math.Abs(a - b) < tol;
        }

        /// <summary>
        /// グローバル座標を指定したローカル座標系の座標に変換
        /// </summary>
        public static SxPos ToLocalCoordinates(SxPos globalPos, SxPos localOrigin, SxVec localVecX, SxVec localVecY, SxVec localVecZ)
        {
            double dx = globalPos.x - localOrigin.x;
            double dy = globalPos.y - localOrigin.y;
            double dz = globalPos.z - localOrigin.z;

            // Each local axis is the dot product of the offset with that axis vector. With origin
            // (0,0,0), x (0,0,1), y (0,1,0), z (-1,0,0), the point (10,20,30) becomes (30,20,-10).
            double localX = dx * localVecX.x + dy * localVecX.y + dz * localVecX.z;
            double localY = dx * localVecY.x + dy * localVecY.y + dz * localVecY.z;
            double localZ = dx * localVecZ.x + dy * localVecZ.y + dz * localVecZ.z;

            return new SxPos(localX, localY, localZ);
        }

        /// <summary>
        /// 指定したDictionaryのフォーマットにて穴情報をKeyとして設定
        /// </summary>
        private static string MakeHoleKey(SxInfHole hole)
        {
            // A null hole gives the fixed text "null", so every null hole shares one key.
            if (hole == null)
                return "null";

            var sb = new StringBuilder();
            sb.AppendLine("name=" + hole.name);
            sb.AppendLine("detail_name=" + hole.detail_name);
            sb.AppendLine("pattern_name=" + hole.pattern_name);
            sb.AppendLine($"hole_number={hole.hole_number}");
            sb.AppendLine($"tap_type={hole.tap_type}");
            sb.AppendLine($"num_th={hole.num_th}");
            sb.AppendLine($"dir_th={hole.dir_th}");
            sb.AppendLine("d_type=" + hole.d_type);
            sb.AppendLine($"penetrate={hole.penetrate}");

            sb.AppendLine("u_name=" + hole.u_name);

            // The origin and axes are formatted to six decimals, so this key also separates holes
            // of the same spec that sit at different positions.
            if (hole.cs != null)
            {
                SxPos org = hole.cs.org;
                SxVec xv = hole.cs.xvec;
                SxVec yv = hole.cs.yvec;
                SxVec zv = hole.cs.zvec;

                sb.AppendLine($"cs.org=({org.x:F6},{org.y:F6},{org.z:F6})");
                sb.AppendLine($"cs.xvec=({xv.x:F6},{xv.y:F6},{xv.z:F6})");
                sb.AppendLine($"cs.yvec=({yv.x:F6},{yv.y:F6},{yv.z:F6})");
                sb.AppendLine($"cs.zvec=({zv.x:F6},{zv.y:F6},{zv.z:F6})");
            }

            if (hole.param_list != null)
            {
                for (int i = 0; i < hole.param_list.Length; i++)
                {
                    var p = hole.param_list[i];
                    sb.AppendLine($"param[{i}]: pname={p.pname}, pname_raw={p.pname_raw}, value={p.value}");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 指定したDictionaryのフォーマットにて穴情報をKeyとして設定
        /// （穴の座標系を除く）
        /// </summary>
        private static string MakeHoleTypeKey(SxInfHole hole)
        {
            // Unlike MakeHoleKey, this key omits the coordinate system, so holes with identical
            // specs anywhere in the frame share one key and are counted together.
            if (hole == null)
                return "null"; // 穴情報なしの場合は"null"を返す

            var sb = new StringBuilder();

            // 1) 名前系
            sb.AppendLine("name=" + hole.name);
            sb.AppendLine("detail_name=" + hole.detail_name);
            sb.AppendLine("pattern_name=" + hole.pattern_name);

            // 2) 数値系
            sb.AppendLine($"hole_number={hole.hole_number}");
            sb.AppendLine($"tap_type={hole.tap_type}");
            sb.AppendLine($"num_th={hole.num_th}");
            sb.AppendLine($"dir_th={hole.dir_th}");

            // 3) その他
            sb.AppendLine("d_type=" + hole.d_type);
            sb.AppendLine($"penetrate={hole.penetrate}");

            // 4) ユーザ名
            sb.AppendLine("u_name=" + hole.u_name);

            // param_listのペアは含める
            if (hole.param_list != null)
            {
                // Parameters are appended in list order, so the same parameters in a different
                // order produce a different key.
                for (int i = 0; i < hole.param_list.Length; i++)
                {
                    var p = hole.param_list[i];
                    sb.AppendLine($"param[{i}]: pname={p.pname}, pname_raw={p.pname_raw}, value={p.value}");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 穴情報を表示用の文字列に整形
        /// </summary>
        private static string FormatHoleInfo(SxInfHole hole)
        {
            // Produces the same line layout as MakeHoleKey, used here purely for display.
            if (hole == null)
                return "null";

            var sb = new StringBuilder();
            sb.AppendLine("name=" + hole.name);
            sb.AppendLine("detail_name=" + hole.detail_name);
            sb.AppendLine("pattern_name=" + hole.pattern_name);
            sb.AppendLine($"hole_number={hole.hole_number}");
            sb.AppendLine($"tap_type={hole.tap_type}");
            sb.AppendLine($"num_th={hole.num_th}");
            sb.AppendLine($"dir_th={hole.dir_th}");
            sb.AppendLine("d_type=" + hole.d_type);
            sb.AppendLine($"penetrate={hole.penetrate}");

            sb.AppendLine("u_name=" + hole.u_name);

            if (hole.cs != null)
            {
                SxPos org = hole.cs.org;
                SxVec xv = hole.cs.xvec;
                SxVec yv = hole.cs.yvec;
                SxVec zv = hole.cs.zvec;

                sb.AppendLine($"cs.org=({org.x:F6},{org.y:F6},{org.z:F6})");
                sb.AppendLine($"cs.xvec=({xv.x:F6},{xv.y:F6},{xv.z:F6})");
                sb.AppendLine($"cs.yvec=({yv.x:F6},{yv.y:F6},{yv.z:F6})");
                sb.AppendLine($"cs.zvec=({zv.x:F6},{zv.y:F6},{zv.z:F6})");
            }

            if (hole.param_list != null)
            {
                for (int i = 0; i < hole.param_list.Length; i++)
                {
                    var p = hole.param_list[i];
                    sb.AppendLine($"param[{i}]: pname={p.pname}, pname_raw={p.pname_raw}, value={p.value}");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Replaces each "$pname_raw$" placeholder in a CSV template with the parameter's value. A
        /// null paramList returns the template unchanged.
        /// </summary>
        private static string ReplaceParams(string template, SxInfHole.Param[] paramList, DimCommandOptions o,
            bool penetType)
        {
            foreach (var p in paramList ?? new SxInfHole.Param[0])
            {
                string placeholder = "$" + p.pname_raw + "$";
                if (template.Contains(placeholder))
                {
                    string valueString = p.value.ToString();
                    // A through hole with the HolePenChk option replaces the depth placeholder for
                    // "l", with its prefix words, by o.HolePen.
                    if (penetType && o.HolePenChk && p.pname_raw == "l")
                    {
                        // The longer forms go first: "深さ$l$" is a suffix of "有効深さ$l$", so
                        // replacing it first would leave "有効" in the text. For example, "φ5 深さ$l$"
                        // becomes "φ5 " followed by o.HolePen.
                        template = template.Replace("{深さ}" + placeholder, o.HolePen);
                        template = template.Replace("有効深さ" + placeholder, o.HolePen);
                        template = template.Replace("深さ" + placeholder, o.HolePen);
                        template = template.Replace("×" + placeholder, o.HolePen);
                        template = template.Replace(placeholder, o.HolePen);
                    }
                    else
                    {
                        template = template.Replace(placeholder, valueString);
                    }
                }
            }
            return template;
        }

        /// <summary>
        /// 例: "-0.010/-0.040" => (UG="-0.010", DY="-0.040")
        /// スラッシュがなければ上段のみ返す
        /// </summary>
        private static (string UG, string DY) SplitTolerance(string fitValue)
        {
            // A null or empty value gives two empty tolerance words.
            if (string.IsNullOrEmpty(fitValue))
                return ("", "");
            // スラッシュが含まれている場合は2分割
            if (fitValue.Contains("/"))
            {
                // Only the first two parts are used; "+0.1/0/x" gives ("+0.1", "0"). Text without
                // a slash, such as "H7", becomes the upper word with an empty lower word.
                var arr = fitValue.Split('/');
                if (arr.Length >= 2)
                {
                    return (arr[0], arr[1]);
                }
            }
            return (fitValue, "");
        }

        /// <summary>
        /// 左記入文字(preChar) が "φ" なら mark3=1、"M" なら mark3=6 など判断
        /// </summary>
        private static void SetMarksByPreChar(string preChar, SxDimValueAtr txtinfo)
        {
            // The symbol is trimmed before matching, so whitespace-only text counts as empty. In
            // the default branch, opt_word receives the untrimmed original text.
            switch (preChar?.Trim())
            {
                case "":
                case null:
                    txtinfo.mark2 = 0;
                    txtinfo.mark3 = 0;
                    break;
                case "φ":
                    txtinfo.mark2 = 0;
                    txtinfo.mark3 = 1;   // 例: φ記号
                    break;
                case "M":
                    txtinfo.mark2 = 0;
                    txtinfo.mark3 = 6;   // 例: M記号
                    break;
                default:
                    txtinfo.mark2 = 0;
                    txtinfo.mark3 = 9;
                    txtinfo.opt_word = preChar; // 指定文字
                    break;
            }
        }

        #endregion ===== Utility Methods =====
    }
}
