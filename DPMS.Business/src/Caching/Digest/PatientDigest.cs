using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DPMS.Business.Caching.Digest.DTO;

namespace DPMS.Business.Caching.Digest
{
    /// <summary>
    /// One patient row of the patient digest; raises PropertyChanged when a refresh changes it.
    /// </summary>
    public class PatientDigest : IPatientDigest, INotifyPropertyChanged
    {
        private int _PatientID;
        private string _FirstName;
        private string _LastName;
        private string _ChartNumber;
        private DateTime? _DateOfBirth;
        private int _SortOrder;

        public PatientDigest(PatientDigestDTO dto)
        {
            CopyFrom(dto);
        }

        public int PatientID { get { return _PatientID; } private set { Set(ref _PatientID, value, "PatientID"); } }
        public string FirstName { get { return _FirstName; } private set { Set(ref _FirstName, value, "FirstName"); } }
        public string LastName { get { return _LastName; } private set { Set(ref _LastName, value, "LastName"); } }
        public string ChartNumber { get { return _ChartNumber; } private set { Set(ref _ChartNumber, value, "ChartNumber"); } }
        public DateTime? DateOfBirth { get { return _DateOfBirth; } private set { Set(ref _DateOfBirth, value, "DateOfBirth"); } }
        public int SortOrder { get { return _SortOrder; } set { Set(ref _SortOrder, value, "SortOrder"); } }

        /// <summary>
        /// "Last, First".
        /// </summary>
        public string NameLastFirst
        {
            get { return string.Format("{0}, {1}", LastName, FirstName); }
        }

        /// <summary>
        /// Age in whole years on today's office date; null without a birth date.
        /// </summary>
        public int? Age
        {
            get
            {
                if (!DateOfBirth.HasValue)
                    return null;
                DateTime today = DateTimer.Today;
                int age = today.Year - DateOfBirth.Value.Year;
                if (DateOfBirth.Value.Date > today.AddYears(-age))
                    age--;
                return age;
            }
        }

        public void CopyFrom(PatientDigestDTO digest)
        {
            PatientID = digest.PatientID;
            FirstName = digest.FirstName;
            LastName = digest.LastName;
            ChartNumber = digest.ChartNumber;
            DateOfBirth = digest.DateOfBirth;
            SortOrder = digest.SortOrder;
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
    /// Holds the patient digests. It is refreshed in place from delta rows by PatientID and never
    /// drops an entry.
    /// </summary>
    public class PatientDigestBag : ConcurrentBag<IPatientDigest>
    {
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Set by the first refresh.
        /// </summary>
        public bool IsLoaded { get; private set; }

        public PatientDigestBag()
        {
            LastModified = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        }

        public void Refresh(IEnumerable<PatientDigestDTO> Changes, DateTime RefreshTime)
        {
            LastModified = RefreshTime;
            IsLoaded = true;
            foreach (var change in Changes)
            {
                var current = this.FirstOrDefault(x => x.PatientID == change.PatientID);
                if (current != null)
                    current.CopyFrom(change);
                else
                    Add(new PatientDigest(change));
            }
        }
    }
}
