/*
 * Keeps a registry of GWXamlDoc instances, each under a unique document name. Callers create a
 * document under a name, find it by name or by instance, list them all, and remove one. Removing a
 * document or disposing the registry also disposes the affected documents.
 */
using System;
using System.Collections.Generic;
using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.Lib;
using System.Windows.Forms;

namespace Sakura.GW.Silverlight.XAML
{
    public class GWXamlCreater : IDisposable
    {
        #region プロパティ
        /// <summary>
        /// Each name maps to exactly one document, and CreateGWXaml refuses a name that is already
        /// present.
        /// </summary>
        private Dictionary<string, GWXamlDoc> GWXamlList = new Dictionary<string, GWXamlDoc>();
        #endregion
        #region メソッド
        public GWXamlDoc CreateGWXaml(string docName)
        {
            // A repeated name throws before anything is added. A null name passes this check and
            // then fails in Dictionary.Add.
            if (GetDocumentByName(docName) != null) { throw new Exception("ドキュメント名が重複しています。"); }
            GWXamlDoc doc = new GWXamlDoc();
            GWXamlList.Add(docName, doc);
            return doc;
        }

        public string GetNameByDocument(GWXamlDoc gwdoc)
        {
            try
            {
                // Scans the entries in order and returns the key of the first value equal to gwdoc
                // under ==. Null means the document is not registered.
                foreach (KeyValuePair<string, GWXamlDoc> de in this.GWXamlList)
                {
                    if (de.Value == gwdoc)
                    {
                        return de.Key;
                    }
                }
                return null;
            }
            catch { return null; }
        }

        public GWXamlDoc GetDocumentByName(string docName)
        {
            try
            {
                // After Dispose the map is null, so this loop throws and the catch returns null
                // for every name.
                foreach (KeyValuePair<string, GWXamlDoc> de in this.GWXamlList)
                {
                    if (de.Key == docName)
                    {
                        return de.Value;
                    }
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 登録されているすべてのドキュメント
        /// </summary>
        public List<GWXamlDoc> GetDocumentAll()
        {
            return new List<GWXamlDoc>(this.GWXamlList.Values);
        }
        #endregion
        #region publicメソッド
        public void RemoveGWXaml(GWXamlDoc gwdoc)
        {
            try
            {
                if (gwdoc == null) { throw new Exception("パラメータが無効です。"); }
                // The map is keyed by name, so the name is found from the instance first. An
                // unregistered document throws before the map or the document is touched.
                string docName = GetNameByDocument(gwdoc);
                if (docName == null) { throw new Exception("指定されたレイヤは作成されていません."); }
                GWXamlList.Remove(docName);
                gwdoc.Dispose();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public void Dispose()
        {
            try
            {
                if (this.GWXamlList != null)
                {
                    // Disposes every document before clearing and dropping the map. A second
                    // Dispose call finds null and does nothing.
                    foreach (KeyValuePair<string, GWXamlDoc> de in this.GWXamlList)
                    {
                        de.Value.Dispose();
                    }
                    this.GWXamlList.Clear();
                    this.GWXamlList = null;
                }
            }
            catch (Exception exp) { }
        }
        #endregion
    }
}
