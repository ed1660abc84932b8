using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;



namespace DPMS.UI.UserControls
{
    /// <summary>
    /// This class tracks the binding validation of controls and raises an event for it,
    /// with the option to delay reporting validation results on controls until
    /// the control has been focussed. This avoids flagging all of the controls
    /// as invalid before the user has even visited them.
    /// </summary>
    public class SmartErrorProviderBase : System.ComponentModel.Component, IExtenderProvider
    {
        /// <summary>
        /// Every constructor chains here. Because Initialize is virtual, a derived override runs
        /// before the derived constructor body.
        /// </summary>
        public SmartErrorProviderBase()
        {
            Initialize();
        }

        public SmartErrorProviderBase(IContainer container)
            : this()
        {
        }

        public SmartErrorProviderBase(ContainerControl containerControl)
            : this()
        {
            // Setting ContainerControl alone binds nothing. Controls are wired when DataSource is
            // assigned, which calls ResetBindings.
            this.ContainerControl = containerControl;
        }


        /// <summary>
        /// Allow subscribers to initialise the control
        /// </summary>
        protected virtual void Initialize()
        {
            ;
        }


        /// <summary>
        /// Defines an event to be raised when a control's validation state has
        /// been changed as a result of a binding completed event.
        /// </summary>
        public event BindingCompleteEventHandler BindingValidated;

        #region Public Methods

        /// <summary>
        /// Sets the default container control to be used when binding errors.
        /// </summary>
        public virtual ContainerControl ContainerControl { get; set; }

        /// <summary>
        /// Specifies whether this error provider can provide its extender
        /// properties to the specified object. This method is public.
        /// </summary>
        /// <param name="extendee">The System.Object to receive the extender properties.</param>
        /// <returns>true if this object can provide extender properties to the extender; o
        /// false otherwise.</returns>
        public virtual bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// When true, displays error messages on controls immediately. If false
        /// it waits until the control is focussed before displaying error messages.
        /// When false, any pending error messages for controls that already have 
        /// focus are ignored.
        /// </summary>
        [Category("Behavior")]
        [Description("If true, any error messages will be displayed on controls as soon as the controls are bound. If false, messages will only be displayed after the user has focussed on the control.")]
        [DefaultValue(true)]
        public virtual bool ShowErrorsImmediately
        {
            get { return _showErrorsImmediately; }
            // Turning this on does not raise results that were already held back.
            // ShowSuppressedValidationErrors does that.
            set { _showErrorsImmediately = value; }
        }


        [AttributeProviderAttribute(typeof(IListSource))]
        public virtual object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;

                // If we're a binding source, subscribe to the 
                // DataSourceChanged event, because we need to be able
                // to refresh the bindings when it changes.
                if (_dataSource is BindingSource)
                {
                    (_dataSource as BindingSource).DataSourceChanged +=
                        new EventHandler(DataSource_DataSourceChanged);
                }

                // Every assignment drops all focus and held-back results, then rewires the whole
                // ContainerControl tree.
                this.ResetBindings();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Tell the control to display all of the validation errors and warnings 
        /// that it has stored.
        /// </summary>
        public void ShowSuppressedValidationErrors()
        {
            // Results raised here stay stored. Only a later BindingComplete for that control or
            // ResetBindings removes them.
            foreach (KeyValuePair<Control, BindingCompleteEventArgs> kvp
                in _supressedValidationErrors)
            {
                OnBindingValidated(kvp.Value);
            }
        }


        /// <summary>
        /// Event handler - A control has been left, so 
        /// show any invalid status for the control
        /// </summary>
        private void Control_Leave(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            // Leaving replays a result that was held back while the control was unvisited. Enter
            // has already recorded the focus, so later completions are raised directly.
            if (_supressedValidationErrors.ContainsKey(control))
                OnBindingValidated(_supressedValidationErrors[control]);
        }

        /// <summary>
        /// Event handler - Called a control gets the focus so keep a record of this focus
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // An entered control stays in the list until ResetBindings, so all its later results
            // are raised immediately.
            if (!_focussedControls.Contains(control))
                _focussedControls.Add(control);
        }

        private void Control_ControlAdded(object sender, ControlEventArgs e)
        {
            Bind(e.Control);
        }

        private void ControlBinding_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only the latest held-back result per control is kept; it overwrites earlier ones.
            if (this.ShowErrorsImmediately || _focussedControls.Contains(e.Binding.Control))
            {
                this.OnBindingValidated(e);

                // Remove any validation 'problems' as this one is updated
                if (_supressedValidationErrors.ContainsKey(e.Binding.Control))
                    _supressedValidationErrors.Remove(e.Binding.Control);
            }
            else
            {
                // Store error message
                _supressedValidationErrors[e.Binding.Control] = e;
            }
        }

        /// <summary>
        /// Handle data source changed events
        /// </summary>
        private void DataSource_DataSourceChanged(object sender, EventArgs e)
        {
            ResetBindings();
        }

        #endregion

        #region Component Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
        }

        #endregion

        #region Protected Methods

        protected virtual void OnBindingValidated(BindingCompleteEventArgs e)
        {
            if (BindingValidated != null)
                BindingValidated(this, e);
        }

        #endregion

        #region Public Methods

        #endregion


        #region Private Methods

        /// <summary>
        /// Wire up the error provider events
        /// </summary>
        private void Bind(Control control)
        {
            // Only bindings that use this provider's DataSource are tracked. A null control or a
            // null DataSource binds nothing.
            if (control != null && DataSource != null)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.DataSource == DataSource)
                    {
                        // Removing the handler before adding it keeps one BindingComplete handler
                        // per binding when Bind runs again on the same control.
                        binding.BindingComplete -= new BindingCompleteEventHandler(ControlBinding_BindingComplete);
                        binding.BindingComplete += new BindingCompleteEventHandler(ControlBinding_BindingComplete);
                        // Only controls with a matching binding watch for added children, which
                        // are bound when they arrive.
                        control.ControlAdded += new ControlEventHandler(Control_ControlAdded);
                        control.Enter += new EventHandler(Control_Enter);
                        control.Leave += new EventHandler(Control_Leave);
                        // Check for situation where control already has focus
                        // This usually happens during the INIT process when
                        // controls are created and initialised one by one.
                        if (control.Focused)
                        {
                            // A control that already has focus when bound counts as visited, so
                            // its results are not held back.
                            _focussedControls.Add(control);
                        }
                    }
                }

                // make sure we have bound all sub-objects in the tree
                foreach (Control c in control.Controls)
                {
                    // Children are walked whether or not the parent had a matching binding.
                    Bind(c);
                }
            }
        }

        /// <summary>
        /// Space to hold details of which controls have already had their error
        /// messages displayed. If ShowErrorsImmediately is false, this 
        /// list will keep track of those error messages that should not be displayed
        /// until a control is focussed.
        /// </summary>
        List<Control> _focussedControls;

        /// <summary>
        /// Whether to show any error messages on controls immediately, or wait until user
        /// has actually focussed on the control.
        /// </summary>
        bool _showErrorsImmediately = true;


        /// <summary>
        /// Internal store for the data source
        /// </summary>
        object _dataSource;

        /// <summary>
        /// Holding area for any error processing that may 
        /// be supressed, until a control receives focus.
        /// </summary>
        private Dictionary<Control, BindingCompleteEventArgs> _supressedValidationErrors;


        /// <summary>
        /// Reset the control bindings
        /// </summary>
        protected virtual void ResetBindings()
        {
            // With fresh collections and ShowErrorsImmediately false, every control must be
            // visited again before its results show.
            _focussedControls = new List<Control>();

            _supressedValidationErrors = new Dictionary<Control, BindingCompleteEventArgs>();

            Bind(this.ContainerControl);
        }


        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Declarations

        /// <summary>
        /// Container for the control component.
        /// </summary>
        private Container components = null;

        #endregion

        #region Constructors

        #endregion
    }
}
