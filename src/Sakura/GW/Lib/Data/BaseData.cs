/*
 * Base for file-backed point series: it keeps a file location, a row limit and a per-point element
 * count, and holds the point list that subclasses read from or write to that file. SetLimit and
 * SetElementCount reject out-of-range values by returning false and keep the old value, and
 * Dispose deletes the file and resets the location and data.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Sakura.GW.Lib.Data
{
    /// <summary>
    /// ファイルに置かれた点列のデータアクセスの基底クラス。
    /// 場所、登録数の上限、1点の要素数と、格納する点列を保持する。
    /// </summary>
    public abstract class BaseData : IDataAccess
    {
        /// <summary>フォルダ</summary>
        protected string filePath = "";
        /// <summary>ファイル名</summary>
        protected string fileName = "";
        /// <summary>登録数の上限（既定は上限なし）</summary>
        protected int limit = int.MaxValue;
        /// <summary>1点の要素数（1:x, 2:x,y, 3:x,y,z）</summary>
        protected int elementCount = 2;
        /// <summary>格納する点列</summary>
        protected List<Point> data = null;

        /// <summary>
        /// ファイルのフルパス（場所が未設定のときは空文字列）
        /// </summary>
        protected string FullPath
        {
            get
            {
                // With no file name there is no path at all, even if a folder is set; with an
                // empty folder Path.Combine returns the file name alone.
                if (string.IsNullOrEmpty(fileName))
                {
                    return "";
                }
                return Path.Combine(filePath ?? "", fileName);
            }
        }

        /// <summary>
        /// 場所を設定する。フォルダ、ファイル名の順に受け取る。
        /// </summary>
        /// <returns>ファイルが存在するときtrue</returns>
        public bool SetLocation(string filePath, string fileName)
        {
            this.filePath = filePath ?? "";
            this.fileName = fileName ?? "";
            // Null arguments become empty strings, and the return value reports only whether the
            // file exists, so the location is stored even when this returns false.
            return Exist();
        }

        /// <summary>
        /// 場所をファイルのURI（またはパス）で設定する
        /// </summary>
        /// <returns>ファイルが存在するときtrue</returns>
        public bool SetLocation(string URI)
        {
            string path = URI ?? "";
            Uri uri;
            // A file URI is turned into its local path; any other string, including a relative
            // one, is treated as a path as it stands.
            if (Uri.TryCreate(path, UriKind.Absolute, out uri) && uri.IsFile)
            {
                path = uri.LocalPath;
            }
            // For example, the path dir/a.csv splits into folder dir and name a.csv; an empty
            // input leaves both empty, so Exist returns false.
            return SetLocation(path.Length > 0 ? Path.GetDirectoryName(path) : "", Path.GetFileName(path));
        }

        public bool SetLimit(int limit)
        {
            // A limit of 0 is accepted; CsvData.Get then returns LimitError on the first non-blank
            // line.
            if (limit < 0)
            {
                return false;
            }
            this.limit = limit;
            return true;
        }

        public bool SetElementCount(int count)
        {
            if (count < 1 || count > 3)
            {
                return false;
            }
            elementCount = count;
            return true;
        }

        public bool Exist()
        {
            string path = FullPath;
            return path.Length > 0 && File.Exists(path);
        }

        /// <summary>
        /// 格納する点列を設定する
        /// </summary>
        public void setData(List<Point> data)
        {
            this.data = data;
        }

        /// <summary>
        /// 格納するデータを設定する（点列以外は受け付けない）
        /// </summary>
        public bool Set(DataWrapper data)
        {
            if (data == null || data.type != WRP_TYPE.POINT || data.GetPointList() == null)
            {
                return false;
            }
            setData(data.GetPointList());
            return true;
        }

        /// <summary>
        /// 使用を終える：場所のファイルを削除し、保持する点列と場所を手放す
        /// </summary>
        /// <returns>ファイルを削除できないときfalse</returns>
        public bool Dispose()
        {
            bool ret = true;
            try
            {
                // The fields are reset even when deletion throws, so the object always ends with
                // no data and no location.
                if (Exist())
                {
                    File.Delete(FullPath);
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            data = null;
            filePath = "";
            fileName = "";
            return ret;
        }

        public abstract DataWrapper Get();

        public abstract DataError Store();
    }
}
