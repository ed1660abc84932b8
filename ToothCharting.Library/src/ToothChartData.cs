using System.Collections.Generic;
using System.Drawing;

namespace ToothCharting.Library
{
    /// <summary>
    /// What a tooth chart shows (a stand-in for the outside chart's data): the size it is drawn at, the tooth that
    /// is selected (null for none), and the teeth with their marks; a tooth it does not list is drawn plain.
    /// </summary>
    public class ToothChartData
    {
        public string SelectedToothID { get; set; }

        public Size SizeControl { get; set; }

        public virtual IEnumerable<ToothChartTooth> ChartTeeth { get { yield break; } }

        /// <summary>A click on a tooth: it becomes the selected one, or none when it was already.</summary>
        public virtual void ToggleTooth(string toothID)
        {
            SelectedToothID = SelectedToothID == toothID ? null : toothID;
        }
    }

    /// <summary>One tooth as the chart draws it: highlighted, its descriptors and what is painted on it.</summary>
    public class ToothChartTooth
    {
        public ToothChartTooth(string toothID)
        {
            ToothID = toothID;
        }

        public string ToothID { get; private set; }

        public bool Highlighted { get; set; }

        /// <summary>The tooth's descriptors with their movement (0 for the plain marks).</summary>
        public Dictionary<ToothDescriptorType, float> Descriptors { get; } = new Dictionary<ToothDescriptorType, float>();

        public bool IsPrimary { get { return Descriptors.ContainsKey(ToothDescriptorType.Primary); } }

        public bool IsMissing { get { return Descriptors.ContainsKey(ToothDescriptorType.Missing); } }

        public virtual IEnumerable<ToothChartPainting> Paintings { get { yield break; } }
    }

    /// <summary>One treatment painted on a tooth: on its surface groups (none: the whole tooth), in its colour.</summary>
    public class ToothChartPainting
    {
        public ToothPaintingType PaintType { get; set; }

        /// <summary>The colour to paint in; an empty or transparent colour paints in the paint type's own.</summary>
        public Color Color { get; set; }

        public List<ToothGroupType> Groups { get; } = new List<ToothGroupType>();

        /// <summary>Not yet done (planned): drawn hatched.</summary>
        public bool Planned { get; set; }
    }
}
