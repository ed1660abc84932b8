// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor with a drop-down: the drop-down button (or Alt+Down / F4) shows a window under the editor holding
    /// the control a derived editor makes; choosing there sets the value and closes it.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit, Utils.Win.IPopupControl
    {
        private Popup.PopupBaseForm _popup;

        /// <summary>Mono's Windows Forms' keyboard capture (Application.KeyboardCapture), or null where there is none.</summary>
        private static readonly PropertyInfo MonoKeyboardCapture = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>The drop-down window now shown, or null.</summary>
        public Popup.PopupBaseForm PopupWindow => _popup;

        /// <summary>The drop-down window for the content control.</summary>
        protected virtual Popup.PopupBaseForm CreatePopupForm(Control content) => new Popup.PopupBaseForm();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        protected override RepositoryItem CreateDefaultProperties() => new RepositoryItemPopupBase();

        protected override IList<EditorButton> ShownButtons
            => Properties.Buttons.Count > 0 ? (IList<EditorButton>)Properties.Buttons : new[] { new EditorButton(ButtonPredefines.Combo) };

        public bool IsPopupOpen => _popup != null && _popup.Visible;

        public event EventHandler Popup;

        /// <summary>Raised after the drop-down closed, with how it closed.</summary>
        public event ClosedEventHandler Closed;

        /// <summary>The control shown in the drop-down, or null for none.</summary>
        protected virtual Control CreatePopupControl() => null;

        public void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled)
                return;
            Control content = CreatePopupControl();
            if (content == null)
                return;
            _popup = CreatePopupForm(content);
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            _popup.Items.Add(host);
            _popup.Closed += (s, e) =>
            {
                Closed?.Invoke(this, new ClosedEventArgs(e.CloseReason == ToolStripDropDownCloseReason.ItemClicked || e.CloseReason == ToolStripDropDownCloseReason.CloseCalled ? PopupCloseMode.Normal : PopupCloseMode.Cancel));
                Properties.RaiseClosed(this, e.CloseReason);
            };
            _popup.Show(this, new Point(0, Height));
            content.Focus();
            Popup?.Invoke(this, EventArgs.Empty);
        }

        public void ClosePopup()
        {
            if (_popup == null)
                return;
            Popup.PopupBaseForm popup = _popup;
            _popup = null;
            popup.Close();
            // Mono's Windows Forms keeps a closed drop-down that has no owner item as its keyboard capture and reads it
            // on the next click or dialog (a disposed one ended the program's windows); it lets go of it first.
            if (MonoKeyboardCapture != null && MonoKeyboardCapture.GetValue(null) == popup)
                MonoKeyboardCapture.SetValue(null, null);
            popup.Dispose();
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            int index = Properties.Buttons.IndexOf(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || (index >= 0 && index == Properties.ActionButtonIndex))
            {
                if (IsPopupOpen)
                    ClosePopup();
                else
                    ShowPopup();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
            {
                ShowPopup();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ClosePopup();
            base.Dispose(disposing);
        }
    }
}
