using System;
using System.ComponentModel;
using DPMS.Business.Personal;

namespace DPMS.Business.Schedule.Controllers
{
    /// <summary>
    /// The appointment confirmation list of a date range and the line chosen in it, as the
    /// confirmation screens bind to them.
    /// </summary>
    public class ConfirmApptController : INotifyPropertyChanged
    {
        private DateTime _startDate = DateTimer.Today;
        private DateTime _endDate = DateTimer.Today;
        private ConfirmApptInfoFactory _confirmApptInfo;
        private ConfirmApptLine _currentConfirmApptLine;

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; OnPropertyChanged("StartDate"); }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; OnPropertyChanged("EndDate"); }
        }

        /// <summary>
        /// The appointments to confirm from StartDate to EndDate, as of the last Refresh.
        /// </summary>
        public ConfirmApptInfoFactory ConfirmApptInfo
        {
            get { return _confirmApptInfo; }
            private set { _confirmApptInfo = value; OnPropertyChanged("ConfirmApptInfo"); }
        }

        public ConfirmApptLine CurrentConfirmApptLine
        {
            get { return _currentConfirmApptLine; }
            set { _currentConfirmApptLine = value; OnPropertyChanged("CurrentConfirmApptLine"); }
        }

        /// <summary>
        /// The appointment and patient of the current line, loaded by LoadSelectedApptLineData.
        /// </summary>
        public TAppt SelectedAppt { get; private set; }
        public TPat SelectedPatient { get; private set; }

        public void Refresh()
        {
            ConfirmApptInfo = ConfirmApptInfoFactory.Get(StartDate, EndDate);
        }

        /// <summary>
        /// Loads the current line's appointment and patient; with no current line both are cleared.
        /// </summary>
        public void LoadSelectedApptLineData()
        {
            var line = CurrentConfirmApptLine;
            SelectedAppt = line == null ? null : TAppt.GetByApptid(line.ApptID);
            SelectedPatient = line == null ? null : TPat.GetByPatsNumber(line.PatsNumber);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
