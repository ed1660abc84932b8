using System.Drawing;
using System.Windows.Forms;

namespace DPMS.UI
{
    /// <summary>
    /// An alert button of one category that blinks while its alert is on. AlertManager toggles every alerting
    /// button on its blink timer until BlinkCount reaches the category's blink limit.
    /// </summary>
    public class clsAlertButtonSettings
    {
        private readonly Control _Button;
        private readonly Color _NormalColor;
        private readonly Color _AlertColor;
        private bool _Lit;

        public clsAlertButtonSettings(Control button, MainCode.AlertCategories category, Color alertColor)
        {
            _Button = button;
            _NormalColor = button.BackColor;
            _AlertColor = alertColor;
            Category = category;
        }

        public MainCode.AlertCategories Category { get; private set; }

        /// <summary>How many times the button has changed colour since its alert started.</summary>
        public int BlinkCount { get; private set; }

        /// <summary>Starting an alert resets the blink count; stopping it puts the button back to its colour.</summary>
        public bool Alerting
        {
            get { return _Alerting; }
            set
            {
                _Alerting = value;
                BlinkCount = 0;
                if (!value)
                {
                    _Lit = false;
                    _Button.BackColor = _NormalColor;
                }
            }
        }
        private bool _Alerting;

        public void ToggleAlertButton()
        {
            _Lit = !_Lit;
            _Button.BackColor = _Lit ? _AlertColor : _NormalColor;
            BlinkCount++;
        }
    }
}
