using static DPMS.Business.Financial.Ledger.FinLine;
using DPMS.Business.Letters;
using static DPMS.Business.Letters.LetterManager;
using DPMS.Business.Personal;
using DPMS.Business.Personal.RecallNotification;
using System.ComponentModel;
using System.Linq;
using System;
using System.Collections.Generic;
using Csla;
using System.Data.SqlClient;
using System.Data;
using DPMS.Business.Security;

namespace DPMS.Business.Maint.Controllers
{

    /// <summary>
    /// A Maintenance Controller for Setup Module
    /// </summary>
    /// <remarks>
    /// Maintenance controllers are to be used to provide business logic specific to the maintenance window, and will
    /// have access to all collections and objects required for the window to function.
    /// Functional controllers are to be used to provide a shared piece of business logic that can be injected into
    /// a Maint Controller or a existing non-window part of the application. This will be a small piece of shared
    /// code that doesn't require everything a window could need.
    /// 
    /// Note that using DP and such from a business object is not allowed. Unit testing will suffer greatly if that
    /// is present.
    /// </remarks>
    public class SetupController : Csla.BusinessBase<SetupController>
    {
        #region Properties
        /// <summary>
        /// The setup (TConfig) for the office this application is running in.
        /// </summary>
        public TConfig Config
        {
            get { return GetProperty(ConfigProperty, _Config); }
            set { SetProperty(ConfigProperty, ref _Config, value); }
        }
        /// <summary>
        /// The recall configuration for the office this application is running in.
        /// </summary>
        public TConfigRecall ConfigRecall
        {
            get { return GetProperty(ConfigRecallProperty, _ConfigRecall); }
            set { SetProperty(ConfigRecallProperty, ref _ConfigRecall, value); }
        }

        /// <summary>
        /// The list of all doctors used in earning by provider reports
        /// </summary>
        public List<TOCADoc> Doctors { get; private set; }
        /// <summary>
        /// The list of doctor specialties specified by the American Dental Association
        /// </summary>
        public List<TOCADocSpecialty> Specialties { get; private set; }
        /// <summary>
        /// A human friendly description of the available financial options
        /// </summary>
        public List<KeyValuePair<Int32, String>> FinancialViews { get; private set; }
        #region TTC
        /// <summary>
        /// A collection containing the times in days till collections for dropdown controls
        /// </summary>
        public List<short> TimeToCollectionsTimes { get; private set; }
        #endregion
        #region Recall
        /// <summary>
        /// A collection containing the descriptions of the available recall options
        /// </summary>
        public List<KeyValuePair<Int32, String>> RecallOptions { get; private set; }
        /// <summary>
        /// The letters available for use in the recalls system and appointments module
        /// </summary>
        public List<TLetter> Letters { get; private set; }

        #region Collections
        /// <summary>
        /// Returns true if the program is using a given dollar value for delinquent accounts
        /// </summary>
        public bool UseCollectionAmount { get; private set; }
        /// <summary>
        /// Returns true if the program is using a percent for delinquent accounts and transfers.
        /// </summary>
        public bool UseCollectionPercent { get; private set; }
        #endregion
        /// <summary>
        /// The selected seed letter for the 'YesAppt' recall message. (System wide, not office based)
        /// </summary>
        public TLetter DefaultRecallWithAppt { get; private set; }
        /// <summary>
        /// The selected seed letter for the 'YesNoAppt' recall message. (System Wide, not office based)
        /// </summary>
        public TLetter DefaultRecallWithoutAppt { get; private set; }
        /// <summary>
        /// The selected seed letter for the 'NoAppt' recall message. (System Wide, not office based)
        /// </summary>
        public TLetter DefaultRecallMissedWithoutAppt { get; private set; }
        #endregion
        /// <summary>
        /// A flag used primarily with the application UI to determine if the user should be capable
        /// of editing the fields on a form
        /// </summary>
        public bool IsAuditor { get; private set; }
        #endregion
        #region FieldManager Properties
        private static readonly PropertyInfo<TConfig> ConfigProperty = RegisterProperty<TConfig>(p => p.Config);
        private static readonly PropertyInfo<TConfigRecall> ConfigRecallProperty = RegisterProperty<TConfigRecall>(p => p.ConfigRecall);
        private TConfig _Config = ConfigProperty.DefaultValue;
        private TConfigRecall _ConfigRecall = ConfigRecallProperty.DefaultValue;
        #endregion
        #region Constructors
        #pragma warning disable IDE0051
        /// <summary>
        /// Kept so the class cannot be built without a config and user; IDE0051 is silenced because
        /// nothing calls it.
        /// </summary>
        private SetupController() { } // Private in case someone attempts to create this object in the UI

        public SetupController(TConfig Config, Credential user) 
        {
            // Only CARPENTER_0 users get the auditor flag, which the UI uses to decide whether
            // fields can be edited.
            IsAuditor = user.UserLevel == Userlevel.CARPENTER_0;
            this.Config = Config;
            ConfigRecall = TConfigRecall.Current;
            // The Collections for the UI code
            Doctors = TOCADocList.ActiveDoctors.ToList();
            Specialties = TOCADocSpecialtyList.All.ToList();
            FinancialViews = ViewTransactionTypeDescriptions.ToDictionary(item => (Int32)item.Key, item => item.Value).ToList();
            // Gives the choices 30, 60, 90 and 120 days.
            TimeToCollectionsTimes = new List<short>(Enumerable.Range(1,4).Select(num => (short)(num * 30)));
            
            // Only the Off, Letter and HouseCalls recall options are offered here, out of the full
            // option set.
            RecallOptions = RecallStrings.RecallOptionsStrings.Where(str => str.Key == Personal.RecallNotification.RecallOptions.RECALL_OPTION_OFF 
                                                                            || str.Key == Personal.RecallNotification.RecallOptions.RECALL_OPTION_LETTER 
                                                                            || str.Key == Personal.RecallNotification.RecallOptions.RECALL_OPTION_HOUSECALLS).ToDictionary(key => (Int32)key.Key,
                                                                                                                                               value => value.Value).ToList();
            Letters = TLetterList.All.Where(l => l.LetterClass == (Int32)LetterType.ENVELOPE).ToList();
            // The seed letters are found by fixed ID. FirstOrDefault returns null if one is
            // absent, and that null is still added to Letters below.
            DefaultRecallWithAppt = TLetterList.All.FirstOrDefault(l => l.LetterID == 44);
            DefaultRecallWithoutAppt = TLetterList.All.FirstOrDefault(l => l.LetterID == 45);
            DefaultRecallMissedWithoutAppt = TLetterList.All.FirstOrDefault(l => l.LetterID == 48);
            // Add the seed letters to the personal system
            Letters.Add(DefaultRecallWithAppt);
            Letters.Add(DefaultRecallWithoutAppt);
            Letters.Add(DefaultRecallMissedWithoutAppt);
        }
        #pragma warning restore IDE0051
        #endregion
        #region Csla Methods
        /// <summary>
        /// Unhooks the handler from the outgoing config before it is replaced, so an old config
        /// cannot keep firing SetCollections for this controller.
        /// </summary>
        protected override void OnPropertyChanging(String propertyName)
        {
            base.OnPropertyChanging(propertyName);
            // Check to see if the config is being changed
            if(propertyName == "Config" && Config != null)
            {
                Config.PropertyChanged -= Config_PropertyChanged;
            }
        }
        /// <summary>
        /// Hooks the incoming config and recomputes the collection flags straight away, so they
        /// match the new config without waiting for a change event.
        /// </summary>
        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // We need to track some extra booleans so that we can pull in our collections exclusions, as well as sort the order
            if (propertyName == "Config")
            {
                if(Config != null)
                {
                    Config.PropertyChanged += Config_PropertyChanged; // Let's track when certain CSLA properties change
                }
                SetCollections();
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Only a CollectionOption change affects the derived flags; other config edits are ignored
        /// here.
        /// </summary>
        private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "CollectionOption")
            {
                SetCollections();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Config must not be null here. A null config passed to the constructor makes this throw.
        /// </summary>
        void SetCollections()
        {
            // When CollectionOption is 0, a dollar amount is used; when it is 1, a percent is
            // used; any other value leaves both flags false.
            UseCollectionAmount = Config.CollectionOption == 0; // WARNING MAGIC NUMBER
            UseCollectionPercent = Config.CollectionOption == 1; // WARNING MAGIC NUMBER
            // These raises are needed because the flags use plain private setters that send no
            // change notice of their own.
            OnPropertyChanged("UseCollectionAmount");
            OnPropertyChanged("UseCollectionPercent");
        }
        #endregion
    }
}
