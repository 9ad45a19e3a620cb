/*
 * Stores the items of a laid-out chart, grouped first by series number and then by object kind,
 * each group a list kept in insertion order. The set methods append through add, or for axes
 * replace an existing entry of the same axis, and create the per-series and per-kind containers on
 * first use. The get methods only read, and return null when a series, kind or index is absent.
 * Axis and tick entries also record their AXIS and ADDITION so they can be filtered later, while
 * other kinds are addressed purely by position.
 */
using System.Collections.Generic;

namespace Sakura.GW.Lib.Graph {
    /// <summary>
    /// チャートのアイテムを系列毎に保持するクラス
    /// </summary>
    public class Chart : IChartParamAccess {
        /// <summary>
        /// 保持するアイテム（軸・補助軸はその軸と種類も持つ）
        /// </summary>
        private class Entry {
            /// <summary>
            /// Held as object so one list type can hold every item kind; the typed getters cast
            /// back with as, which yields null if the stored kind does not match.
            /// </summary>
            public object item;
            /// <summary>
            /// Set only for axis and additional entries; every other kind stores AXIS.Nothing and
            /// ADDITION.Nothing.
            /// </summary>
            public AXIS axis;
            public ADDITION addition;
        }

        /// <summary>
        /// 系列 → 種類 → アイテム（格納順）
        /// </summary>
        private Dictionary<int, Dictionary<OBJECTKIND, List<Entry>>> seriesItems = new Dictionary<int, Dictionary<OBJECTKIND, List<Entry>>>();

        #region 設定

        /// <summary>
        /// 軸のセット（X, Y, Zのうちまだ無い最初の軸とする）
        /// </summary>
        public bool setAxis(int series, AxisItem item) {
            // Tries the axes in X, Y, Z order: with X already set for the series, the item becomes
            // Y; when all three exist the method returns false and stores nothing.
            foreach (AXIS axis in new AXIS[] { AXIS.X, AXIS.Y, AXIS.Z }) {
                if (getAxis(series, axis) == null) {
                    return setAxis(series, axis, item);
                }
            }
            return false;
        }

        /// <summary>
        /// 指定の軸のセット（既にあれば置き換える）
        /// </summary>
        public bool setAxis(int series, AXIS type, AxisItem item) {
            // AXIS.Nothing is refused, so getAxis asked for Nothing never finds an entry.
            if (item == null || type == AXIS.Nothing) {
                return false;
            }
            List<Entry> list = getList(series, OBJECTKIND.Axis, true);
            if (list == null) {
                return false;
            }
            // Dropping any earlier entry for the same axis keeps at most one per axis; the
            // replacement goes to the end of the list, so an axis's position in the list is not
            // stable.
            list.RemoveAll(e => e.axis == type);
            list.Add(new Entry { item = item, axis = type });
            return true;
        }

        /// <summary>
        /// 補助軸のセット（軸・種類の指定無し）
        /// </summary>
        public bool setAdditional(int series, AdditionalItem item) {
            return setAdditional(series, AXIS.Nothing, ADDITION.Nothing, item);
        }

        /// <summary>
        /// 軸と種類を指定した補助軸の追加
        /// </summary>
        public bool setAdditional(int series, AXIS type, ADDITION index, AdditionalItem item) {
            // Unlike setAxis, repeated calls never replace: many entries may share the same axis
            // and kind, which is how one axis gets many ticks.
            return add(series, OBJECTKIND.Additional, item, type, index);
        }

        public bool setVertex(int series, VertexItem item) {
            return add(series, OBJECTKIND.Vertex, item, AXIS.Nothing, ADDITION.Nothing);
        }

        public bool setLine(int series, LineItem item) {
            return add(series, OBJECTKIND.Line, item, AXIS.Nothing, ADDITION.Nothing);
        }

        public bool setText(int series, TextItem item) {
            return add(series, OBJECTKIND.Text, item, AXIS.Nothing, ADDITION.Nothing);
        }

        public bool setBar(int series, BarItem item) {
            return add(series, OBJECTKIND.Bar, item, AXIS.Nothing, ADDITION.Nothing);
        }

        #endregion

        #region 取得

        public AxisItem getAxis(int series, AXIS type) {
            List<Entry> list = getList(series, OBJECTKIND.Axis, false);
            if (list != null) {
                // Find returns the first match, which is also the only one because setAxis removes
                // duplicates.
                Entry entry = list.Find(e => e.axis == type);
                if (entry != null) {
                    return entry.item as AxisItem;
                }
            }
            return null;
        }

        public AdditionalItem getAdditional(int series, int index) {
            // The index runs over all additional entries of the series in insertion order,
            // whatever their axis or kind.
            return get(series, OBJECTKIND.Additional, index) as AdditionalItem;
        }

        /// <summary>
        /// 指定の軸・種類の補助軸を格納順に取得（無ければ空のリスト）
        /// </summary>
        public List<AdditionalItem> getAdditional(int series, AXIS type, ADDITION index) {
            List<AdditionalItem> ret = new List<AdditionalItem>();
            List<Entry> list = getList(series, OBJECTKIND.Additional, false);
            if (list != null) {
                foreach (Entry e in list) {
                    // Entries stored through the one-item overload carry Nothing for both values
                    // and match only a query for Nothing, Nothing.
                    if (e.axis == type && e.addition == index) {
                        ret.Add(e.item as AdditionalItem);
                    }
                }
            }
            return ret;
        }

        public VertexItem getVertex(int series, int index) {
            return get(series, OBJECTKIND.Vertex, index) as VertexItem;
        }

        public LineItem getLine(int series, int index) {
            return get(series, OBJECTKIND.Line, index) as LineItem;
        }

        public TextItem getText(int series, int index) {
            return get(series, OBJECTKIND.Text, index) as TextItem;
        }

        public BarItem getBar(int series, int index) {
            return get(series, OBJECTKIND.Bar, index) as BarItem;
        }

        /// <summary>
        /// 系列が持つ指定種類のアイテム数
        /// </summary>
        public int count(int series, OBJECTKIND objKind) {
            // Reading never creates containers, so counting an unknown series or kind gives 0.
            List<Entry> list = getList(series, objKind, false);
            return (list != null) ? list.Count : 0;
        }

        #endregion

        #region 内部処理

        private List<Entry> getList(int series, OBJECTKIND objKind, bool create) {
            // A negative series or the kind Nothing is rejected even when create is true, which is
            // why every setter returns false for them.
            if (series < 0 || objKind == OBJECTKIND.Nothing) {
                return null;
            }
            Dictionary<OBJECTKIND, List<Entry>> kinds;
            if (!seriesItems.TryGetValue(series, out kinds)) {
                if (!create) {
                    return null;
                }
                kinds = new Dictionary<OBJECTKIND, List<Entry>>();
                seriesItems.Add(series, kinds);
            }
            List<Entry> list;
            // With create false and the series present but the kind absent, TryGetValue leaves
            // list null and null is returned.
            if (!kinds.TryGetValue(objKind, out list) && create) {
                list = new List<Entry>();
                kinds.Add(objKind, list);
            }
            return list;
        }

        private bool add(int series, OBJECTKIND objKind, object item, AXIS axis, ADDITION addition) {
            // A null item is refused before any container is created, so a failed add leaves the
            // dictionaries unchanged.
            List<Entry> list = (item != null) ? getList(series, objKind, true) : null;
            if (list == null) {
                return false;
            }
            list.Add(new Entry { item = item, axis = axis, addition = addition });
            return true;
        }

        private object get(int series, OBJECTKIND objKind, int index) {
            List<Entry> list = getList(series, objKind, false);
            // Out-of-range indexes, negative ones included, give null instead of throwing.
            if (list == null || index < 0 || index >= list.Count) {
                return null;
            }
            return list[index].item;
        }

        #endregion
    }
}
