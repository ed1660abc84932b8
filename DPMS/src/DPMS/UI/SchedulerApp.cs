/*
 * Holds scheduler view and template state, product text fields and two patient display options for
 * scheduler code. It writes those two options back to the office config. Most properties wrap
 * m-prefixed fields, and several of those fields are also public, so the same value can be reached
 * either way. SaveChangesTotConfig is the only method and persists just DisplayPatFullName and
 * ShowAlertIndicators.
 */
using System;
using DAO;
using DPMS.Business.Maint;
using static DPMS.UI.ocaUtilities;

namespace DPMS.UI
{
    public class SchedulerApp
    {
        public int LogMode;
        public int major;
        public int minor;
        public int Revision;
        public byte StartMode;
        public bool IsDirty;
        public Recordset Record;

        /// <summary>
        /// Returns a new Database on every read, so two reads give two separate instances.
        /// </summary>
        public DAO.Database db
        {
            get { return new Database(); }
        }

        internal SchedulerView mSchedulerView;
        internal SchedulerView mSchedulerDefaultView;

        /// <summary>
        /// Holds DateTime.MinValue until a date is assigned through LastSchedulerDate.
        /// </summary>
        private DateTime mSchedulerDate = DateTime.MinValue;
        public bool mFreeFormScheduler = false;
        public bool mNewTemplate = false;
        public bool mDesignTemplates = false;

        private bool mDisplayPatFullName = false;
        private bool mShowAlertIndicators = false;

        public const int SCHD_MAX_CHAIRS = 24;

        internal SchedulerView SchedulerDefaultView
        {
            get { return mSchedulerDefaultView; }
            set { mSchedulerDefaultView = value; }
        }

        internal SchedulerView SchedulerView
        {
            get { return mSchedulerView; }
            set { mSchedulerView = value; }
        }

        internal bool FreeFormScheduler
        {
            get { return mFreeFormScheduler; }
            set { mFreeFormScheduler = value; }
        }

        internal bool DesignTemplates
        {
            get { return mDesignTemplates; }
            set { mDesignTemplates = value; }
        }

        internal DateTime LastSchedulerDate
        {
            get { return mSchedulerDate; }
            set { mSchedulerDate = value; }
        }

        public bool NewTemplate
        {
            get { return mNewTemplate; }
            set { mNewTemplate = value; }
        }

        public bool DisplayPatFullName
        {
            get { return mDisplayPatFullName; }
            set { mDisplayPatFullName = value; }
        }

        public bool ShowAlertIndicators
        {
            get { return mShowAlertIndicators; }
            set { mShowAlertIndicators = value; }
        }

        public String Comments = "";
        public String CompanyName = "";
        public String EXEName = "";
        public String FileDescription = "";
        public String LegalCopyright = "";
        public String LegalTrademarks = "";
        public String LogPath = "";
        public String Path = "";
        public String ProductName = "";
        public String Title = "";

        public String OfficeID = "";

        /// <summary>
        /// Refreshes the cache before cloning, so the copy starts from reloaded settings rather
        /// than older cached ones. It then sets only the two display flags, saves the copy and
        /// makes the saved result the current config. All other settings pass through unchanged
        /// from the refreshed copy.
        /// </summary>
        public void SaveChangesTotConfig()
        {
            TConfig.RefreshCache();
            TConfig config = TConfig.Current.Clone();

            config.ConfigSchedulerDisplayPatFullName = mDisplayPatFullName;
            config.ConfigShowAlertIndicators = mShowAlertIndicators;

            TConfig.Current = config.Save();
        }
    }
}
