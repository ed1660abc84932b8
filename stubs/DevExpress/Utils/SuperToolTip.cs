// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Utils
{
    /// <summary>A tooltip made of a title and text items; shown as their plain text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>Makes the tooltip's items from a title and contents (empty parts are left out).</summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text))
                Items.AddTitle(args.Title.Text);
            if (!string.IsNullOrEmpty(args.Contents.Text))
                Items.Add(new ToolTipItem { Text = args.Contents.Text });
        }

        /// <summary>The tooltip as plain text, one item a line.</summary>
        public override string ToString() => string.Join("\n", Items.Select(i => i.Text));
    }

    /// <summary>The parts a SuperToolTip is set up from.</summary>
    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();

        public ToolTipItem Contents { get; } = new ToolTipItem();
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
