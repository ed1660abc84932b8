using System.Drawing;

namespace ToothCharting.Library
{
    /// <summary>
    /// What a tooth chart shows: the size it is drawn at and the tooth that is selected (null for none).
    /// </summary>
    public class ToothChartData
    {
        public string SelectedToothID { get; set; }

        public Size SizeControl { get; set; }
    }
}
