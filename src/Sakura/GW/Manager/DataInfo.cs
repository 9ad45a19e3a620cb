/*
 * Holds one series' settings for a sheet: whether it is used, the data file path and type, the
 * element count per point and the loaded points. Values are plain fields set and read through
 * paired methods, with defaults of unused, CSV file, File data type and two elements per point.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Sakura.GW.Lib;

namespace Sakura.GW.Manager
{
    /// <summary>
    /// シートの1系列のデータ情報（使用有無、データファイル、点列、データ種別）
    /// </summary>
    public class DataInfo
    {
        private bool isUsing = false;
        private string fullPath = null;
        private FILETYPE fileType = FILETYPE.CSV;
        /// <summary>
        /// Stays null until setPoint is called, so callers of getPoint must allow for null.
        /// </summary>
        private List<Point> points = null;
        private DATATYPE dataType = DATATYPE.File;
        private ELEMENTTYPE elementType = ELEMENTTYPE.Two;

        public void setUsing(bool isUsing)
        {
            this.isUsing = isUsing;
        }

        public bool getUsing()
        {
            return isUsing;
        }

        /// <summary>
        /// データファイルを設定する
        /// </summary>
        /// <param name="fullPath">ファイルのフルパス</param>
        /// <param name="type">ファイル種別</param>
        public void setFile(string fullPath, FILETYPE type)
        {
            this.fullPath = fullPath;
            this.fileType = type;
        }

        /// <summary>
        /// データファイルのフォルダとファイル名を返す（未設定のときは空文字列）
        /// </summary>
        public void getFile(out string filePath, out string fileName)
        {
            filePath = "";
            fileName = "";
            if (!string.IsNullOrEmpty(fullPath))
            {
                // GetDirectoryName can return null, for example for a root path, so the folder
                // then falls back to an empty string.
                filePath = Path.GetDirectoryName(fullPath) ?? "";
                fileName = Path.GetFileName(fullPath);
            }
        }

        public FILETYPE getFileType()
        {
            return fileType;
        }

        public void setPoint(List<Point> points)
        {
            // The list is stored by reference, so later changes the caller makes to it are seen
            // here as well.
            this.points = points;
        }

        public List<Point> getPoint()
        {
            return points;
        }

        public void setDataType(DATATYPE type)
        {
            dataType = type;
        }

        public DATATYPE getDataType()
        {
            return dataType;
        }

        /// <summary>
        /// 1点あたりの要素数を設定する（既定はTwo：x,y）
        /// </summary>
        public void setElementType(ELEMENTTYPE type)
        {
            elementType = type;
        }

        public ELEMENTTYPE getElementType()
        {
            return elementType;
        }

        /// <summary>
        /// 同じデータファイルの系列かどうか（パスは大文字小文字を区別しない）。
        /// ファイルが未設定の系列はどれとも一致しない。
        /// </summary>
        public bool compare(DataInfo data)
        {
            // A series with no file set is never treated as the same as any other, not even
            // another series without a file.
            if (data == null || string.IsNullOrEmpty(fullPath) || string.IsNullOrEmpty(data.fullPath))
            {
                return false;
            }
            return string.Equals(fullPath, data.fullPath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
