using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Csla.Core;
using Csla.Rules;
using DevExpress.XtraEditors;
using DPMS.Controls;
using DPMS.Security;
using BindingSource = System.Windows.Forms.BindingSource;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using Control = System.Windows.Forms.Control;
using Binding = System.Windows.Forms.Binding;

namespace DPMS.UI.UserControls
{
    /// <summary>
    /// <para>Extends an error provider to give visual clues as to the state of bound controls
    /// by changing the background color of the control. A warning will show with a default
    /// color of lemon chiffon and an error with misty rose. The two colors are customisable
    /// per control.</para>
    /// 
    /// <para>The text of the validation message will be shown as a tooltip on the item. If an item 
    /// does not have a message associated with it, then the original tooltip and color
    /// are restored.</para>
    /// </summary>
    [ProvideProperty("ErrorBackColor", typeof(Control))]
    public class BackgroundColorErrorProvider : SmartErrorProviderBase
    {
        #region Public Enums

        /// <summary>
        /// Original restores the colour and tooltip captured when the control was first seen.
        /// Warning and Error use the per-control colour if one was set, otherwise the default.
        /// </summary>
        public enum ControlState
        {
            Original,   // reset to original color and tool tip
            Warning,    // warning
            Error       // error
        }

        #endregion

        #region Private Declarations

        /// <summary>
        /// Container for the control component.
        /// </summary>
        private Container components = null;

        // single tooltip component reused for controls that are not DevExpress editors
        private ToolTip _toolTip = new ToolTip();

        // stores the original foreground colors so the controls styles
        // can be reset depending on if they are valid or not
        private Dictionary<Control, Color> _originalColors = new Dictionary<Control, Color>();
        /// <summary>
        /// This holds the tooltip text captured on first validation. SetControlState puts it in
        /// front of error and warning messages and restores it for Original.
        /// </summary>
        private Dictionary<Control, string> _originalToolTips = new Dictionary<Control, string>();

        // background colors that the extended control should show when the 
        // bound control has validation errors. Colors are stored per control,
        // so that the error colors can be user defined on a control by control
        // basis.
        private Dictionary<Control, Color> _errorColors =
            new Dictionary<Control, Color>();

        private Dictionary<Control, Color> _warningColors =
           new Dictionary<Control, Color>();


        /// <summary>
        /// These are used for any control that has no colour of its own in _errorColors or
        /// _warningColors.
        /// </summary>
        private Color _defaultErrorColor = Color.FromName("MistyRose");

        private Color _defaultWarningcolor = Color.FromName("LemonChiffon");

        #endregion

        #region Constructors

        public BackgroundColorErrorProvider()
            : base()
        {
        }

        public BackgroundColorErrorProvider(IContainer container)
            : base(container)
        {
        }

        public BackgroundColorErrorProvider(ContainerControl containerControl)
            : base(containerControl)
        {
        }


        /// <summary>
        /// Allow subscribers to initialise the control
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Initialize is called from the base constructor. C# runs derived field initialisers
            // before that, so the dictionaries above already exist when this subscription is made.
            BindingValidated += new BindingCompleteEventHandler(BackgroundColorErrorProvider_BindingValidated);
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Manually set the error state of a control..
        /// </summary>
        /// <param name="control"></param>
        public void SetControlState(Control control, ControlState state,
                                    string Message)
        {
            // A LoginUserControl shows its own error mode instead of a colour and tooltip.
            // Original clears that mode, and Warning or Error passes the message to it.
            if (control is LoginUserControl)
            {
                LoginUserControl loginControl = control as LoginUserControl;

                if (state != ControlState.Warning && state != ControlState.Error)
                {
                    loginControl.ClearErrorMode();
                }
                else
                {
                    loginControl.SetErrorMode(Message);
                }
                return;
            }

            using (ToolTip tip = new ToolTip())
            {
                // save previous tool tip
                string originalToolTip = "";
                // A control whose tooltip was never captured gets an empty prefix. For example, an
                // error reads "(Invalid)  | Error Message: Required".
                if (_originalToolTips.ContainsKey(control))
                    originalToolTip = _originalToolTips[control];

                switch (state)
                {
                    case ControlState.Error:
                        // GetErrorBackColor records the current colour as the original before this
                        // assignment overwrites it. That original is what a later Original state
                        // restores.
                        control.BackColor = GetErrorBackColor(control);
                        // concat the original tooltip too
                        SetToolTip(control,
                            string.Format("(Invalid) {0} | Error Message: {1}",
                                          originalToolTip, Message));
                        break;
                    case ControlState.Warning:
                        // Unlike the error path, this lookup does not record an original colour.
                        control.BackColor = GetWarningBackColor(control);
                        SetToolTip(control,
                            string.Format("(Warning) {0} | Warning: {1}",
                                          originalToolTip, Message));
                        break;
                    case ControlState.Original:
                        // If no original colour was captured for the control, both its colour and
                        // its tooltip are left as they are.
                        if (_originalColors.ContainsKey(control))
                        {
                            control.BackColor = _originalColors[control];
                            SetToolTip(control, originalToolTip);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// DevExpress editors have their own ToolTip property. Other controls get their tooltip
        /// through the one ToolTip component this provider keeps.
        /// </summary>
        private void SetToolTip(Control control, string Message)
        {
            if (control is BaseEdit)
            {
                var edit = control as BaseEdit;
                edit.ToolTip = Message;
            }
            else
            {
                _toolTip.SetToolTip(control, Message);
            }
        }

        /// <summary>
        /// Sets the error color for a specified control.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="color"></param>
        public void SetErrorBackColor(Control control, Color color)
        {
            _errorColors[control] = color;
        }

        /// <summary>
        /// Returns the error color for an error.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public Color GetErrorBackColor(Control control)
        {
            // Only the first call for a control records its original colour. Later calls leave
            // that record unchanged.
            if (!_originalColors.ContainsKey(control))
                _originalColors.Add(control, control.BackColor);

            if (_errorColors.ContainsKey(control))
                return _errorColors[control];
            else
                return DefaultErrorColor;
        }

        /// <summary>
        /// Sets the default error color to use for items where an 
        /// extended color has not been defined.
        /// </summary>
        public Color DefaultErrorColor
        {
            get { return _defaultErrorColor; }
            set { _defaultErrorColor = value; }
        }

        /// <summary>
        /// Sets the warning color for a specified control.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="color"></param>
        public void SetWarningBackColor(Control control, Color color)
        {
            _warningColors[control] = color;
        }


        /// <summary>
        /// Returns the warning color for a warning.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public Color GetWarningBackColor(Control control)
        {
            if (_warningColors.ContainsKey(control))
                return _warningColors[control];
            else
                return DefaultWarningColor;
        }

        /// <summary>
        /// Sets the default warning color to use for items where an 
        /// extended color has not been defined.
        /// </summary>
        public Color DefaultWarningColor
        {
            get { return _defaultWarningcolor; }
            set { _defaultWarningcolor = value; }
        }

        #endregion

        #region Private Methods

        private void BackgroundColorErrorProvider_BindingValidated(object sender, BindingCompleteEventArgs e)
        {
            // This handles BindingValidated. It records the control's originals once, then shows
            // in order of precedence: the binding's error text, then the first warning-level
            // broken rule for the bound field, then the original look.
            var control = e.Binding.Control;

            // Check for a record if the control doesn't already have
            // a control state
            if (!_originalColors.ContainsKey(control))
            {
                // The colour is captured only once per control. A colour set later by other code
                // is not treated as the original.
                _originalColors.Add(control, control.BackColor);

                var tip = new ToolTip();
                tip.GetToolTip(control);

                if (control is BaseEdit)
                {
                    var edit = control as BaseEdit;
                    _originalToolTips.Add(control, edit.ToolTip);
                }
                else
                {
                    string toolTipMessage;
                    using (ToolTip tip2 = new ToolTip())
                    {
                        toolTipMessage = tip2.GetToolTip(control);
                    }
                    _originalToolTips.Add(control, toolTipMessage);
                }
            }

            // if error exists set it using the text of the error
            if (e.ErrorText != null && e.ErrorText.Length > 0)
            {
                // Errors take precedence. Returning here keeps a warning rule from replacing the
                // error display.
                SetControlState(control, ControlState.Error, e.ErrorText);
                return;
            }

            // Port from SmartErrorProvider Code to get warnings
            BindingSource bindingSource = (System.Windows.Forms.BindingSource)e.Binding.DataSource;
            // Only CSLA BusinessBase objects supply warnings. Any other current item returns to
            // its original colour and tooltip.
            if (bindingSource.Current is BusinessBase)
            {
                // Only the first warning for the bound field is shown. Errors have already been
                // handled from ErrorText above.
                BrokenRule rule = ((BusinessBase)bindingSource.Current).BrokenRulesCollection.GetFirstMessage(e.Binding.BindingMemberInfo.BindingField, RuleSeverity.Warning);
                if (rule != null)
                {
                    SetControlState(control, ControlState.Warning, rule.Description);
                }
                else
                {
                    SetControlState(control, ControlState.Original, null);
                }
            }
            else
            {
                SetControlState(control, ControlState.Original, null);
            }
        }


        #endregion

        #region Component Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (_toolTip != null)
                    _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
