/*
 * Turns a DimCommandOptions object into an ordered array of command strings for one dimensioning
 * function. Build dispatches on Kind to one private builder per function. Each builder starts its
 * list with a fixed header token, then appends tokens chosen by Orientation and by the option
 * flags in a fixed order. Shared helpers produce the orientation token, the prefix-symbol tokens
 * for linear, diameter and radius dimensions, and the tolerance token, so those pieces are formed
 * the same way wherever they appear. The class keeps no state, and every call builds a new list
 * from the options it is given.
 */
using System;
using System.Collections.Generic;

namespace DimensioningTool
{
    /// <summary>
    /// 寸法機能のコマンド列を生成するビルダー
    /// </summary>
    public static class DimCommandBuilder
    {
        /// <summary>
        /// The attribute argument is passed on only to the surface-mark builder, whose Cut case
        /// reads text height and width ratio from it, so a caller building that case must supply
        /// it. Standard, Series and Acc share one builder. A Kind with no case returns an empty
        /// array rather than null.
        /// </summary>
        public static string[] Build(DimCommandOptions o, sxnet.SxDraftAtr atr = null)
        {
            switch (o.Kind)
            {
                case DimKind.Standard:
                case DimKind.Series:
                case DimKind.Acc:
                    return BuildDimensionCommands(o);
                case DimKind.SerEdit: return BuildSerEditCommands(o);
                case DimKind.AccEdit: return BuildAccEditCommands(o);
                case DimKind.Dia: return BuildDiaCommands(o);
                case DimKind.Dia2Pt: return BuildDia2PtCommands(o);
                case DimKind.Rad: return BuildRadCommands(o);
                case DimKind.Chamfer: return BuildChamferCommands(o);
                case DimKind.EditPosition: return BuildEditPositionCommands(o);
                case DimKind.EditText: return BuildEditTextCommands(o);
                case DimKind.Surf: return BuildSurfCommands(o, atr);
                case DimKind.GeoTol: return BuildGeoTolCommands(o);
                case DimKind.Drawing: return BuildFixDimCommands(o);
                case DimKind.View: return BuildViewCommands(o);
                default: return Array.Empty<string>();
            }
        }

        // --- 寸法記入系: DIMLIN ---
        private static string[] BuildDimensionCommands(DimCommandOptions o)
        {
            // Tokens are appended in this order: the input-method header for the kind, then the
            // position mode, the orientation (Standard and Series only), the tolerance, the prefix
            // symbol, and last the kind-specific switches. For the position mode, IsPosFree is
            // checked before IsPosAlign, and ";IVL" is written when neither is set.
            var cmds = new List<string>();

            // 入力方法
            switch (o.Kind)
            {
                case DimKind.Standard: cmds.Add(";DIMLIN;STA"); break;
                case DimKind.Series:   cmds.Add(";DIMLIN;CHA;CRT"); break;
                case DimKind.Acc:      cmds.Add(";DIMLIN;SUP;CRT"); break;
            }

            // 位置モード
            cmds.Add(o.IsPosFree ? ";OPT" : o.IsPosAlign ? ";ILN" : ";IVL");

            // 方向 (標準/連続)
            if (o.Kind == DimKind.Standard || o.Kind == DimKind.Series)
            {
                cmds.Add(ToOrientationCmd(o.Orientation));
            }

            // 公差文字
            cmds.AddRange(GetToleranceCommands(o.TolText));

            // 寸法記号（種別接頭文字）
            cmds.AddRange(GetDimPrefixCommands(o));

            // The text-position and terminal switches are written for Standard only when the
            // position mode is free. In aligned or spaced mode they are left out.
            if (o.Kind == DimKind.Standard && o.IsPosFree)
            {
                cmds.Add("@I" + (o.StdTextPosOn ? "ON" : "OFF") + " ;OPTS");
                cmds.Add("@I" + (o.StdTermNoteOn ? "ON" : "OFF") + " ;OPTK");
            }

            // Series always adds the line mode and the auto-fix switch. For example,
            // SerIsSingleLine false and SerAutoFixOn true give ";DBL" and then "@ION ;ACO".
            if (o.Kind == DimKind.Series)
            {
                cmds.Add(o.SerIsSingleLine ? ";SNG" : ";DBL");
                cmds.Add("@I" + (o.SerAutoFixOn ? "ON" : "OFF") + " ;ACO");
            }

            if (o.Kind == DimKind.Acc)
            {
                // Acc writes three extra tokens in vertical mode and a single ";SSDV" otherwise,
                // so AccDispZero and AccAutoAlignOn take effect only when AccIsVertical is set.
                if (o.AccIsVertical)
                {
                    cmds.Add(";SRDV");
                    cmds.Add(o.AccDispZero ? ";DZE" : ";NZE");
                    cmds.Add("@I" + (o.AccAutoAlignOn ? "ON" : "OFF") + " ;ACO");
                }
                else
                {
                    cmds.Add(";SSDV");
                }
            }

            return cmds.ToArray();
        }

        // --- 連続寸法編集 ---
        private static string[] BuildSerEditCommands(DimCommandOptions o)
        {
            // Center selects ";JHS" and Add selects ";ADD". Every other orientation, not only Del,
            // falls through to ";DEL".
            var cmds = new List<string>
            {
                ";DIMLIN;CHA",
                o.Orientation == DimOrientation.Center ? ";JHS"
                : o.Orientation == DimOrientation.Add ? ";ADD"
                : ";DEL"
            };
            return cmds.ToArray();
        }

        // --- 合成寸法編集 ---
        private static string[] BuildAccEditCommands(DimCommandOptions o)
        {
            // An orientation other than Fix, Add, Del or Bend leaves only the header. Under Bend,
            // AccAssistAdd is checked before AccAssistDel, and ";HED" results when neither is set.
            var cmds = new List<string> { ";DIMLIN;SUP" };
            if (o.Orientation == DimOrientation.Fix)
            {
                cmds.Add(";DCO");
                cmds.Add(o.AccFixAlignOn ? ";COG" : ";COC");
            }
            else if (o.Orientation == DimOrientation.Add) cmds.Add(";ADD");
            else if (o.Orientation == DimOrientation.Del)
            {
                cmds.Add(";DEL");
                cmds.Add(o.AccDeleteOnly ? ";SEL" : ";ALL");
            }
            else if (o.Orientation == DimOrientation.Bend)
            {
                cmds.Add(";HJS");
                cmds.Add(o.AccAssistAdd ? ";HAD" : o.AccAssistDel ? ";HDL" : ";HED");
            }
            return cmds.ToArray();
        }

        // --- 径寸法（円） ---
        private static string[] BuildDiaCommands(DimCommandOptions o)
        {
            // Every orientation branch is followed by the same tail: prefix symbol, tolerance from
            // DiaTolText, quantity and the closing ":". An unlisted orientation therefore still
            // yields the header plus that tail.
            var cmds = new List<string> { ";DIMARC;DIA" };

            if (o.Orientation == DimOrientation.Both)
            {
                cmds.Add(";BOT");
                cmds.Add("@I" + (o.DiaTextFreeOn ? "ON" : "OFF") + " ;OPTS");
                cmds.Add("@I" + (o.DiaAngleOn ? "ON" : "OFF") + " ;OPKA");
                // The angle text is checked with IsNullOrEmpty, so a value of only spaces is
                // written between the slashes as it is, while null or empty becomes ".ANG / /".
                cmds.Add(string.IsNullOrEmpty(o.DiaAngleText) ? ".ANG / /" : ".ANG /" + o.DiaAngleText + "/");
                cmds.Add("@I" + (o.DiaTermFollowOn ? "ON" : "OFF") + " ;OPTK");
            }
            else if (o.Orientation == DimOrientation.OneSide)
            {
                cmds.Add(";OSID");
                cmds.Add("@I" + (o.DiaTextFreeOn ? "ON" : "OFF") + " ;OPTS");
                cmds.Add("@I" + (o.DiaAngleOn ? "ON" : "OFF") + " ;OPKA");
                cmds.Add(string.IsNullOrEmpty(o.DiaAngleText) ? ".ANG / /" : ".ANG /" + o.DiaAngleText + "/");
            }
            else if (o.Orientation == DimOrientation.Lin)
            {
                cmds.Add(";LIN");
                cmds.Add("@I" + (o.DiaAngleOn ? "ON" : "OFF") + " ;OPKA");
                cmds.Add(string.IsNullOrEmpty(o.DiaAngleText) ? ".ANG / /" : ".ANG /" + o.DiaAngleText + "/");
            }
            else if (o.Orientation == DimOrientation.NoLin)
            {
                cmds.Add(";NODST");
            }
            else if (o.Orientation == DimOrientation.CenterLin)
            {
                // The centre-line case reuses the two-point position flags Dia2PtPosFree and
                // Dia2PtPosAlign, with free taking precedence and ";IVL" as the fallback. The two
                // follow-on switches are written only in free mode.
                cmds.Add(";CLN");
                cmds.Add(o.Dia2PtPosFree ? ";OPT" : o.Dia2PtPosAlign ? ";ILN" : ";IVL");
                if (o.Dia2PtPosFree)
                {
                    cmds.Add("@I" + (o.DiaTextFreeOn ? "ON" : "OFF") + " ;OPTS");
                    cmds.Add("@I" + (o.DiaTermFollowOn ? "ON" : "OFF") + " ;OPTK");
                }
            }

            cmds.AddRange(GetDiaPrefixCommands(o));
            cmds.AddRange(GetToleranceCommands(o.DiaTolText));
            // A blank quantity, including one of only spaces, is sent as ".KOSU / /". Otherwise
            // the text is wrapped in slashes untrimmed, so "2" gives ".KOSU /2/".
            cmds.Add(string.IsNullOrWhiteSpace(o.DiaQtyText) ? ".KOSU / /" : ".KOSU /" + o.DiaQtyText + "/");
            cmds.Add(":");
            return cmds.ToArray();
        }

        // --- 径寸法（2点指定）---
        private static string[] BuildDia2PtCommands(DimCommandOptions o)
        {
            // Unlike the circle builder, this one always writes a position mode and a linear
            // orientation token. It takes its tolerance from TolText rather than DiaTolText and
            // writes no quantity.
            var cmds = new List<string>
            {
                ";DIMARC;DIA;DPP",
                o.Dia2PtPosFree ? ";OPT" : o.Dia2PtPosAlign ? ";ILN" : ";IVL",
                ToOrientationCmd(o.Orientation)
            };

            if (o.Dia2PtPosFree)
            {
                cmds.Add("@I" + (o.DiaTextFreeOn ? "ON" : "OFF") + " ;OPTS");
                cmds.Add("@I" + (o.DiaTermFollowOn ? "ON" : "OFF") + " ;OPTK");
            }
            cmds.AddRange(GetDiaPrefixCommands(o));
            cmds.AddRange(GetToleranceCommands(o.TolText));
            cmds.Add(":");
            return cmds.ToArray();
        }

        // --- 半径寸法 ---
        private static string[] BuildRadCommands(DimCommandOptions o)
        {
            // The structure mirrors the diameter builder: an orientation-specific block, then the
            // figure-display switch, prefix, tolerance from RadTolText, quantity and the closing
            // ":". Thunder and NoLin each add a single token.
            var cmds = new List<string> { ";DIMARC;RAD" };

            if (o.Orientation == DimOrientation.Standard)
            {
                cmds.Add(";STA");
                cmds.Add("@I" + (o.RadThrCenOn ? "ON" : "OFF") + " ;THR");
                cmds.Add("@I" + (o.RadTextFreeOn ? "ON" : "OFF") + " ;OPTS");
                cmds.Add("@I" + (o.RadAngleOn ? "ON" : "OFF") + " ;OPKA");
                cmds.Add(string.IsNullOrEmpty(o.RadAngleText) ? ".ANG / /" : ".ANG /" + o.RadAngleText + "/");
            }
            else if (o.Orientation == DimOrientation.Thunder) cmds.Add(";LHT");
            else if (o.Orientation == DimOrientation.Lin)
            {
                cmds.Add(";LIN");
                cmds.Add("@I" + (o.RadAngleOn ? "ON" : "OFF") + " ;OPKA");
                cmds.Add(string.IsNullOrEmpty(o.RadAngleText) ? ".ANG / /" : ".ANG /" + o.RadAngleText + "/");
            }
            else if (o.Orientation == DimOrientation.NoLin) cmds.Add(";NODST");
            else if (o.Orientation == DimOrientation.Micro1)
            {
                cmds.Add(";SMF");
                cmds.Add("@I" + (o.RadAngleOn ? "ON" : "OFF") + " ;OPKA");
                cmds.Add(string.IsNullOrEmpty(o.RadAngleText) ? ".ANG / /" : ".ANG /" + o.RadAngleText + "/");
            }
            else if (o.Orientation == DimOrientation.Micro2)
            {
                cmds.Add(";SMS");
                cmds.Add("@I" + (o.RadAngleOn ? "ON" : "OFF") + " ;OPKA");
                cmds.Add(string.IsNullOrEmpty(o.RadAngleText) ? ".ANG / /" : ".ANG /" + o.RadAngleText + "/");
            }
            else if (o.Orientation == DimOrientation.CenterLin)
            {
                cmds.Add(";CLN");
                // Centre-line mode uses its own RadPosFree and RadPosAlign flags, checking free
                // first and falling back to ";IVL" when neither is set.
                cmds.Add(o.RadPosFree ? ";OPT" : o.RadPosAlign ? ";ILN" : ";IVL");
                if (o.RadPosFree)
                {
                    cmds.Add("@I" + (o.RadTextFreeOn ? "ON" : "OFF") + " ;OPTS");
                    cmds.Add("@I" + (o.RadTermFollowOn ? "ON" : "OFF") + " ;OPTK");
                }
            }

            // The display switch is written for every radius orientation, including those with no
            // branch above.
            cmds.Add(o.RadNonFig ? ";NVDSP" : ";VDSP");
            cmds.AddRange(GetRadPrefixCommands(o));
            cmds.AddRange(GetToleranceCommands(o.RadTolText));
            cmds.Add(string.IsNullOrWhiteSpace(o.RadQtyText) ? ".KOSU / /" : ".KOSU /" + o.RadQtyText + "/");
            cmds.Add(":");
            return cmds.ToArray();
        }

        // --- 面取り寸法 ---
        private static string[] BuildChamferCommands(DimCommandOptions o)
        {
            // Chamfer output is always exactly three tokens, and unlike the diameter and radius
            // builders it has no closing ":".
            var cmds = new List<string>
            {
                ";DIMARW",
                o.ChamNonFig ? ";NVDSP" : ";VDSP",
                "@I" + (o.ChamTextFreeOn ? "ON" : "OFF") + " ;OPTS"
            };
            return cmds.ToArray();
        }

        // --- 面粗さ／線記号 ---
        private static string[] BuildSurfCommands(DimCommandOptions o, sxnet.SxDraftAtr atr = null)
        {
            // Each orientation appends one fixed token string except Cut, which appends a block of
            // parameter lines. In that block, height and width ratio come from atr and only PARAM1
            // comes from SurfRghCutText. The F8 format writes eight decimals using the current
            // culture, so a height of 3.5 becomes "..ATRHGT /3.50000000/". For Add, the leader
            // flags are tried in the order arrow, dot, slash, none, and "BAR" is also used when
            // none is set.
            var cmds = new List<string> { ";NSMARK" };
            if (o.Orientation == DimOrientation.Any) cmds.Add(";SIMP;EPS;ATLIN;BAR");
            else if (o.Orientation == DimOrientation.NoCut) cmds.Add(";SIMP;DNT;ATLIN;BAR");
            else if (o.Orientation == DimOrientation.Cut) cmds.AddRange(new[] { ";DETA", "..FONTTP /0/", "..FONTNM //", $"..ATRHGT /{atr.smark.dim_word.height:F8}/", $"..ATRWID /{atr.smark.dim_word.width_ratio:F8}/", "..ATRSLT /0/", "..REMTYP /2/", "..STREAK /0/", "..CIRCUM /0/", "..ARWTYP /1/", "..LEDLIN /0/", "..AIDLIN /0/", "..CUTING //", "..PROWAY //", "..PARAM1 /" + o.SurfRghCutText + "/", "..PARAM2 //", "..PARAM3 //", "..VALUE1 //", "..VALUE2 //", "..VALUE3 //", "..VALUE4 //" });
            else if (o.Orientation == DimOrientation.Pos) cmds.Add(";EDIT;PLA");
            else if (o.Orientation == DimOrientation.Mark) cmds.Add(";EDIT;TXT");
            else if (o.Orientation == DimOrientation.Add) cmds.Add(";LIN;ADD;" + (o.SurfLeaderArrow ? "BAR" : o.SurfLeaderDot ? "DOT" : o.SurfLeaderSlash ? "SBAR" : o.SurfLeaderNone ? "NMK" : "BAR")); //引出線付き指定
            else if (o.Orientation == DimOrientation.Del) cmds.Add(";LIN;DEL");
            // An orientation with no branch returns only ";NSMARK".
            return cmds.ToArray();
        }

        // --- 幾何公差／データム記号 ---
        private static string[] BuildGeoTolCommands(DimCommandOptions o, sxnet.SxDraftAtr atr = null)
        {
            // Both codes are computed before the orientation check but used only in the Standard
            // branch. Either may be an empty string, which is still added to the list as its own
            // entry.
            var geoCode = GetGeoTolCode(o.GeoTolKind);
            var mkCode = GetGeoTolMkCode(o);
            var cmds = new List<string> { ";GEOTOL" };
            if (o.Orientation == DimOrientation.Standard)
            {
                // The mode flags are tried in the order Std, Dim, Add. When none is set, no mode
                // token is written and the code tokens follow the header directly.
                if (o.GeoTolStd) cmds.Add(";GEO;STA");
                else if (o.GeoTolDim) cmds.Add(";GEO;DIME");
                else if (o.GeoTolAdd) cmds.Add(";GEW;ADD");
                // When GeoTolDatumFlag is false, all three datum fields are written blank whatever
                // their texts hold. With the flag set, each blank datum is still written as a
                // space between slashes.
                cmds.AddRange(new[]{geoCode,mkCode,
                    string.IsNullOrWhiteSpace(o.GeoTolValue)?".TOL / /":".TOL /"+o.GeoTolValue+"/",
                    string.IsNullOrWhiteSpace(o.GeoTolRange)?".HANI / /":".HANI /"+o.GeoTolRange+"/",
                    string.IsNullOrWhiteSpace(o.GeoTolPart)?".BUBUN / /":".BUBUN /"+o.GeoTolPart+"/",
                    o.GeoTolDatumFlag?(string.IsNullOrWhiteSpace(o.GeoTolDatum1)?".DTM1 / /":".DTM1 /"+o.GeoTolDatum1+"/"):".DTM1 / /",
                    o.GeoTolDatumFlag?(string.IsNullOrWhiteSpace(o.GeoTolDatum2)?".DTM2 / /":".DTM2 /"+o.GeoTolDatum2+"/"):".DTM2 / /",
                    o.GeoTolDatumFlag?(string.IsNullOrWhiteSpace(o.GeoTolDatum3)?".DTM3 / /":".DTM3 /"+o.GeoTolDatum3+"/"):".DTM3 / /"});
            }
            else if (o.Orientation == DimOrientation.Mark)
            {
                // Datum mode follows the same pattern with two mode flags and a single symbol
                // field. With neither flag set, only the symbol line follows the header.
                if (o.GeoDatumStd) cmds.Add(";DAT;STA");
                else if (o.GeoDatumDim) cmds.Add(";DAT;DIME");
                cmds.AddRange(new[] { string.IsNullOrWhiteSpace(o.GeoDatumSymbol) ? ".SGN / /" : ".SGN /" + o.GeoDatumSymbol + "/" });
            }
            return cmds.ToArray();
        }

        /// <summary>
        /// The kind text is matched by substring in a fixed order and the first hit wins, so the
        /// text need not equal a label exactly; for example, "円筒度" yields ";CYL". An empty or
        /// unmatched text gives an empty code.
        /// </summary>
        private static string GetGeoTolCode(string geoTolKind)
        {
            if(string.IsNullOrEmpty(geoTolKind))return"";
            if(geoTolKind.Contains("真直"))return";STR";
            if(geoTolKind.Contains("平面"))return";PLN";
            if(geoTolKind.Contains("真円"))return";CIR";
            if(geoTolKind.Contains("円筒"))return";CYL";
            if(geoTolKind.Contains("線の輪郭"))return";LOL";
            if(geoTolKind.Contains("面の輪郭"))return";POL";
            if(geoTolKind.Contains("平行"))return";PRL";
            if(geoTolKind.Contains("直角"))return";RAN";
            if(geoTolKind.Contains("傾斜"))return";INC";
            if(geoTolKind.Contains("位置"))return";SIT";
            if(geoTolKind.Contains("同軸")||geoTolKind.Contains("同心"))return";AXI";
            if(geoTolKind.Contains("対称"))return";SYM";
            // The total-runout check comes before the plain one, and the plain check also excludes
            // "全". So "全振れ" yields ";APN" and "円周振れ" yields ";PND".
            if(geoTolKind.Contains("全振"))return";APN";
            if(geoTolKind.Contains("振")&&!geoTolKind.Contains("全"))return";PND";
            return"";
        }

        private static string GetGeoTolMkCode(DimCommandOptions o)
        {
            // Flags are tried in the order None, Phi, SPhi, BallPhi, Squ, and the first one set
            // decides. With none set, the result is empty.
            if(o.GeoTolNone)return";NMK";
            if(o.GeoTolPhi)return";FAIMK";
            if(o.GeoTolSPhi)return";SFAIMK";
            if(o.GeoTolBallPhi)return";QFAIMK";
            if(o.GeoTolSqu)return";SQMK";
            return"";
        }

        // --- 寸法配置設定 ---
        private static string[] BuildEditPositionCommands(DimCommandOptions o)
        {
            // Under Angle, two more tokens follow: EditPositionLength picks ";DMLI" over ";DMAN",
            // and EditPositionAlong picks ";SDIM" over ";HOR". Other orientations without a branch
            // leave only the header.
            var cmds = new List<string> { ";DRFEDT;PLA" };
            if (o.Orientation == DimOrientation.Standard) cmds.Add(";MOV");
            else if (o.Orientation == DimOrientation.Vertical) cmds.Add(";MIRV");
            else if (o.Orientation == DimOrientation.Horizontal) cmds.Add(";MIR");
            else if (o.Orientation == DimOrientation.Center) cmds.Add(";AUTO");
            else if (o.Orientation == DimOrientation.Angle)
            {
                cmds.Add(";ANG");
                cmds.Add(o.EditPositionLength ? ";DMLI" : ";DMAN");
                cmds.Add(o.EditPositionAlong ? ";SDIM" : ";HOR");
            }
            return cmds.ToArray();
        }

        // --- 寸法文字修正 ---
        private static string[] BuildEditTextCommands(DimCommandOptions o)
        {
            // Each listed orientation adds one token, and any other leaves only the header.
            var cmds = new List<string> { ";DRFEDT;TXT" };
            if (o.Orientation == DimOrientation.Standard) cmds.Add(";OCED");
            else if (o.Orientation == DimOrientation.Add) cmds.Add(";ADD");
            else if (o.Orientation == DimOrientation.Del) cmds.Add(";DEL");
            else if (o.Orientation == DimOrientation.Fix) cmds.Add(";HRUL");
            return cmds.ToArray();
        }

        // --- 製面作成 ---
        private static string[] BuildFixDimCommands(DimCommandOptions o)
        {
            // Fix adds one combined token. RefreshNoMesse adds the refresh token followed by three
            // fixed flag lines. Any other orientation returns only ";CRTVW".
            var cmds = new List<string> { ";CRTVW" };
            if (o.Orientation == DimOrientation.Fix)
            {
                cmds.Add(";MENUCVAD;MENUCVAE");
            }
            else if (o.Orientation == DimOrientation.RefreshNoMesse)
            {
                cmds.Add(";MENUCVRE;CVREEXEC");
                cmds.Add("..UPDFLG /1/");
                cmds.Add("..COMFLG /1/");
                cmds.Add("..LINCTR /0/");
            }
            return cmds.ToArray();
        }

        // --- 製図ビューシフト ---
        private static string[] BuildViewCommands(DimCommandOptions o)
        {
            // The list begins with an empty entry, so the result always has at least one element.
            // An unlisted orientation returns only that entry.
            var cmds = new List<string> { "" };
            if (o.Orientation == DimOrientation.Fix) cmds.Add(";VWTRNS");
            else if (o.Orientation == DimOrientation.Del) cmds.Add(";VWERSE;DEL");
            else if (o.Orientation == DimOrientation.Angle) cmds.Add(";VWLOCL;LCLTRN");
            return cmds.ToArray();
        }

        // --- 内部ヘルパ ---
        private static string ToOrientationCmd(DimOrientation ori)
        {
            // Only Horizontal and Vertical map to their own tokens. Every other value, including
            // Center or Both, becomes ";AUTD".
            switch (ori)
            {
                case DimOrientation.Horizontal: return ";HOR";
                case DimOrientation.Vertical: return ";VER";
                default: return ";AUTD"; // 自動
            }
        }

        private static IEnumerable<string> GetDimPrefixCommands(DimCommandOptions o)
        {
            // Free text overrides all fixed symbols. A blank free text falls back to ";NMK".
            // Otherwise two tokens are returned; for example, "M" gives ";NINK" and ".KIGO /M/".
            if (o.DimTxtFree)
            {
                if (string.IsNullOrWhiteSpace(o.DimTxtFreeText))
                    return new[] { ";NMK" };
                return new[] { ";NINK", ".KIGO /" + o.DimTxtFreeText + "/" };
            }

            // The fixed symbols are tried top to bottom and the first flag set decides. When none
            // is set, the result is ";NINK", the same token that precedes a free-text symbol.
            string prefix = o.DimTxtNon ? ";NMK" :
                          o.DimTxtPhi ? ";FAIMK" :
                          o.DimTxtRad ? ";RMK" :
                          o.DimTxtSqu ? ";SQMK" :
                          o.DimTxtThi ? ";TMK" :
                          o.DimTxtMet ? ";CMN" :
                          ";NINK";
            return new[] { prefix };
        }

        private static IEnumerable<string> GetDiaPrefixCommands(DimCommandOptions o)
        {
            if (o.DiaFree)
            {
                if (string.IsNullOrWhiteSpace(o.DiaFreeText))
                    return new[] { ";NMK" };
                return new[] { ";NINK", ".KIGO /" + o.DiaFreeText + "/" };
            }

            // This uses the same scheme as the linear prefix: free text is checked first, then
            // Phi, BallPhi, SPhi, None and M in that order, with ";NINK" when nothing is set.
            string prefix = o.DiaPhi ? ";FAIMK" :
                          o.DiaBallPhi ? ";QFAIMK" :
                          o.DiaSPhi ? ";SFAIMK" :
                          o.DiaNone ? ";NMK" :
                          o.DiaM ? ";MMK" :
                          ";NINK";
            return new[] { prefix };
        }

        private static IEnumerable<string> GetRadPrefixCommands(DimCommandOptions o)
        {
            if (o.RadFree)
            {
                if (string.IsNullOrWhiteSpace(o.RadFreeText))
                    return new[] { ";NMK" };
                return new[] { ";NINK", ".KIGO /" + o.RadFreeText + "/" };
            }

            // Free text is checked first, then R, BallR, SR, None and M in that order, with
            // ";NINK" as the default.
            string prefix = o.RadR ? ";RMK" :
                          o.RadBallR ? ";QRMK" :
                          o.RadSR ? ";SRMK" :
                          o.RadNone ? ";NMK" :
                          o.RadM ? ";MMK" :
                          ";NINK";
            return new[] { prefix };
        }

        /// <summary>
        /// A null, empty or all-space value gives ".TOL / /". Otherwise the text is trimmed and
        /// each slash doubled before wrapping, so " +0.1/-0.2 " becomes ".TOL /+0.1//-0.2/". The
        /// helper always returns exactly one token.
        /// </summary>
        private static IEnumerable<string> GetToleranceCommands(string raw)
        {
            if (string.IsNullOrWhiteSpace(raw))
                return new[] { ".TOL / /" };
            string text = raw.Trim();
            if (text.IndexOf('/') >= 0)
                text = text.Replace("/", "//");
            return new[] { ".TOL /" + text + "/" };
        }
    }
}
