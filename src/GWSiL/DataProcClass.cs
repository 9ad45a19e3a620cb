/*
 * Copies graph settings between DataClass instances and saves one as XML. dataClassCopy copies the
 * scalar fields, then each axis through _AxisClass.axisCopy, then the series through
 * dataFileClassCopy. dataFileClassCopy replaces the TARGETPATH placeholder in each source file
 * name with curDir before copying it, so the result depends on curDir at the time of the copy.
 * PutDataClass writes to selectedFileName through PutXMLDataClass.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GWSiL
{
    public class DataProcClass
    {
        public string curDir; //処理フォルダ
        /// <summary>
        /// Placeholder text in stored data names that dataFileClassDataCopy replaces with curDir.
        /// </summary>
        public string TARGETPATH = "[TARGETPATH]";
        public void dataClassCopy(DataClass data_to, DataClass data_from)
        {
            data_to.selectedFileName = data_from.selectedFileName;
            data_to.Fname = data_from.Fname;
            data_to.dataType = data_from.dataType;
            data_to.Dynamic_Graph = data_from.Dynamic_Graph;
            data_to.DynamicGraph_interval = data_from.DynamicGraph_interval;
            data_to.DynamicGraph_wait = data_from.DynamicGraph_wait;
            data_to.DynamicGraph_smooth = data_from.DynamicGraph_smooth;
            data_to.DynamicGraph_BeginWait = data_from.DynamicGraph_BeginWait;
            data_to.DynamicGraph_CloseWait = data_from.DynamicGraph_CloseWait;

            data_to.HtmlFileName = data_from.HtmlFileName;
            data_to.pageWidth = data_from.pageWidth;
            data_to.pageHeight = data_from.pageHeight;
            data_to.pageColor = data_from.pageColor;

            data_to.graphTitle = data_from.graphTitle;
            data_to.graphTitleColor = data_from.graphTitleColor;
            data_to.graphTitleSize = data_from.graphTitleSize;
            data_to.graphTitleLeft = data_from.graphTitleLeft;
            data_to.graphTitleTop = data_from.graphTitleTop;

            data_to.graphWidth = data_from.graphWidth;
            data_to.graphHeight = data_from.graphHeight;
            data_to.graphWidthOffset = data_from.graphWidthOffset;
            data_to.graphHeightOffset = data_from.graphHeightOffset;

            data_to.graphType = data_from.graphType;
            data_to.graphQuad = data_from.graphQuad;
            data_to.barType = data_from.barType;

            _AxisClass _AxisClass = new _AxisClass();
            _AxisClass.axisCopy(data_to.AxisX, data_from.AxisX);
            // Axis titles are assigned explicitly after each axisCopy.
            data_to.AxisX.title = data_from.AxisX.title;
            _AxisClass.axisCopy(data_to.AxisY, data_from.AxisY);
            data_to.AxisY.title = data_from.AxisY.title;

            // Series data goes last, and this step also rewrites data_from's names.
            dataFileClassCopy(data_to.DataSet, data_from.DataSet);
        }
        public void dataFileClassCopy(InputDataFile data_to, InputDataFile data_from)
        {
            // Loops over data_from's length and writes the same index in data_to, which must have
            // at least as many slots.
            for (int j = 0; j < (data_from.dataName).Length; j++)
            {
                dataFileClassDataCopy(data_to, j, data_from, j);
            }


        }
        public void dataFileClassDataCopy(InputDataFile data_to, int i, InputDataFile data_from, int j)
        {
            // Changes the source in place, not only the copy: "[TARGETPATH]\d1.csv" with curDir
            // "C:\work" becomes "C:\work\d1.csv" in both. A null curDir removes the placeholder.
            data_from.dataName[j] = data_from.dataName[j].Replace(TARGETPATH, curDir); //データファイル名のフルパス取得
            data_to.dataName[i] = data_from.dataName[j];

            data_to.barPack[i].style = data_from.barPack[j].style;
            data_to.barPack[i].type = data_from.barPack[j].type;
            data_to.barPack[i].barColor = data_from.barPack[j].barColor;
            data_to.barPack[i].width = data_from.barPack[j].width;

            data_to.pointPack[i].style = data_from.pointPack[j].style;
            data_to.pointPack[i].pointColor = data_from.pointPack[j].pointColor;
            data_to.pointPack[i].size = data_from.pointPack[j].size;
            data_to.pointPack[i].bConnect = data_from.pointPack[j].bConnect;
            data_to.pointPack[i].lineColor = data_from.pointPack[j].lineColor;
            data_to.pointPack[i].lineTickness = data_from.pointPack[j].lineTickness;
        }
        public bool PutDataClass(DataClass ParaData)
        {
            // Saves to the file named in selectedFileName, the same path formTitleNameSet shows in
            // the caption.
            return PutXMLDataClass(ParaData.selectedFileName, ParaData);
        }
        public bool PutXMLDataClass(string _fileName, DataClass ParaData)
        {
            try
            {
                // XmlSerializer writes DataClass's public fields, so a field added there is saved
                // too.
                XmlSerializer Serializer = new XmlSerializer(typeof(DataClass));
                // FileMode.Create truncates an existing file; if Serialize throws, the file may be
                // cut short.
                using (FileStream Stream = new FileStream(_fileName, FileMode.Create))
                {
                    Serializer.Serialize(Stream, ParaData);
                }
            }
            catch (Exception e)
            {
                // Any exception is reported in a message box with its source, type and stack
                // trace, and becomes a false return instead of propagating.
                string mes = "XML Read Error File=" + _fileName + "\nSource:" + e.Source + "\nMessage:" + e.Message + "\nType:" + e.GetType().ToString() + "\nStackTrace:" + e.StackTrace;
                System.Windows.Forms.MessageBox.Show(mes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
