/*
 * Builds XAML pages through the ISilverlightDrawAccess calls and hands out untyped handles.
 * createDocument returns a GWXamlCreater as the document handle, and createPage and getPage return
 * GWXamlDoc pages from it. Each draw call reads its page from the DrawAttribute's pageHandle and
 * returns the created XML node or graph node as a handle. Those handles can be passed back:
 * redrawPoint and drawBar feed new data into them, and drawPoint links a new point to a previous
 * one. Handle types are checked before use, so a wrong handle gives false or null, and many calls
 * turn exceptions into false.
 */
using System;
using System.Collections.Generic;

using Sakura.GW.AbstractLayer;
using Sakura.GW.AbstractLayer.Draw;
using Sakura.GW.AbstractLayer.Silverlight;
using Sakura.GW.Silverlight.XAML;

using System.Xml;

namespace Sakura.GW.Silverlight.Draw
{
    public class Silverlight_draw : ISilverlightDrawAccess, IDisposable
    {
        /// <summary>
        /// Prefixes for generated shape IDs. With the counters below, the first point is gwPoint_0
        /// and the next gwPoint_1, and bars likewise start at gwBar_0.
        /// </summary>
        private const String ID_POINT = "gwPoint_";
        private const String ID_BAR = "gwBar_";
        /// <summary>
        /// The counters advance on every drawPoint or new drawBar attempt, even one that then
        /// throws, and are never reset.
        /// </summary>
        private int _PointCnt = 0;
        private int _BarCnt = 0;


        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Silverlight_draw()
        {
        }

        public object createDocument()
        {
            GWXamlCreater createrDoc = new GWXamlCreater();
            return createrDoc;
        }

        public bool closeDocument(object handleDoc)
        {
            if (handleDoc is GWXamlCreater)
            {
                GWXamlCreater createrDoc = (handleDoc as GWXamlCreater);
                // Any object other than a creator returns false without disposing anything.
                createrDoc.Dispose();
                return true;
            }
            return false;
        }

        public object createPage(object handleDoc, string pageName)
        {
            if (handleDoc is GWXamlCreater)
            {
                GWXamlCreater createrDoc = (handleDoc as GWXamlCreater);
                // The page is created inside the creator under the given name and returned as the
                // handle the draw calls expect in DrawAttribute.pageHandle.
                GWXamlDoc slPage = createrDoc.CreateGWXaml(pageName);
                
                return slPage;
            }
            return null;
        }

        public bool settingPage(object handlePage, double width, double height)
        {
            if (handlePage is GWXamlDoc)
            {
                GWXamlDoc slPage = (handlePage as GWXamlDoc);
                try
                {
                    // Sets up the page's canvas with the given size; an exception is reported as
                    // false.
                    slPage.CreateCanvasNode(width, height);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        public bool settingAnimation(object handlePage, Int32 rowsCount, double interval, bool smooth, bool repeat, double beginWait, double closeWait, double intervalWait)
        {
            if (handlePage is GWXamlDoc)
            {
                GWXamlDoc slPage = (handlePage as GWXamlDoc);
                try
                {
                    // Passes the animation timing to the page unchanged; exceptions become false.
                    slPage.setAnimationInterval(rowsCount, interval, smooth, repeat, beginWait, closeWait, intervalWait);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        public XmlDocument getPageXmlDoc(object handlePage)
        {
            if (handlePage is GWXamlDoc)
            {
                GWXamlDoc slPage = (handlePage as GWXamlDoc);
                try
                {
                    return slPage.XmlDocument;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        public bool drawTitle(DrawAttribute attr, out object objHandle)
        {
            GWXamlDoc slPage = null;
            objHandle = null;

            if (attr != null && (attr.pageHandle is GWXamlDoc))
            {
                slPage = attr.pageHandle as GWXamlDoc;
                StringAttribute data = attr.getStringAttr(); ;
                if (slPage != null && data != null)
                {
                    if (data.Valid())
                    {
                        try
                        {
                            // Titles differ from drawText only in passing 1 as the extra argument
                            // to CreateLabelShape.
                            XmlNode label = slPage.CreateLabelShape(data, 1);
                            objHandle = label;
                            return true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // An invalid string attribute counts as nothing to draw: the result is
                        // true with a null handle.
                        return true;
                    }
                }
            }
            // false covers a null attribute, a non-page handle, missing string data or an
            // exception while creating the label.
            return false;
        }


        public bool drawText(DrawAttribute attr, out object objHandle)
        {
            GWXamlDoc slPage = null;
            objHandle = null;

            if (attr != null && (attr.pageHandle is GWXamlDoc))
            {
                slPage = attr.pageHandle as GWXamlDoc;
                StringAttribute data = attr.getStringAttr(); ;
                if (slPage != null && data != null)
                {
                    if (data.Valid())
                    {
                        try
                        {
                            XmlNode label = slPage.CreateLabelShape(data);
                            objHandle = label;
                            return true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Entries that are null or lack a page handle or string data are skipped. An entry for
        /// another page stops the batch with false, and labels already drawn stay in place.
        /// </summary>
        public bool drawTextMany(GWXamlDoc slPage, List<DrawAttribute> attrList)
        {
            try
            {
                if (slPage == null) return false;
                if (attrList == null) return false;
                foreach (DrawAttribute attr in attrList)
                {
                    if (attr != null && (attr.pageHandle is GWXamlDoc))
                    {
                        StringAttribute data = attr.getStringAttr(); ;
                        if (data != null)
                        {
                            GWXamlDoc slWkPage = attr.pageHandle as GWXamlDoc;
                            if (slPage != slWkPage)
                            {
                                return false;
                            }
                            if (data.Valid())
                            {
                                object objRet = null;
                                // Validity was checked above, so a false from drawText here means
                                // the label could not be created.
                                if (!drawText(attr, out objRet))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool drawPoint(DrawAttribute attr, object objConnectHandle, LineAttribute lineAttr, out object objPointHandle)
        {
            GWXamlDoc slPage = null;

            if (attr != null && (attr.pageHandle is GWXamlDoc))
            {
                slPage = attr.pageHandle as GWXamlDoc;
                if (slPage != null)
                {
                    PointAttribute data = attr.getPointAttr();
                    if (data != null && data.Valid())
                    {
                        try
                        {
                            PointGraphNode connectGraph = null;
                            // A handle that is not a PointGraphNode, including null, starts a
                            // point with no connection.
                            if (objConnectHandle is PointGraphNode)
                            {
                                connectGraph = objConnectHandle as PointGraphNode;
                            }
                            PointGraphNode pointGraph = slPage.CreatePolylineGraph(data, genPointID(), connectGraph, lineAttr);
                            objPointHandle = pointGraph;
                            return true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            // On failure the handle is null.
            objPointHandle = null;
            return false;
        }

        public bool redrawPoint(DrawAttribute attr, object objHandle)
        {
            GWXamlDoc slPage = null;

            if (attr != null && (attr.pageHandle is GWXamlDoc))
            {
                slPage = attr.pageHandle as GWXamlDoc;
                if (slPage != null)
                {
                    PointAttribute data = attr.getPointAttr();
                    if (data != null && data.Valid() && (objHandle is PointGraphNode))
                    {
                        try
                        {
                            PointGraphNode pointGraph = (objHandle as PointGraphNode);
                            // The existing graph takes the new point data through setNextData, and
                            // no new ID is generated.
                            pointGraph.setNextData(data);
                            return true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return false;
        }


        public bool drawLine(DrawAttribute attr, ref object objHandle)
        {
            GWXamlDoc slPage = null;
            object objTextHandle = null;

            if (attr != null && (attr.pageHandle is GWXamlDoc))
            {
                slPage = attr.pageHandle as GWXamlDoc;
                if (slPage != null)
                {
                    LineAttribute data = attr.getLineAttr();
                    try
                    {
                        if (data != null && data.Valid())
                        {
                            XmlNode lineShape = null;

                            // A null handle makes a new shape. Otherwise the handle must be an
                            // XmlNode from an earlier call, or the as-cast gives null and the call
                            // fails.
                            if (objHandle == null)
                            {
                                lineShape = slPage.CreateLineShape(data);
                            }
                            else
                            {
                                lineShape = objHandle as XmlNode;
                            }
                            if (lineShape != null)
                            {
                                // The attribute's string is drawn as a label beside the line. The
                                // label's outcome and handle are ignored, so the line succeeds
                                // even when the label does not.
                                drawText(attr, out objTextHandle);
                                objHandle = lineShape;
                                return true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Failure clears the caller's handle, even one that was passed in.
            objHandle = null;
            return false;
        }

        /// <summary>
        /// Works like drawLine, but a new shape is created as an axis arrow in the given style.
        /// </summary>
        private bool drawAxisArrowLine(DrawAttribute attr, AxisArrowStyle ArrowStyle, ref object objHandle)
        {
            GWXamlDoc slPage = null;
            object objTextHandle = null;

            if (attr != null && (attr.pageHandle is GWXamlDoc))
            {
                slPage = attr.pageHandle as GWXamlDoc;
                if (slPage != null)
                {
                    LineAttribute data = attr.getLineAttr();
                    try
                    {
                        if (data != null && data.Valid())
                        {
                            XmlNode lineShape = null;

                            if (objHandle == null)
                            {
                                lineShape = slPage.CreateAxisArrowShape(data, ArrowStyle);
                            }
                            else
                            {
                                lineShape = objHandle as XmlNode;
                            }
                            if (lineShape != null)
                            {
                                drawText(attr, out objTextHandle);
                                objHandle = lineShape;
                                return true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            objHandle = null;
            return false;
        }

        public bool drawBar(DrawAttribute attr, ref object objHandle)
        {
            GWXamlDoc slPage = null;
            if (attr != null)
            {
                slPage = (attr.pageHandle as GWXamlDoc);
                if (slPage != null)
                {
                    BarAttribute data = attr.getBarAttr();
                    if (data != null && data.Valid())
                    {
                        try
                        {
                            // A null handle creates a new bar graph with a fresh ID; a
                            // BarGraphNode handle takes the data as its next entry instead.
                            if (objHandle == null)
                            {
                                BarGraphNode barGraph = slPage.CreateBarGraph(data, genBarID());
                                objHandle = barGraph;
                                return true;
                            }
                            else if ((objHandle is BarGraphNode))
                            {
                                BarGraphNode barGraph = (objHandle as BarGraphNode);
                                barGraph.setNextData(data);
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }
            // Returns false when nothing was drawn, including a null attribute, a non-page handle,
            // invalid data or a handle of another type.
            return false;
        }

        public bool drawAxis(DrawAttribute attr, out object objHandle)
        {
            objHandle = null;
            object axisLineHandle;
            AxisAttribute axisAttr = null;
            if (attr == null) return false;
            axisAttr = attr.getAxisAttr();
            if (axisAttr == null) return false;
            if (!(attr.pageHandle is GWXamlDoc)) return false;
            // A new attribute on the same page carries the axis's line settings and the caller's
            // string attribute, so the arrow and its label are drawn together.
            DrawAttribute axisDrawAttr = new DrawAttribute(attr.pageHandle);
            axisDrawAttr.makeLineAttr(attr.getStringAttr(), axisAttr.LineAttr.FormType,
                                            axisAttr.LineAttr.Thickness,
                                            axisAttr.LineAttr.Color,
                                            axisAttr.LineAttr.StartPosition,
                                            axisAttr.LineAttr.EndPosition);
            // Starting from null forces a new arrow shape on every call.
            axisLineHandle = null;
            if (drawAxisArrowLine(axisDrawAttr, axisAttr.ArrowStyle, ref axisLineHandle))
            {
                objHandle = axisLineHandle;
                return true;
            }
            return false;
        }

        public List<object> getPageAll(object handleDoc)
        {
            if (handleDoc is GWXamlCreater)
            {
                GWXamlCreater createrDoc = (handleDoc as GWXamlCreater);
                // A new list is returned, so adding to or removing from it leaves the creator's
                // pages unchanged.
                return new List<object>(createrDoc.GetDocumentAll());
            }
            return null;
        }

        public object getPage(object handleDoc, string pageName)
        {
            if (handleDoc is GWXamlCreater)
            {
                GWXamlCreater createrDoc = (handleDoc as GWXamlCreater);
                // Pages are looked up by the name given to createPage.
                return createrDoc.GetDocumentByName(pageName);
            }
            return null;
        }

        /// <summary>
        /// Removes every shape from the page's canvas; the canvas and its size and background
        /// stay.
        /// </summary>
        public bool clearPage(object handlePage)
        {
            if (handlePage is GWXamlDoc)
            {
                XmlNode canvas = (handlePage as GWXamlDoc).Canvas;
                if (canvas != null)
                {
                    while (canvas.HasChildNodes)
                    {
                        canvas.RemoveChild(canvas.FirstChild);
                    }
                }
                // A page without a canvas still returns true.
                return true;
            }
            return false;
        }

        public bool deletePage(object handleDoc, object handlePage)
        {
            if ((handleDoc is GWXamlCreater) && (handlePage is GWXamlDoc))
            {
                GWXamlCreater createrDoc = (handleDoc as GWXamlCreater);
                try
                {
                    // Any exception while removing the page returns false.
                    createrDoc.RemoveGWXaml(handlePage as GWXamlDoc);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Draws the points in order, each joined to the one before it; one handle per
        /// attribute. Stops at the first point that fails.
        /// </summary>
        public bool drawPointMany(List<DrawAttribute> attrList, LineAttribute lineAttr, out List<object> objHandleList)
        {
            // The output list is never null; after a failure it holds the handles of the points
            // drawn before the failing one.
            objHandleList = new List<object>();
            if (attrList == null) return false;

            object prevHandle = null;
            foreach (DrawAttribute attr in attrList)
            {
                object objHandle = null;
                if (!drawPoint(attr, prevHandle, lineAttr, out objHandle))
                {
                    return false;
                }
                objHandleList.Add(objHandle);
                // Each new point links to the previous handle: with three attributes, the second
                // joins the first and the third joins the second.
                prevHandle = objHandle;
            }
            return true;
        }

        /// <summary>
        /// Draws a new line for each attribute; one handle per attribute.
        /// </summary>
        public bool drawLineMany(List<DrawAttribute> attrList, out List<object> objHandleList)
        {
            objHandleList = new List<object>();
            if (attrList == null) return false;

            foreach (DrawAttribute attr in attrList)
            {
                object objHandle = null;
                // Starting each entry with a null handle makes drawLine create a new line every
                // time.
                if (!drawLine(attr, ref objHandle))
                {
                    return false;
                }
                objHandleList.Add(objHandle);
            }
            return true;
        }

        /// <summary>
        /// Draws a new bar for each attribute; one handle per attribute.
        /// </summary>
        public bool drawBarMany(List<DrawAttribute> attrList, out List<object> objHandleList)
        {
            objHandleList = new List<object>();
            if (attrList == null) return false;

            foreach (DrawAttribute attr in attrList)
            {
                object objHandle = null;
                // Starting each entry with a null handle makes drawBar create a new bar graph with
                // its own ID every time.
                if (!drawBar(attr, ref objHandle))
                {
                    return false;
                }
                objHandleList.Add(objHandle);
            }
            return true;
        }

        #region IDisposable メンバ
        /// <summary>
        /// Releases nothing; documents are disposed through closeDocument.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region ISilverlightDrawAccess メンバ
        object syncLock = new object();
        bool bScreenUpdating = false;
        /// <summary>
        /// The flag is stored as a bool but exchanged as 1 or 0, and it is read and written under
        /// syncLock.
        /// </summary>
        public Int16 getScreenUpdating()
        {
            lock (syncLock)
            {
                return (Int16)(bScreenUpdating ? 1 : 0);
            }
        }
        public void setScreenUpdating(Int16 bUpdate)
        {
            lock (syncLock)
            {
                // Only the value 1 switches updating on; 0, 2 or -1 all switch it off.
                bScreenUpdating = bUpdate == 1;
            }
        }
        #endregion
        private string genBarID()
        {
            // Post-increment: the current count forms the ID, then the counter advances.
            return ID_BAR + _BarCnt++.ToString();
        }
        private string genPointID()
        {
            return ID_POINT + _PointCnt++.ToString();
        }
    }
}
