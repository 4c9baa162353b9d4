/*
 * Reads a Shift_JIS file whose lines are split on commas and tabs, and looks for a HOLE_D_ITEM row
 * of key names followed directly by a HOLE_D_VALUE row of values. When that header matches the
 * given filters, it takes the next DIM_ITEM row after it and the row below that one, and returns
 * eight fixed fields looked up by column name. Only the first matching header is used, and an
 * empty dictionary comes back when none matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DimensioningTool
{
    public static class DimValueCsvLoader
    {
        /// <summary>
        /// CSV から指定条件の穴径寸法ブロック（DimValueSet 相当の辞書）を返す。
        /// 見つからない場合は空辞書を返す。
        /// </summary>
        public static Dictionary<string, string> LoadDimBlock(
            string csvFilePath,
            string dType,
            string tapType = null,
            string numTh = null,
            string dirTh = null)
        {
            // Splitting is plain character splitting with no quote handling, so a comma or tab
            // inside a field splits that field into two cells.
            var lines = File.ReadAllLines(csvFilePath, Encoding.GetEncoding("Shift_JIS"))
                            .Select(l => l.Split(new[] { ',', '\t' }))
                            .ToList();

            var result = new Dictionary<string, string>();

            for (int i = 0; i < lines.Count; i++)
            {
                var row = lines[i];
                if (row.Length == 0 || row[0] != "HOLE_D_ITEM") continue;

                var headerKeys = row;
                // The value row must be the very next line; if it is not, this header is skipped
                // and the search continues.
                if (i + 1 >= lines.Count || lines[i + 1][0] != "HOLE_D_VALUE") continue;

                var headerValues = lines[i + 1];
                var headerMap = new Dictionary<string, string>();
                // Column 0 holds the row tag, so pairing starts at 1 and stops at the shorter of
                // the two rows. A repeated key name keeps its last value.
                for (int j = 1; j < headerKeys.Length && j < headerValues.Length; j++)
                    headerMap[headerKeys[j]] = headerValues[j];

                // D_TYPE is always required to match exactly. Each other filter applies only when
                // it is non-empty. For example, with tapType "X" the header needs a TAP_TYPE
                // column equal to "X", while a null tapType ignores that column.
                bool match =
                    headerMap.TryGetValue("D_TYPE", out var dt) && dt == dType &&
                    (string.IsNullOrEmpty(tapType) || (headerMap.TryGetValue("TAP_TYPE", out var tt) && tt == tapType)) &&
                    (string.IsNullOrEmpty(numTh) || (headerMap.TryGetValue("NUM_TH", out var nt) && nt == numTh)) &&
                    (string.IsNullOrEmpty(dirTh) || (headerMap.TryGetValue("DIR_TH", out var dt2) && dt2 == dirTh));

                if (!match) continue;

                int dimItemIndex = -1;
                // The search runs to the end of the file, so it takes the first DIM_ITEM after the
                // header even if that row lies past later HOLE_D_ITEM blocks.
                for (int k = i + 2; k < lines.Count; k++)
                {
                    if (lines[k][0] == "DIM_ITEM")
                    {
                        dimItemIndex = k;
                        break;
                    }
                }
                // break rather than continue: a matching header with no DIM_ITEM pair ends the
                // search with an empty result.
                if (dimItemIndex == -1 || dimItemIndex + 1 >= lines.Count) break;

                var keys = lines[dimItemIndex];
                var values = lines[dimItemIndex + 1];
                foreach (string key in new[]
                {
                    "PRE_CHAR",
                    "SYMBOL",
                    "FIT_SYM",
                    "DIM_VALUE",
                    "BRACKET_FIT",
                    "FIT_VALUE",
                    "AFTER_CHAR",
                    "UNDER_CHAR"
                })
                {
                    // Keys are found by name, so their column order is free. For keys
                    // "DIM_ITEM,SYMBOL,DIM_VALUE" with values "v,S,10", SYMBOL becomes "S",
                    // DIM_VALUE becomes "10", and the other six become empty strings.
                    int idx = Array.IndexOf(keys, key);
                    result[key] = (idx >= 0 && idx < values.Length) ? values[idx] : string.Empty;
                }
                break;
            }

            return result;
        }
    }
}
