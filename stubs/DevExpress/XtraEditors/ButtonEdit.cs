// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with buttons at its right (small Windows Forms buttons inside the text box).</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> _buttons = new List<Button>();

        public override string EditorTypeName => "ButtonEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemButtonEdit();

        /// <summary>Raised when one of the editor's buttons is pressed.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>The buttons shown; an editor with a drop-down shows one even when none is listed.</summary>
        protected virtual IList<EditorButton> ShownButtons => Properties.Buttons;

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.TextEditStyle != TextEditStyles.Standard)
                ReadOnly = true;
            RebuildButtons();
        }

        private void RebuildButtons()
        {
            foreach (Button b in _buttons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            _buttons.Clear();
            foreach (EditorButton eb in ShownButtons)
            {
                if (!eb.Visible)
                    continue;
                var b = new Button
                {
                    Image = eb.Image,
                    Dock = Properties.TextEditStyle == TextEditStyles.HideTextEditor ? DockStyle.Fill : DockStyle.Right,
                    Width = Math.Max(18, eb.Caption.Length * 7 + 8),
                    TabStop = false,
                    Enabled = eb.Enabled,
                    FlatStyle = FlatStyle.Flat,
                    BackColor = SystemColors.Control,
                    Cursor = Cursors.Default,
                    Tag = eb
                };
                b.FlatAppearance.BorderSize = 0;
                // Mono draws no text on a button this short, so the caption or the kind's glyph is drawn here
                b.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, eb.DisplayText, b.Font, b.ClientRectangle, b.Enabled ? b.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                b.Click += (s, e) =>
                {
                    PerformClick(eb);
                    OnClick(e); // a button lies inside the editor: its click is the editor's too
                };
                _buttons.Add(b);
                Controls.Add(b);
            }
        }

        /// <summary>Presses one of the editor's buttons.</summary>
        public void PerformClick(EditorButton button)
        {
            if (Properties.ReadOnly)
                return;
            OnClickButton(button);
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }
}
