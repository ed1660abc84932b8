/*
 * Wraps a PhoneNote for data binding. The read-only properties pass straight through to the
 * wrapped note, and setting Source or changing status raises PropertyChanged so bound views
 * refresh. The Mark methods change the note's status in memory only; nothing persists until Save,
 * which replaces Source with the object PhoneNote.Save returns and so announces the displayed
 * properties again.
 */
namespace DPMS.Business.Financial
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// UI handler of Phone Notes, used to bring data binding/
    /// INotifyPropertyChanged functionality to the base object so it can be used in the UI Framework
    /// </summary>
    public class PhoneNoteBindableWrapper : INotifyPropertyChanged
    {
        private PhoneNote _Source;
        public PhoneNote Source
        {
            get { return _Source; }
            // Replacing the note announces Status, DateAdded, PatientName, Message and Type;
            // TypeDesc and Username get no notification here.
            set
            {
                _Source = value;
                OnPropertyChanged("Status");
                OnPropertyChanged("DateAdded");
                OnPropertyChanged("PatientName");
                OnPropertyChanged("Message");
                OnPropertyChanged("Type");
            }
        }
        public PhoneNote.CorrespondenceStatus Status
        {
            get { return Source.Status; }
        }
        public DateTime DateAdded
        {
            get { return Source.DateAdded; }
        }
        public string PatientName
        {
            get { return Source.PatientFLName; }
        }
        public string Message
        {
            get { return Source.Message; }
        }
        public int Type
        {
            get { return Source.Type; }
        }
        public string TypeDesc
        {
            get { return Source.TypeDesc; }
        }
        public string Username
        {
            get { return Source.Username; }
        }

        public PhoneNoteBindableWrapper(PhoneNote Note)
        {
            Source = Note;
        }
        
        public void MarkRead()
        {
            // Archived notes stay archived, and Status is announced even when nothing changed.
            if (_Source.Status != PhoneNote.CorrespondenceStatus.Archived)
                _Source.Status = PhoneNote.CorrespondenceStatus.Read;
            OnPropertyChanged("Status");
        }

        public void MarkUnread()
        {
            if (_Source.Status != PhoneNote.CorrespondenceStatus.Archived)
                _Source.Status = PhoneNote.CorrespondenceStatus.Unread;
            OnPropertyChanged("Status");
        }

        public void MarkArchived()
        {
            _Source.Status = PhoneNote.CorrespondenceStatus.Archived;
            OnPropertyChanged("Status");
        }

        public void MarkUnarchived()
        {
            // Only an archived note changes, and it comes back as Read, not Unread.
            if(_Source.Status == PhoneNote.CorrespondenceStatus.Archived)
                _Source.Status = PhoneNote.CorrespondenceStatus.Read;
            OnPropertyChanged("Status");
        }

        public void Save()
        {
            // Save returns the persisted object, and that object is the one kept; assigning it
            // through Source also raises the change notifications.
            Source = Source.Save();
        }

        #region INotifyPropertyChanged Members

        private void OnPropertyChanged(string PropertyName)
        {
            // With no subscribers the event is null, and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
