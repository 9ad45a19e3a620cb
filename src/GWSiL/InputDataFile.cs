using Sakura.GW.AbstractLayer;

namespace GWSiL
{
    /// <summary>
    /// The five data files of a chart, one series each, with each series' bar and point settings.
    /// Saved with DataClass by XmlSerializer.
    /// </summary>
    public class InputDataFile
    {
        public string[] dataName = { "", "", "", "", "" };
        public GraphWeaver_BarPack[] barPack = { new GraphWeaver_BarPack(), new GraphWeaver_BarPack(), new GraphWeaver_BarPack(), new GraphWeaver_BarPack(), new GraphWeaver_BarPack() };
        public GraphWeaver_PointPack[] pointPack = { new GraphWeaver_PointPack(), new GraphWeaver_PointPack(), new GraphWeaver_PointPack(), new GraphWeaver_PointPack(), new GraphWeaver_PointPack() };
    }
}
