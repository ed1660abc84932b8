// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Utils
{
    /// <summary>A tooltip made of a title and text items; shown as their plain text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The tooltip as plain text, one item a line.</summary>
        public override string ToString() => string.Join("\n", Items.Select(i => i.Text));
    }

    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
        public ToolTipTitleItem AddTitle(string text)
        {
            var item = new ToolTipTitleItem { Text = text };
            Add(item);
            return item;
        }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; } = string.Empty;
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }
}
