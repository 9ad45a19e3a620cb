namespace Sakura.GW.Lib
{
    /// <summary>
    /// A point in page units (x, y) or a data point (x, y, z).
    /// </summary>
    public struct Point
    {
        public double x;
        public double y;
        public double z;

        public Point(double x, double y)
            : this(x, y, 0.0)
        {
        }

        public Point(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Point(Point src)
            : this(src.x, src.y, src.z)
        {
        }

        public void setXY(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }
}
