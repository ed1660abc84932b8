using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DPMS.Business.Caching.Digest.DTO;

namespace DPMS.Business.Caching.Digest
{
    /// <summary>
    /// One row of the queuing board; raises PropertyChanged when a refresh changes it.
    /// </summary>
    public class QueuingDigest : IQueuingDigest, INotifyPropertyChanged
    {
        private int _ApptID;
        private int _Stage;
        private DateTime? _TimeInStage;
        private DateTime? _CheckInTime;
        private string _TotalTime;
        private string _ProviderInitials;
        private int? _PatsAge;
        private string _Notes;
        private int _ProviderID;
        private int? _Chair;
        private DateTime? _ApptTime;
        private string _ApptTimeShort;
        private string _ApptType;
        private string _PatsName;
        private string _StationName;
        private string _PatientFirstName;
        private string _PatientLastName;
        private int _PatID;

        public QueuingDigest(QueuingDigestDTO dto)
        {
            CopyFrom(dto);
        }

        public int ApptID { get { return _ApptID; } private set { Set(ref _ApptID, value, "ApptID"); } }
        public int Stage { get { return _Stage; } private set { Set(ref _Stage, value, "Stage"); } }
        public DateTime? TimeInStage { get { return _TimeInStage; } private set { Set(ref _TimeInStage, value, "TimeInStage"); } }
        public DateTime? CheckInTime { get { return _CheckInTime; } private set { Set(ref _CheckInTime, value, "CheckInTime"); } }
        public string TotalTime { get { return _TotalTime; } private set { Set(ref _TotalTime, value, "TotalTime"); } }
        public string ProviderInitials { get { return _ProviderInitials; } private set { Set(ref _ProviderInitials, value, "ProviderInitials"); } }
        public int? PatsAge { get { return _PatsAge; } private set { Set(ref _PatsAge, value, "PatsAge"); } }
        public string Notes { get { return _Notes; } private set { Set(ref _Notes, value, "Notes"); } }
        public int ProviderID { get { return _ProviderID; } private set { Set(ref _ProviderID, value, "ProviderID"); } }
        public int? Chair { get { return _Chair; } private set { Set(ref _Chair, value, "Chair"); } }
        public DateTime? ApptTime { get { return _ApptTime; } private set { Set(ref _ApptTime, value, "ApptTime"); } }
        public string ApptTimeShort { get { return _ApptTimeShort; } private set { Set(ref _ApptTimeShort, value, "ApptTimeShort"); } }
        public string ApptType { get { return _ApptType; } private set { Set(ref _ApptType, value, "ApptType"); } }
        public string PatsName { get { return _PatsName; } private set { Set(ref _PatsName, value, "PatsName"); } }
        public string StationName { get { return _StationName; } private set { Set(ref _StationName, value, "StationName"); } }
        public string PatientFirstName { get { return _PatientFirstName; } private set { Set(ref _PatientFirstName, value, "PatientFirstName"); } }
        public string PatientLastName { get { return _PatientLastName; } private set { Set(ref _PatientLastName, value, "PatientLastName"); } }
        public int PatID { get { return _PatID; } private set { Set(ref _PatID, value, "PatID"); } }

        /// <summary>
        /// No column carries it; the board has none to show.
        /// </summary>
        public string ConfirmStatus { get { return string.Empty; } }

        /// <summary>
        /// Whole minutes since the patient entered the current stage, on the office clock.
        /// </summary>
        public int? MinutesInStage
        {
            get { return TimeInStage.HasValue ? (int)(DateTimer.Now - TimeInStage.Value).TotalMinutes : (int?)null; }
        }

        /// <summary>
        /// Whole minutes since check-in, on the office clock.
        /// </summary>
        public int? MinutesInOffice
        {
            get { return CheckInTime.HasValue ? (int)(DateTimer.Now - CheckInTime.Value).TotalMinutes : (int?)null; }
        }

        public string CheckInTimeShort
        {
            get { return CheckInTime.HasValue ? CheckInTime.Value.ToShortTimeString() : string.Empty; }
        }

        public void CopyFrom(QueuingDigestDTO digest)
        {
            ApptID = digest.ApptID;
            Stage = digest.Stage;
            TimeInStage = digest.TimeInStage;
            CheckInTime = digest.CheckInTime;
            TotalTime = digest.TotalTime;
            ProviderInitials = digest.ProviderInitials;
            PatsAge = digest.PatsAge;
            Notes = digest.Notes;
            ProviderID = digest.ProviderID;
            Chair = digest.Chair;
            ApptTime = digest.ApptTime;
            ApptTimeShort = digest.ApptTimeShort;
            ApptType = digest.ApptType;
            PatsName = digest.PatsName;
            StationName = digest.StationName;
            PatientFirstName = digest.PatientFirstName;
            PatientLastName = digest.PatientLastName;
            PatID = digest.PatID;
        }

        private void Set<T>(ref T field, T value, string property)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Holds the queuing board rows. It is refreshed in place from delta rows by ApptID; a row
    /// leaving the board comes back with stage -1 and stays in the bag.
    /// </summary>
    public class QueuingDigestBag : ConcurrentBag<IQueuingDigest>
    {
        public DateTime LastModified { get; set; }

        public QueuingDigestBag()
        {
            LastModified = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        }

        public void Refresh(IEnumerable<QueuingDigestDTO> Changes, DateTime RefreshTime)
        {
            LastModified = RefreshTime;
            foreach (var change in Changes)
            {
                var current = this.FirstOrDefault(x => x.ApptID == change.ApptID);
                if (current != null)
                    current.CopyFrom(change);
                else
                    Add(new QueuingDigest(change));
            }
        }
    }

    /// <summary>
    /// The appointments docked off the schedule; the manager keeps a place for them.
    /// </summary>
    public class DockingDigestBag : ConcurrentBag<IAppointmentDigest>
    {
    }
}
