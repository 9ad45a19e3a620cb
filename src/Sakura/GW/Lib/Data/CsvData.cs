/*
 * Reads and writes a point series as a text file of comma-separated numbers, one point per line
 * and elementCount values per line. Get parses the whole file and only on success replaces the
 * stored points and returns them; any problem returns a wrapper holding an error code and no list.
 * Store writes the stored points back out, so a file written with one element count must be read
 * with the same count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Sakura.GW.Lib.Data
{
    /// <summary>
    /// 点列のCSVファイル：1行1点、1行にSetElementCount個の数値（x / x,y / x,y,z）。
    /// 空行は読み飛ばす。
    /// </summary>
    public class CsvData : BaseData
    {
        /// <summary>
        /// ファイルを読み、点列を返す。
        /// 開けないときOpenError、数値でない・個数が違う行はFormatError、上限を超える行数はLimitError。
        /// </summary>
        public override DataWrapper Get()
        {
            List<Point> list = new List<Point>();
            StreamReader reader;
            try
            {
                // Any failure to open, including the empty path BaseData gives when no location is
                // set, is reported as OpenError.
                reader = new StreamReader(FullPath, Encoding.UTF8);
            }
            catch (Exception)
            {
                return new DataWrapper(WRP_TYPE.POINT, DataError.OpenError, null);
            }
            using (reader)
            {
                string line;
                while (true)
                {
                    try
                    {
                        line = reader.ReadLine();
                    }
                    catch (IOException)
                    {
                        return new DataWrapper(WRP_TYPE.POINT, DataError.ReadError, null);
                    }
                    if (line == null)
                    {
                        break;
                    }
                    // Blank or whitespace-only lines are skipped before the limit check, so they
                    // never count toward the limit.
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    // The check runs before a line is added: with a limit of 2, the third
                    // non-blank line returns LimitError.
                    if (list.Count >= limit)
                    {
                        return new DataWrapper(WRP_TYPE.POINT, DataError.LimitError, null);
                    }
                    Point pt;
                    if (!parseLine(line, out pt))
                    {
                        return new DataWrapper(WRP_TYPE.POINT, DataError.FormatError, null);
                    }
                    list.Add(pt);
                }
            }
            setData(list);
            return new DataWrapper(list);
        }

        /// <summary>
        /// 1行を要素数分の数値として読む
        /// </summary>
        private bool parseLine(string line, out Point pt)
        {
            pt = new Point();
            string[] items = line.Split(',');
            if (items.Length != elementCount)
            {
                return false;
            }
            double[] val = new double[3];
            for (int i = 0; i < items.Length; i++)
            {
                // InvariantCulture fixes the decimal separator to a period whatever the machine's
                // locale, which matters because a comma already separates values.
                if (!double.TryParse(items[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out val[i]))
                {
                    return false;
                }
            }
            pt = new Point(val[0], val[1], val[2]);
            return true;
        }

        /// <summary>
        /// setDataまたはSetで与えた点列をファイルに書く（既存のファイルは置き換える）
        /// </summary>
        public override DataError Store()
        {
            if (data == null)
            {
                return DataError.InternalError;
            }
            StreamWriter writer;
            try
            {
                // The false argument overwrites any existing file, and the encoding writes UTF-8
                // without a byte order mark.
                writer = new StreamWriter(FullPath, false, new UTF8Encoding(false));
            }
            catch (Exception)
            {
                return DataError.CreateError;
            }
            try
            {
                using (writer)
                {
                    foreach (Point pt in data)
                    {
                        double[] val = { pt.x, pt.y, pt.z };
                        string[] items = new string[elementCount];
                        for (int i = 0; i < elementCount; i++)
                        {
                            // Only the first elementCount coordinates are written; the R format
                            // writes each double so it parses back to the same value.
                            items[i] = val[i].ToString("R", CultureInfo.InvariantCulture);
                        }
                        writer.WriteLine(string.Join(",", items));
                    }
                }
            }
            catch (IOException)
            {
                return DataError.WriteError;
            }
            return DataError.NoError;
        }
    }
}
