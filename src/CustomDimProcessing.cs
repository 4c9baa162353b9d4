/*
 * Turns a selected iCAD SX segment into one of three annotations: a radius dimension with edited
 * text, a diameter dimension labelled with a hole count, or a hatch over two opposite quarters of
 * a circle. Handler picks the routine from the kind and orientation in the options. Each routine
 * first requires an active window through CheckActiveWindow, then takes entity 0 of the selection
 * and a picked position from SxSys, and builds temporary geometry where needed. Every SxException
 * or other exception is shown through MessageHelper rather than rethrown. GetRadius and
 * GetInfCircleAndArc share the same circle-or-arc test and differ only in whether the center is
 * also returned.
 */
using sxnet;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DimensioningTool
{
    /// <summary>
    /// 複雑図形への寸法記入機能モジュール
    /// </summary>
    public static class CustomDimProcessing
    {
        /// <summary>
        /// 寸法記入のジャンルで行う処理を振り分け
        /// </summary>
        public static void Handler(DimCommandOptions opts)
        {
            // Only three kind and orientation pairs are handled; any other pair, such as Rad with
            // Standard, falls through and does nothing.
            if (opts.Kind == DimKind.Rad && opts.Orientation == DimOrientation.Micro2)
            {
                OnlyR();
            }
            else if (opts.Kind == DimKind.Hole && opts.Orientation == DimOrientation.Standard)
            {
                // Hole dimensions go to MakeHoleDim with the options object itself, not to HoleDim
                // in this class.
                MakeHoleDim.HoleExecuteDimension(opts);
            }
            else if (opts.Kind == DimKind.Dia && opts.Orientation == DimOrientation.Hatch)
            {
                PinHoleHatch();
            }
        }

        /// <summary>
        /// Creates a radius dimension for the selected segment at a picked position, then rewrites
        /// its text attributes.
        /// </summary>
        public static void OnlyR()
        {
            try
            {
                SxEntSeg targetEnt = null;
                SxOptDiameterDim diaOption = new SxOptDiameterDim();
                SxDimValueAtr dimValueAtr = new SxDimValueAtr();
                SxOptDimEdit dimOptEdit = new SxOptDimEdit();

                // CheckActiveWindow has already shown the error when it returns null, so the
                // method just stops.
                if (CheckActiveWindow() == null) return;

                // 選択した要素を取得
                targetEnt = (SxEntSeg)SxSys.getEnt(0);
                // The cast above throws InvalidCastException if the selected entity is not an
                // SxEntSeg; the general catch turns that into a message.
                if (targetEnt == null) return;

                SxPos sxPos = SxSys.getPos();

                // targetEnt is reused: from here on it holds the new dimension, not the selected
                // segment.
                targetEnt = SxEntSeg.createRadiusDimMini2(targetEnt, sxPos, diaOption);

                if (targetEnt == null)
                {
                    MessageHelper.ShowError("(R)寸法作成に失敗しました。");
                    return;
                }


                // Every attribute is set explicitly on a fresh SxDimValueAtr; compared with
                // HoleDim, this keeps disp false, val_refer true, mark3 at 3 and str_num empty.
                dimValueAtr.bwordexist = false;
                dimValueAtr.correctline = false;
                dimValueAtr.dimval_type = false;
                dimValueAtr.disp = false;
                dimValueAtr.dwordexist = false;
                dimValueAtr.frame = false;
                dimValueAtr.fwordexist = false;
                dimValueAtr.hmword = "";
                dimValueAtr.mark1 = false;
                dimValueAtr.mark2 = 0;
                dimValueAtr.mark3 = 3;
                dimValueAtr.str_num = "";
                dimValueAtr.tol_refer = false;
                dimValueAtr.tolexist = 0;
                dimValueAtr.underline = false;
                dimValueAtr.val_refer = true;

                targetEnt.editDimText(dimValueAtr, dimOptEdit);

            }
            catch (SxException sxEx)
            {
                // Errors are shown, not rethrown, so the caller never sees a failure.
                MessageHelper.ShowError("iCAD SX エラー: " + sxEx.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a diameter dimension for a hole whose size comes from the name of the selected
        /// segment's part rather than from its geometry, with the count of same-named parts as the
        /// number text.
        /// </summary>
        public static void HoleDim()
        {
            try
            {
                SxEntSeg targetEnt = null;
                SxOptDiameterDim diaOption = new SxOptDiameterDim();
                SxDimValueAtr dimValueAtr = new SxDimValueAtr();
                SxOptDimEdit dimOptEdit = new SxOptDimEdit();

                if (CheckActiveWindow() == null) return;

                // 選択した要素を取得
                targetEnt = (SxEntSeg)SxSys.getEnt(0);
                if (targetEnt == null) return;

                // The radius itself is not used later; the call only rejects segments that are not
                // circles or arcs.
                double? radiusNullable = GetRadius(targetEnt);
                if (!radiusNullable.HasValue)
                {
                    MessageHelper.ShowError("選択した要素は円または円弧ではありません。");
                    return;
                }

                // 属性取得
                SxInfRPart transferredInf = targetEnt.getRPart().getInfDetail();
                string inputString = transferredInf.name;

                // 一致した数値部分を取得
                Match match = Regex.Match(inputString, @"\d+(\.\d+)?");
                // Only the first number in the name is taken: a name like M6-20 gives 6, and A2.5
                // gives 2.5; a name without digits stops here.
                if (!match.Success)
                {
                    MessageHelper.ShowError("holeName に数値が見つかりませんでした。");
                    return;
                }
                // 数値部分を double に変換
                double holeSize = double.Parse(match.Value);

                // 原点位置
                SxPos sxPos = transferredInf.pos;
                // Every part in the segment's VS list with the same name counts as one hole, so
                // four parts sharing the name give the text 4.
                SxEntRPart[] rParts = targetEnt.getVS().getRPartList(transferredInf.name);
                if (rParts == null) return;
                int numHoles = rParts.Length;

                string strNumHoles = numHoles.ToString();

                // A temporary 2D circle at the part origin, sized by holeSize, is what the
                // dimension is built from.
                SxEntSeg temp1Seg = SxEntSeg.createCircle2D(sxPos, holeSize);

                if (temp1Seg == null)
                {
                    // Thrown here so that the general catch reports it like any other unexpected
                    // error.
                    throw new ArgumentException("２Ｄ円セグメントの作成に失敗しました。");
                }

                SxPos originPos = SxSys.getPos();
                // The dimension is placed at a newly picked position, not at the part origin.
                targetEnt = SxEntSeg.createDiameterDimLead(temp1Seg, originPos, diaOption);

                if (targetEnt == null)
                {
                    MessageHelper.ShowError("直径寸法作成に失敗しました。");
                    // The temporary circle is removed on this failure path too.
                    temp1Seg.delete();
                    return;
                }


                // disp true, mark3 at 6 and the hole count in str_num set this text apart from the
                // one OnlyR sets; val_refer is false here.
                dimValueAtr.bwordexist = false;
                dimValueAtr.correctline = false;
                dimValueAtr.dimval_type = false;
                dimValueAtr.disp = true;
                dimValueAtr.dwordexist = false;
                dimValueAtr.frame = false;
                dimValueAtr.fwordexist = false;
                dimValueAtr.hmword = "";
                dimValueAtr.mark1 = false;
                dimValueAtr.mark2 = 0;
                dimValueAtr.mark3 = 6;
                dimValueAtr.str_num = strNumHoles;
                dimValueAtr.tol_refer = false;
                dimValueAtr.tolexist = 0;
                dimValueAtr.underline = false;
                dimValueAtr.val_refer = false;

                targetEnt.editDimText(dimValueAtr, dimOptEdit);
                // The temporary circle is removed only once the dimension text has been set.
                temp1Seg.delete();

            }
            catch (SxException sxEx)
            {
                MessageHelper.ShowError("iCAD SX エラー: " + sxEx.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }

        /// <summary>
        /// Hatches two opposite quarters of the selected circle or arc: a quarter sector in the
        /// first quadrant is hatched, then a copy is rotated 180 degrees about the center.
        /// </summary>
        public static void PinHoleHatch()
        {
            try
            {
                SxEntSeg targetEnt = null;
                SxOptDiameterDim diaOption = new SxOptDiameterDim();
                SxDimValueAtr dimValueAtr = new SxDimValueAtr();
                SxOptDimEdit dimOptEdit = new SxOptDimEdit();

                if (CheckActiveWindow() == null) return;

                // 選択した要素を取得
                targetEnt = (SxEntSeg)SxSys.getEnt(0);
                if (targetEnt == null) return;

                (SxPos center, double radius)? info = GetInfCircleAndArc(targetEnt);
                if (!info.HasValue)
                {
                    MessageHelper.ShowError("選択した要素は円または円弧ではありません。");
                    return;
                }

                var (center, radius) = info.Value;


                // The two lines run from the center along +x and +y for one radius; for example,
                // center (10,20) and radius 5 give ends (15,20) and (10,25).
                SxPos sp1 = new SxPos(center.x, center.y, center.z);
                SxPos ep1 = new SxPos(center.x + radius, center.y, center.z);
                SxEntSeg line1 = SxEntSeg.createLine2D(sp1, ep1);
                if (line1 == null)
                {
                    MessageHelper.ShowError("水平直線の作成に失敗しました。");
                    return;
                }

                SxPos sp2 = new SxPos(center.x, center.y, center.z);
                SxPos ep2 = new SxPos(center.x, center.y + radius, center.z);
                SxEntSeg line2 = SxEntSeg.createLine2D(sp2, ep2);
                if (line2 == null)
                {
                    MessageHelper.ShowError("垂直直線の作成に失敗しました。");
                    return;
                }

                // The arc spans 0 to 90 degrees so that, with the two lines, it closes the
                // first-quadrant boundary; it receives radius * 2 as its size argument.
                SxEntSeg arc = SxEntSeg.createArc2D(center, radius * 2, 0, 90);
                if (arc == null)
                {
                    MessageHelper.ShowError("円弧の作成に失敗しました。");
                    return;
                }

                SxEntSeg[] border = { line1, line2, arc };
                // Pattern 1 at 45 degrees with 0.1 spacing and 0.3 pen scale is passed to
                // createHatch2D as is.
                int patType = 1;
                double angle = 45;
                double spacing = 0.1;
                double penScale = 0.3;
                SxEntSeg hatchEnt = SxEntSeg.createHatch2D(border, patType, angle, spacing, penScale);
                if (hatchEnt == null)
                {
                    MessageHelper.ShowError("ハッチングの作成に失敗しました。");
                    return;
                }

                // The boundary segments are erased once the hatch exists, which leaves only the
                // hatch.
                SxEnt.erase(border);
                // hatchEnt is replaced by the rotated copy, which lands in the quadrant opposite
                // the first one, from 180 to 270 degrees.
                hatchEnt = (SxEntSeg)hatchEnt.copy2DRotate(center, 180, true, true, true);

                if (hatchEnt == null)
                {
                    MessageHelper.ShowError("ハッチングの回転コピーに失敗しました。");
                }
            }
            catch (SxException sxEx)
            {
                MessageHelper.ShowError("iCAD SX エラー: " + sxEx.Message);
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError("予期しないエラーが発生しました: " + ex.Message);
            }
        }



        // --- ユーティリティ ---

        public static SxWindow CheckActiveWindow()
        {
            // Returns null when no window is active, after showing the error; callers must check
            // the result themselves.
            SxWindow activeWindow = SxWindow.getActive();
            if (activeWindow == null)
            {
                MessageHelper.ShowError("iCADにアクティブなウィンドウが開かれていません: ");
            }

            return activeWindow;
        }

        /// <summary>
        /// Accepts 2D and 3D circles and arcs; any other geometry, such as a line, or a null
        /// segment or geometry gives null.
        /// </summary>
        private static double? GetRadius(SxEntSeg seg)
        {
            if (seg == null) return null;

            SxGeom geom = seg.getGeom();
            if (geom == null) return null;

            switch (geom)
            {
                case SxGeomCircle2D c:
                    return c.radius;
                case SxGeomCircle3D c:
                    return c.radius;
                case SxGeomArc2D arc:
                    return arc.radius;
                case SxGeomArc3D arc:
                    return arc.radius;
            }


            return null;
        }

        /// <summary>
        /// Uses the same type test as GetRadius, but also returns the center cp, which PinHoleHatch
        /// needs to place its boundary.
        /// </summary>
        private static (SxPos center, double radius)? GetInfCircleAndArc(SxEntSeg seg)
        {
            if (seg == null) return null;

            SxGeom geom = seg.getGeom();
            if (geom == null) return null;

            switch (geom)
            {
                case SxGeomCircle2D c:
                    return (c.cp, c.radius);
                case SxGeomCircle3D c:
                    return (c.cp, c.radius);
                case SxGeomArc2D arc:
                    return (arc.cp, arc.radius);
                case SxGeomArc3D arc:
                    return (arc.cp, arc.radius);
            }

            return null;
        }
    }
}
