/*
 * Holds one office's configuration row from the tConfig table as a CSLA editable business object.
 * It has a typed property per column, plus many loosely typed settings kept as named elements
 * inside the MiscSettings XML column. A process-wide cached instance backs the static accessors
 * that hand the object out through its settings interfaces. That instance is loaded lazily from
 * the first record TConfigList returns and tagged with the client host name; RefreshCache drops it
 * and SaveCurrent saves and replaces it. XML settings are read through GetXMLProperty, which
 * parses the stored text each time, and written through SetXMLProperty, which edits a parsed copy
 * and stores it back as text. Load, insert, update (including moving the row to a new OfficeID)
 * and delete run through the data portal methods with plain SQL.
 */
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Data.OptomisticConcurrency;
using Csla.DataPortalClient;
using Csla.Serialization;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Citrix;
using DPMS.Business.Interfaces;
using DPMS.Business.Security;
using System;
using System.Configuration;
using System.Xml;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using Pritavik.Lib.Azure;
using System.Collections.Generic;

namespace DPMS.Business.Maint
{
    /// <summary>
    /// Serializable so the data portal can copy the object between client and server. Every
    /// settings interface is implemented explicitly, so each consumer sees only its own group of
    /// members while all of them read and write the same MiscSettings XML of one row.
    /// </summary>
    [Serializable()]
	public class TConfig : BusinessBase<TConfig>, IFileCabinetSettings, IClaimSettings, IImagingSettings, ITxEntrySettings, ICacheSettings, IReportSettings, ISchedulerSettings, IWaitingListSettings, ILogoSettings, IStatement_SFTP_Config, IEmailAddresses, ICRUD
    {
        #region shortcuts

        /// <summary>
        /// Workstation name used as a suffix in per-host XML keys. Only the Current getter fills
        /// it. Any instance obtained another way, such as GetByOfficeID, keeps null here, and
        /// string.Format turns a null argument into an empty string, so its per-host keys end with
        /// the bare prefix, e.g. "ScannerSource_".
        /// </summary>
        private string _Hostname;

        /// <summary>
        /// Process-wide cache behind Current and every static settings accessor; null means the
        /// next read of Current goes to the database again. It is cleared by RefreshCache and
        /// replaced by the Current setter and by SaveCurrent, and it is shared by every caller in
        /// the process.
        /// </summary>
        private static TConfig _current = null;

        /// <summary>
        /// _DefaultFolderDefinitions is a dictionary that maps from folder names to icon file names.
        /// </summary>
        private Dictionary<string, string> _DefaultFolderDefinitions;

        /// <summary>
        /// Returns whether there is a Current value.
        /// </summary>
        public static bool HasCurrent
        {
            // Tests the cache directly, without triggering the lazy load that reading Current
            // would start, so callers can ask whether configuration is already in memory without a
            // database round trip or a host-name lookup.
            get { return _current != null; }
        }

        /// <summary>
        /// Gets the current Configuration information.
        /// </summary>
        public static TConfig Current
        {
            // Lazy load: the first read after startup or after RefreshCache fetches the
            // configuration and resolves the host name. Every later read returns the same object
            // until the cache is cleared or replaced, so changes made to it are seen by every
            // holder of Current.
            get
            {
                if (_current == null)
                {
                    try
                    {
                        // Takes the first record that TConfigList returns. With an empty list,
                        // First() throws InvalidOperationException, which lands in the catch below
                        // exactly like a connection or query failure, so an empty table and a
                        // broken database look the same to callers.
                        _current = TConfigList.GetAll().First();
                    }
                    catch (Exception)
                    {
                        // Any failure yields an unsaved instance built with the private
                        // constructor, holding only field defaults, so callers still get an object
                        // rather than an exception. Its MiscSettings is empty, so every XML-backed
                        // setting reads its coded default, e.g. 7 for ConfigScheduleIndicatorWidth
                        // and 30 for the scheduler timers.
                        _current = new TConfig();
                    }

                    // The host lookup runs for both the loaded and the fallback instance, because
                    // per-host keys such as ShowExternalImagingButton_<host> and
                    // MachineSkinName_<host> need it on either one.
                    try
                    {
                        // Prefers the client name returned by the helper; if that call throws, the
                        // local Environment.MachineName is used instead. Whichever name resolved
                        // is kept until the cache is refreshed, and all per-host settings read and
                        // written through Current use it as their key suffix.
                        _current._Hostname = CitrixHelper.GetClientName();
                    }
                    catch { _current._Hostname = Environment.MachineName; }

                }

                return _current;
            }

            // Stores the given instance as is and does not recompute its _Hostname, so an object
            // that did not come from this getter carries whatever host value it already holds,
            // which is null for a freshly fetched one.
            set { _current = value; }
        }

        /// <summary>
        /// Gets whether the SmileLink configuration flag is setup to use local workstation to generate PDF
        /// </summary>
        public bool SmileLink_Local
        {
            get
            {
                // Read from the application's config file appSettings, not from the database row.
                // Only the exact text "1" counts as true: "true", " 1" or "yes" all give false,
                // and a missing key returns null, which also gives false.
                return ConfigurationManager.AppSettings.Get("SmileLink_Local") == "1";
            }
        }
        #endregion

        #region ConfigProperties

        #region TreatmentHistoryGroupByDOS
        /// <summary>
        /// Gets and sets the TreatmentHistoryGroupByDOS Flag. If set, Treatment History on Patient Profile will be grouped by 
        /// Date of Service, otherwise the Date of Service will be shown inline.
        /// </summary>
        public bool TreatmentHistoryGroupByDOS
        {
            get
            {
                var val = GetXMLProperty("TreatmentHistoryGroupByDOS");
                // A missing element or empty text reads as false. Otherwise bool.Parse accepts
                // only "True" or "False", in any letter case and with surrounding whitespace, so
                // any other stored text such as "1" or "yes" throws FormatException to the caller.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            // bool.ToString writes "True" or "False", exactly the forms bool.Parse reads back, so
            // values set through this property round-trip without loss.
            set { SetXMLProperty("TreatmentHistoryGroupByDOS", value.ToString()); }
        }
        #endregion
        #region EnableTxDateEntryTimeStamp
        /// <summary>
        /// Gets and sets the value of EnableTxDateEntryTimeStamp.
        /// </summary>
        public bool EnableTxDateEntryTimeStamp
        {
            get
            {
                // The stored key is TxDateEntryWithTimeStamp, not the property name. A value
                // placed in the XML under EnableTxDateEntryTimeStamp is not seen by this getter.
                var val = GetXMLProperty("TxDateEntryWithTimeStamp");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("TxDateEntryWithTimeStamp", value.ToString()); }
        }
        #endregion
        #region EnableNewRedClaimForm
        /// <summary>
        /// Gets and sets the value of EnableNewRedClaimForm.
        /// </summary>
        public bool EnableNewRedClaimForm
        {
            get
            {
                // Stored under the key InsuranceNewRedClaimForm rather than the property name;
                // anyone editing the MiscSettings XML by hand must use that key.
                var val = GetXMLProperty("InsuranceNewRedClaimForm");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("InsuranceNewRedClaimForm", value.ToString()); }
        } 
        #endregion
        #region ElectronicSignatureEnabled
        /// <summary>
        /// Gets and sets the value of ElectronicSignatureEnabled.
        /// </summary>
        public bool ElectronicSignatureEnabled
        {
            get
            {
                var val = GetXMLProperty("ElectronicSignatureEnabled");
                // Unset reads as false; same parsing rules as TreatmentHistoryGroupByDOS, so stray
                // text in the element throws rather than counting as off.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("ElectronicSignatureEnabled", value.ToString()); }
        }
        #endregion
        #region ScheduleIndicatorDimensions
        /// <summary>
        /// Gets or sets a value for the configuration schedule indicator width property that defaults to 7. 
        /// </summary>
        public int ConfigScheduleIndicatorWidth
        {
            get
            {
                var val = GetXMLProperty("ConfigScheduleIndicatorWidth");
                // Unset or empty gives 7; otherwise int.Parse reads the text, so "12" gives 12.
                // Text like "7px" throws FormatException, and a number beyond the Int32 range
                // throws OverflowException.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 7;
            }
            // Writes the plain decimal digits, e.g. 9 is stored as "9", which int.Parse in the
            // getter reads back unchanged.
            set { SetXMLProperty("ConfigScheduleIndicatorWidth", value.ToString()); }
        } 

        /// <summary>
        /// Gets or sets a value for the configuration schedule indicator height property that defaults to 11.
        /// </summary>
        public int ConfigScheduleIndicatorHeight
        {
            get
            {
                var val = GetXMLProperty("ConfigScheduleIndicatorHeight");
                // Unset or empty gives 11, so a fresh configuration yields a 7 by 11 indicator
                // with the width default above; a stored "14" gives 14.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 11;
            }
            set { SetXMLProperty("ConfigScheduleIndicatorHeight", value.ToString()); }
        }
        #endregion
        #region ScheduleCheckInNotePopupEnabled
        /// <summary>
        /// Gets and sets the value of ScheduleCheckInNotePopupEnabled.
        /// </summary>
        public bool ScheduleCheckInNotePopupEnabled
        {
            get
            {
                var val = GetXMLProperty("ScheduleCheckInNotePopupEnabled");
                // Unset reads as false, so the check-in note popup stays off until "True" is
                // stored.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("ScheduleCheckInNotePopupEnabled", value.ToString()); }
        }
        #endregion
        #region UseColorBlindSafePaletteOnSchedule
        /// <summary>
        /// Gets and sets the value of UseColorblindSafePaletteOnSchedule.
        /// </summary>
        public bool UseColorblindSafePaletteOnSchedule
        {
            get
            {
                // The key matches the property name exactly, including the lower-case b in
                // Colorblind, which differs from the region label above.
                var val = GetXMLProperty("UseColorblindSafePaletteOnSchedule");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("UseColorblindSafePaletteOnSchedule", value.ToString()); }
        }
        #endregion
        #region HeaderImageURLForRegistrationEmail
        /// <summary>
        /// Gets and sets the value of HeaderImageURLForRegistrationEmail.
        /// </summary>
        public string HeaderImageURLForRegistrationEmail
        {
            get
            {
                var val = GetXMLProperty("HeaderImageURLForRegistrationEmail");
                // Returns an empty string rather than null when unset, so callers can use the
                // value without a null check.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            // The value becomes the element's text. The XML classes escape characters such as &
            // and <, so a URL with a query string is stored and read back intact.
            set { SetXMLProperty("HeaderImageURLForRegistrationEmail", value); }
        }
        #endregion
        #region ShowExternalImagingButton
        /// <summary>
        /// Gets or sets the value for the property that can be used on a per hostname basis to suppress the button on the windows toolbar that opens an external imaging program
        /// </summary>
        public bool ShowExternalImagingButton
        {
            get
            {
                // The key is built per host, e.g. host WS01 gives ShowExternalImagingButton_WS01,
                // so each workstation has its own switch inside the same shared configuration row.
                var name = string.Format("ShowExternalImagingButton_{0}", _Hostname);
                var val = GetXMLProperty(name);
                // A host with no element of its own reads false; there is no fallback to a shared
                // value, so each new workstation starts with the button hidden.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                // Writes only this host's element; the settings of other hosts in the same XML are
                // left unchanged.
                var name = string.Format("ShowExternalImagingButton_{0}", _Hostname);
                SetXMLProperty(name, value.ToString());
            }
        }
        #endregion
        #region SuppressEmailsGlobally
        /// <summary>
        /// Gets or sets the value for the property that can be used to suppress all email globally
        /// </summary>
        public bool SuppressEmailsGlobally
        {
            get
            {
                // One shared key for every host, unlike ShowExternalImagingButton; unset means
                // emails are not suppressed.
                var val = GetXMLProperty("SuppressEmailsGlobally");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                var name = "SuppressEmailsGlobally";
                SetXMLProperty(name, value.ToString());
            }
        }
        #endregion
        #region CorrespondenceNoteEnabled
        /// <summary>
        /// XML-backed flag stored under its own name; reads false when unset and throws on text
        /// that bool.Parse does not accept.
        /// </summary>
        public bool CorrespondenceNoteEnabled
        {
            get
            {
                var val = GetXMLProperty("CorrespondenceNoteEnabled");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("CorrespondenceNoteEnabled", value.ToString()); }
        }
        #endregion
        #region OnlineServicesSupport
        /// <summary>
        /// Gets and sets the value of OnlineServicesSupport.
        /// </summary>
        public bool OnlineServicesSupport
        {
            get
            {
                // Unset reads as false; set writes "True" or "False" under OnlineServicesSupport.
                var val = GetXMLProperty("OnlineServicesSupport");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("OnlineServicesSupport", value.ToString()); }
        }
        #endregion
        #region SchedulerLockMode
        /// <summary>
        /// Gets and sets the value of SchedulerLockMode.
        /// </summary>
        public bool SchedulerLockMode
        {
            get
            {
                // Unset reads as false, so lock mode stays off on a configuration that never
                // stored the key.
                var val = GetXMLProperty("SchedulerLockMode");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("SchedulerLockMode", value.ToString()); }
        }
        #endregion
        #region SchedulerAuditMode
        /// <summary>
        /// Gets and sets the value of SchedulerAuditMode.
        /// </summary>
        public bool SchedulerAuditMode
        {
            get
            {
                // Unset reads as false; independent of SchedulerLockMode, each flag having its own
                // element.
                var val = GetXMLProperty("SchedulerAuditMode");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("SchedulerAuditMode", value.ToString()); }
        }
        #endregion
        #region AllowApptOnDNS
        /// <summary>
        /// Gets and sets the value of AllowApptOnDNS.
        /// </summary>
        public bool AllowApptOnDNS
        {
            get
            {
                // Unset reads as false; stored under AllowApptOnDNS.
                var val = GetXMLProperty("AllowApptOnDNS");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("AllowApptOnDNS", value.ToString()); }
        }
        #endregion

        #region ConfigFeeToAgency
        /// <summary>
        /// Gets or sets value to show the fee to agency on insurance tab on treatment page if new red claim form is enabled.
        /// </summary>
        public bool SendFeeToAgency
        {
            get
            {
                // Stored on its own key. The getter does not consult EnableNewRedClaimForm, so any
                // dependency between the two flags is left to callers.
                var val = GetXMLProperty("SendFeeToAgency");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("SendFeeToAgency", value.ToString()); }
        }
        #endregion

        #region AddTreatingDentistToPreAuthClaims
        /// <summary>
        /// Gets or sets value whether the treating dentist is added to pre-authorization claims.
        /// </summary>
        public bool AddTreatingDentistToPreAuthClaims
        {
            get
            {
                // Unset reads as false, so the treating dentist is not added until "True" is
                // stored.
                var val = GetXMLProperty("AddTreatingDentistToPreAuthClaims");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("AddTreatingDentistToPreAuthClaims", value.ToString()); }
        }
        #endregion



        #endregion

        #region IEmailAddress Configuration

        /// <summary>
        /// Get the configuration for the PWRSRV email
        /// </summary>
        public static IEmailAddresses EmailAddresses
        {
            // Returns the cached Current instance typed as IEmailAddresses, so callers reach the
            // explicit interface members without a cast; reading it triggers Current's lazy load.
            get { return Current; }
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IEmailAddresses reference such as the
        /// EmailAddresses accessor.
        /// </summary>
        string IEmailAddresses.StatementCompleteAddress
        {
            get
            {
                var val = GetXMLProperty("IEmailAddresses_StatementCompleteAddress");
                // Falls back to a built-in address when the element is missing or empty. Setting
                // an empty string therefore also brings back the built-in address on the next
                // read; there is no way to store "no address".
                return (!string.IsNullOrEmpty(val)) ? val : "statements@mail.example";
            }
            set { SetXMLProperty("IEmailAddresses_StatementCompleteAddress", value); }
        }
        #endregion


        #region IFilecabinetSettings Configuration
        /// <summary>
        /// Get the configuration for the FileCabinet Module
        /// </summary>
        public static IFileCabinetSettings FileCabinetSettings
        {
            // Returns Current typed as IFileCabinetSettings; the folder cache used by its members
            // then belongs to the cached instance.
            get { return Current; }
        }

        /// <summary>
        /// Gets and sets the value of FileCabinetDefaultDocument.
        /// </summary>
        /// <remarks>
        /// The format of this value is a semi-colon delimited string with several features. Typical values is something like: "Archive;eDocuments;Sound Files;To Do;Correspondence|CorrespondenceRed.ico;Financial|MoneyGreen.ico;Legal|Legal.ico;Administrative Department|AdministrativeBlue.ico".
        /// First, folders aren't required to have icon files attached. So here we have two unsigned folders followed by a total of four signed folders with corresponding icon mappings.
        /// </remarks>
        [Obsolete("Prefer using TConfig.Current.FileCabinetSettings", false)]
        public string FileCabinetDefaultDocument
        {
            get
            {
                var val = GetXMLProperty("FileCabinetDefaultDocument");
                // Returns the stored semicolon-separated text as is; no splitting or trimming
                // happens on read.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set 
            {
                // Comma separated input is trimmed and stored semi-colon separated.
                var parts = value.Split(',').Select(x => x.Trim()).ToArray();
                // Example: "Archive, To Do ,Legal|Legal.ico" is stored as "Archive;To
                // Do;Legal|Legal.ico". A null value throws NullReferenceException at Split. Once
                // built for this instance, the folder dictionary keeps its entries; this setter
                // does not touch it.
                SetXMLProperty("FileCabinetDefaultDocument", string.Join(";", parts));
            }
        }

        /// <summary>
        /// Gets the value of DefaultFolderNames.
        /// </summary>
        /// <remarks>
        /// This value is read from the configuration in FileCabinetSettings. This has nothing to do with text and icon file
        /// names. As the name implies, this is the literal folder names that will be generated in the File Cabinet.
        /// </remarks>
        List<string> IFileCabinetSettings.DefaultFolderNames
        {
            get
            {
                InitDefaultFolderDefinitions();
                // Keys are trimmed on the way out, e.g. a stored "Archive; Legal|Legal.ico" gives
                // "Archive" and "Legal". A new list is built on each read, so callers may change
                // it freely.
                return _DefaultFolderDefinitions.Keys.Select(x => x.Trim()).ToList();
            }
        }

        /// <summary>
        /// Gets the default icon file name for the given FolderName parameter value.
        /// </summary>
        /// <remarks>
        /// This format takes on the form, "<folder name 1>|<icon file name 1>;<folder name 2>;<folder name 3>|<icon file name 3>;...". The
        /// icon file name optional to have mapped to a folder name. The File Cabinet will use <see cref="CompanyLogos.FileCabinetUnsignedFolder"/>
        /// as its icon to render folders if there is no mapping found here.
        /// </remarks>
        string IFileCabinetSettings.GetDefaultFolderIcon(string FolderName)
        {
            InitDefaultFolderDefinitions();
            // The initial empty string is always overwritten by the out parameter of TryGetValue.
            string iconName = string.Empty;
            // When the folder is not a key, TryGetValue leaves iconName null, so an unknown folder
            // returns null while a known folder without an icon returns an empty string. The
            // lookup uses the name exactly as given, with no trimming or case folding, so " Legal"
            // and "legal" both miss a key stored as "Legal".
            _DefaultFolderDefinitions.TryGetValue(FolderName, out iconName);
            return (iconName == null) ? null : iconName.Trim();
        }

        /// <summary>
        /// Sets the icon folder name in the configuration for a given folder name. Set to empty string (a.k.a. String.Empty) to remove
        /// any icon association for a template folder name.
        /// </summary>
        /// <param name="FolderName">
        /// Identifies the folder to which to assign the icon, defined in <see cref="CompanyLogos"/>.
        /// </param>
        /// <param name="IconName">
        /// Identifies the icon name to assign to, defined in <see cref="CompanyLogos"/>. 
        /// If set to empty string (ie., string.Empty) then the association is unset.
        /// </param>
        void IFileCabinetSettings.SetDefaultFolderIcon(string FolderName, string IconName)
        {
            // The dictionary must be built before it is changed; otherwise the rewrite below would
            // contain only the one new entry and drop all stored folders.
            InitDefaultFolderDefinitions();
            // The new mapping is written back into FileCabinetDefaultDocument, and trimming the key
            // can create an entry alongside an untrimmed key for the same folder.
            _DefaultFolderDefinitions[FolderName.Trim()] = IconName.Trim();
            // Rebuilds the whole setting from the dictionary, writing "Name|Icon" for mapped
            // folders and the bare name where the icon is empty. Example: Archive→"" and
            // Legal→"Legal.ico" become "Archive;Legal|Legal.ico". It writes through
            // SetXMLProperty, bypassing the comma-splitting setter, so the semicolons survive. A
            // null FolderName or IconName throws at Trim.
            SetXMLProperty("FileCabinetDefaultDocument", string.Join(";", _DefaultFolderDefinitions
                .Select(x => string.IsNullOrEmpty(x.Value) ? x.Key : x.Key + "|" + x.Value).ToArray()));
        }

        /// <summary>
        /// Internal function to initialize folder to icon mappings. This function is called every time
        /// a folder to icon mapping is either read or written to ensure the cache is consistent.
        /// </summary>
        private void InitDefaultFolderDefinitions()
        {
            // Builds the dictionary only on first use per instance; later calls return at once.
            // The cache then reflects the setting as it was at that moment, plus changes made
            // through SetDefaultFolderIcon.
            if (_DefaultFolderDefinitions == null)
            {
                _DefaultFolderDefinitions = new Dictionary<string, string>();
                // Reads through the property, which turns an unset value into an empty string
                // rather than null, since Split cannot be called on null.
                foreach (var x in this.FileCabinetDefaultDocument.Split(';'))
                {
                    var ex = x.Split('|');
                    // The text before the first '|' is the folder name and the text after it, if
                    // any, the icon, so "Legal|Legal.ico" gives Legal and Legal.ico. Any text
                    // after a second '|' is ignored, so "A|b|c" maps A to b.
                    string folderName = ex[0];
                    string iconName = (ex.Length > 1) ? ex[1] : string.Empty;
                    // The indexer overwrites, so a folder named twice keeps its last icon:
                    // "A|x.ico;A|y.ico" maps A to y.ico. Keys keep their spaces here; trimming
                    // happens only when names are read out.
                    _DefaultFolderDefinitions[folderName] = iconName;
                }
            }
        }

        /// <summary>
        /// Gets and sets the value of FileCabinetScannerSource.
        /// </summary>
        string IFileCabinetSettings.ScannerSource
        {
            get
            {
                // Per-host key, e.g. host WS01 gives ScannerSource_WS01; unset reads as an empty
                // string, so each workstation keeps its own scanner choice.
                var name = string.Format("ScannerSource_{0}", _Hostname);
                var val = GetXMLProperty(name);
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set
            {
                var name = string.Format("ScannerSource_{0}", _Hostname);
                // Writes only this host's element; a null value leaves the element with no text,
                // which the getter reads as empty.
                SetXMLProperty(name, value);
            }
        }

        /// <summary>
        /// Gets and sets the value of FileCabinetShowScannerInterface.
        /// </summary>
        bool IFileCabinetSettings.ShowScannerInterface
        {
            get
            {
                // Unlike the other per-host keys, no underscore separates prefix and host, so host
                // WS01 gives ShowScannerInterfaceWS01; hand edits must match that form.
                var name = string.Format("ShowScannerInterface{0}", _Hostname);
                var val = GetXMLProperty(name);
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                var name = string.Format("ShowScannerInterface{0}", _Hostname);
                // Stores "True" or "False" for this host only; other hosts keep their own values.
                SetXMLProperty(name, value.ToString());
            }
        }

        #endregion

        #region ILogoSettings Configuration
        /// <summary>
        /// Get the configuration for the logo settings
        /// </summary>
        public static ILogoSettings LogoSettings
        {
            // Returns Current typed as ILogoSettings; LogoId then maps to the cached instance's
            // OfficeLogo column.
            get { return Current; }
        }

        int? ILogoSettings.LogoId
        {
            get
            {
                // LogoId is the OfficeLogo column itself, not an XML setting. It is saved with the
                // row, and null means no logo id.
                return OfficeLogo;
            }

            set
            {
                // Goes through the OfficeLogo setter, so rule checks, dirty marking and change
                // notification happen as for any column edit.
                OfficeLogo = value;
            }
        }
        #endregion



        #region IImagingSettings Configuration

        /// <summary>
        /// Returns Current typed as IImagingSettings.
        /// </summary>
        public static IImagingSettings ImagingSettings
        {
            get { return Current; }
        }

        /// <summary>
        /// Values are persisted as their integer text under the ImagingSoftware XML key, so
        /// existing numbers must keep their values, e.g. VixWin is stored as "2" and must still
        /// mean VixWin when read back.
        /// </summary>
        public enum ImagingSoftware
        {
            /// <summary>
            /// Also the result when no ImagingSoftware element is present or its text is empty.
            /// </summary>
            None = 0,
            MIRETO = 1,
            VixWin = 2,
            CliniView = 3,
            LED = 4,
            // Values of the following are inferred (added after the existing ones).
            CareStream = 5,
            Dexis = 6,
            DexisIS = 7,
            CareStreamOnline = 8,
        }

        ImagingSoftware IImagingSettings.ConfigImagingSoftware
        {
            get 
            {
                var val = GetXMLProperty("ImagingSoftware");
                // The integer is cast to the enum without a range check. A stored number outside
                // 0–8 yields an undefined ImagingSoftware value.
                return (!string.IsNullOrEmpty(val)) ? (ImagingSoftware)int.Parse(val): ImagingSoftware.None;
            }
            // Stores the numeric value, e.g. Dexis is written as "6".
            set { SetXMLProperty("ImagingSoftware", ((int)value).ToString()); }
        }

        string IImagingSettings.ImageRootPath
        {
            get
            {
                var val = GetXMLProperty("ImageRootPath");
                // Empty string when unset; no path checks are made here.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("ImageRootPath", value); }
        }

        string IImagingSettings.Azure_FileShareDriveLetter
        {
            get
            {
                var val = GetXMLProperty("Azure_FileShareDriveLetter");
                // Plain text setting with an empty-string default; the getter does not check its
                // form.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("Azure_FileShareDriveLetter", value); }
        }

        /// <summary>
        /// Like the other Azure_ members, a plain text value in MiscSettings with an empty-string
        /// default; nothing here checks it against Use_Azure.
        /// </summary>
        string IImagingSettings.Azure_StoragePath
        {
            get
            {
                var val = GetXMLProperty("Azure_StoragePath");
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("Azure_StoragePath", value); }
        }

        string IImagingSettings.Azure_StorageAccountName
        {
            get
            {
                var val = GetXMLProperty("Azure_StorageAccountName");
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("Azure_StorageAccountName", value); }
        }

        string IImagingSettings.Azure_StorageAccountKey
        {
            get
            {
                var val = GetXMLProperty("Azure_StorageAccountKey");
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("Azure_StorageAccountKey", value); }
        }

        bool IImagingSettings.Use_Azure
        {
            get 
            {
                var val = GetXMLProperty("Use_Azure");
                // Unset reads as false, so the Azure values above stay inert until this is stored
                // as "True".
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("Use_Azure", value.ToString()); }
        }

        bool IImagingSettings.Use_NameGrabber
        {
            get 
            {
                // The key carries an ImagingSettings_ prefix, unlike Use_Azure, so both naming
                // styles exist side by side in the same XML.
                var val = GetXMLProperty("ImagingSettings_Use_NameGrabber");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("ImagingSettings_Use_NameGrabber", value.ToString()); }
        }

        bool IImagingSettings.Add_OfficeId
        {
            get
            {
                // Unset reads as false; stored under ImagingSettings_Add_OfficeId.
                var val = GetXMLProperty("ImagingSettings_Add_OfficeId");
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set { SetXMLProperty("ImagingSettings_Add_OfficeId", value.ToString()); }
        }

        #endregion

        #region Scheduler Configuration
        /// <summary>
        /// These public forwarders go through the static SchedulerSettings, which is Current, not
        /// this instance. On any TConfig other than the cached one, they read and write the cached
        /// object's XML instead of their own.
        /// </summary>
        public int ProductionForecast_RefreshRate
        {
            get
            {
                return SchedulerSettings.ProductionForecast_RefreshRate;
            }
            set
            {
                SchedulerSettings.ProductionForecast_RefreshRate = value;
            }
        }
        /// <summary>
        /// Forwards through Current in the same way as ProductionForecast_RefreshRate.
        /// </summary>
        public int DefaultTimerNeedsAppt
        {
            get
            {
                return SchedulerSettings.DefaultTimerNeedsAppt;
            }
            set
            {
                SchedulerSettings.DefaultTimerNeedsAppt = value;
            }
        }
        /// <summary>
        /// Forwards through Current as well; setting it changes the cached object even when called
        /// on another instance.
        /// </summary>
        public int DefaultTimerScheduler
        {
            get
            {
                return SchedulerSettings.DefaultTimerScheduler;
            }
            set
            {
                SchedulerSettings.DefaultTimerScheduler = value;
            }
        }

        /// <summary>
        /// Get the configuration for the Scheduler Module
        /// </summary>
        public static ISchedulerSettings SchedulerSettings
        {
            // Returns Current typed as ISchedulerSettings; the public forwarders above depend on
            // this.
            get { return Current; }
        }

        /// <summary>
        /// Gets or sets the refresh rate in seconds for the production forecast calculations. 0 disables the refresh.
        /// </summary>
        int ISchedulerSettings.ProductionForecast_RefreshRate
        {
            get
            {
                var val = GetXMLProperty("ProductionForecast_RefreshRate");
                // 0 when the element is missing or empty. Other text is parsed with int.Parse, so
                // "120" gives 120 while "abc" throws FormatException.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 0; //Disables by Default
            }
            // Writes the integer as decimal digits, e.g. 0 is stored as "0", which reads back as
            // 0, the same as unset.
            set { SetXMLProperty("ProductionForecast_RefreshRate", value.ToString()); }
        }

        /// <summary>
        /// The default value of the Default Timer for Needs Appt. Default value is 30 seconds.
        /// </summary>
        int ISchedulerSettings.DefaultTimerNeedsAppt
        {
            get
            {
                var val = GetXMLProperty("DefaultTimerNeedsAppt");
                // Example: an element holding "45" yields 45; a missing or empty element yields
                // 30.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 30; //default is 30 seconds
            }

            set
            {
                SetXMLProperty("DefaultTimerNeedsAppt", value.ToString());
            }
        }

        /// <summary>
        /// The default value of the Default Timer for Scheduler. Default value is 30 seconds.
        /// </summary>
        int ISchedulerSettings.DefaultTimerScheduler
        {
            get
            {
                var val = GetXMLProperty("DefaultTimerScheduler");
                // Same rule as DefaultTimerNeedsAppt: missing or empty gives 30, otherwise the
                // parsed integer.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 30; //Default is 30 seconds
            }

            set
            {
                SetXMLProperty("DefaultTimerScheduler", value.ToString());
            }
        }

        #endregion

        #region Statements SFTP Configuration
        public static IStatement_SFTP_Config Statement_SFTP_Config
        {
            // Returns Current typed as IStatement_SFTP_Config.
            get { return Current; }
        }

        string IStatement_SFTP_Config.Hostname
        {
            get
            {
                var val = GetXMLProperty("IStatement_SFTP_Config_Hostname");
                // A stored destination setting, unrelated to the _Hostname field that names the
                // workstation; empty when unset.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("IStatement_SFTP_Config_Hostname", value); }
        }

        string IStatement_SFTP_Config.Password
        {
            get
            {
                var val = GetXMLProperty("IStatement_SFTP_Config_Password");
                // Empty string when unset; read from MiscSettings like every other XML setting.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("IStatement_SFTP_Config_Password", value); }
        }

        string IStatement_SFTP_Config.Username
        {
            get
            {
                var val = GetXMLProperty("IStatement_SFTP_Config_Username");
                // Empty string when unset.
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("IStatement_SFTP_Config_Username", value); }
        }

        int IStatement_SFTP_Config.Port
        {
            get
            {
                var val = GetXMLProperty("IStatement_SFTP_Config_Port");
                // Unset reads 0; there is no built-in default port.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 0;
            }
            set { SetXMLProperty("IStatement_SFTP_Config_Port", value.ToString()); }
        }
        #endregion


        #region Tx Entry Configuration
        /// <summary>
        /// Get the configuration for the Tx Entry Module
        /// </summary>
        public static ITxEntrySettings TxEntrySettings
        {
            // Returns Current typed as ITxEntrySettings.
            get { return Current; }
        }

        /// <summary>
        /// Gets or sets the procedure code ID to use for supernumerary
        /// </summary>
        int? ITxEntrySettings.SupernumeraryProcCodeID
        {
            get
            {
                var val = GetXMLProperty("SupernumeraryProcCodeID");
                // Empty or missing text reads as null, so a value cleared through the setter and
                // one never set look the same to callers.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : (int?)null;
            }
            set
            {
                // Null is written as empty text rather than by removing the element, and the
                // getter maps that back to null. Setting 512 stores "512" and reads 512; setting
                // null stores "" and reads null.
                if(value.HasValue)
                    SetXMLProperty("SupernumeraryProcCodeID", value.Value.ToString());
                else
                    SetXMLProperty("SupernumeraryProcCodeID", string.Empty);
            }
        }

        /// <summary>
        /// Gets or sets the procedure code ID to use for supernumerary extraction
        /// </summary>
        int? ITxEntrySettings.SupernumeraryExtractionProcCodeID
        {
            get
            {
                var val = GetXMLProperty("SupernumeraryExtractionProcCodeID");
                // Same nullable round trip as SupernumeraryProcCodeID, under its own key.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : (int?)null;
            }
            set
            {
                // Null clears the text, leaving an empty element that reads back as null.
                if (value.HasValue)
                    SetXMLProperty("SupernumeraryExtractionProcCodeID", value.Value.ToString());
                else
                    SetXMLProperty("SupernumeraryExtractionProcCodeID", string.Empty);
            }
        }
        #endregion

        #region IReportSettings Configuration
        /// <summary>
        /// Gets the report settings singleton
        /// </summary>
        public IReportSettings ReportSettings
        {
            // An instance property that still returns the static Current, not this object, so on a
            // separately fetched TConfig it exposes the cached configuration.
            get { return Current; }
        }

        int IReportSettings.Report_General_Timeout
        {
            get
            {
                var val = GetXMLProperty("Report_General_Timeout");
                // 600 when unset; a stored "1200" gives 1200.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 600; //Default is 600
            }
            set
            {
                SetXMLProperty("Report_General_Timeout", value.ToString());
            }
        }

        #endregion

        #region IWaitingListSettings Configuration

        /// <summary>
        /// Gets the singleton holding the IWaitingListSettings values for the current instance of DPMS.
        /// </summary>
        public IWaitingListSettings WaitingListSettings
        {
            // Like ReportSettings, returns the static Current rather than this instance.
            get { return Current; }
        }

        /// <summary>
        /// Gets or sets the number of months to go back searching for Next Recall Date. Defaults to 8.
        /// </summary>
        int IWaitingListSettings.MonthsBack
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_MonthsBack");
                // 8 when unset; a stored "12" gives 12. The extra semicolon is an empty statement
                // with no effect.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : 8; ;
            }
            set
            {
                SetXMLProperty("WaitingListSettings_MonthsBack", value.ToString());
            }
        }

        /// <summary>
        /// Gets and sets a value specifying whether Care Type 'Treatment' should be displayed on the Waiting List.
        /// </summary>
        bool IWaitingListSettings.Treatment
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_Treatment");
                // Defaults to true when unset, the opposite of the other flags: a missing or empty
                // element returns true before bool.Parse runs, so only a stored "False" turns it
                // off.
                return (string.IsNullOrEmpty(val) || bool.Parse(val));
            }
            set
            {
                SetXMLProperty("WaitingListSettings_Treatment", value.ToString());
            }
        }
        
        /// <summary>
        /// Gets and sets a value specifying whether Convenient Time Of Day should be restricted on the waiting list.
        /// </summary>
        bool IWaitingListSettings.ConvenientTime
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_ConvenientTime");
                // Unset reads as false, so convenient-time restriction is off by default.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                SetXMLProperty("WaitingListSettings_ConvenientTime", value.ToString());
            }
        }

        /// <summary>
        /// Gets and sets a value specifying whether DNS patients are hidden from the waiting list.
        /// </summary>
        bool IWaitingListSettings.HideDns
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_HideDns");
                // Unset reads as false, so DNS patients are shown unless "True" is stored.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                SetXMLProperty("WaitingListSettings_HideDns", value.ToString());
            }
        }

        /// <summary>
        /// Gets and sets a value specifying whether Cancelled patients are hidden from the waiting list.
        /// </summary>
        bool IWaitingListSettings.HideCancelled
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_HideCancelled");
                // Unset reads as false, so cancelled patients are shown unless "True" is stored.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                SetXMLProperty("WaitingListSettings_HideCancelled", value.ToString());
            }
        }

        /// <summary>
        /// Gets and sets the priority status 'High' to be displayed on the waiting list.
        /// </summary>
        bool IWaitingListSettings.PrHigh
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_PrHigh");
                // Unset reads as false, unlike Treatment, which defaults to true.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                SetXMLProperty("WaitingListSettings_PrHigh", value.ToString());
            }
        }
        /// <summary>
        /// Gets and sets the priority status 'Low' to be displayed on the waiting list.
        /// </summary>
        bool IWaitingListSettings.PrLow
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_PrLow");
                // Unset reads as false; independent of PrHigh.
                return (!string.IsNullOrEmpty(val) && bool.Parse(val));
            }
            set
            {
                SetXMLProperty("WaitingListSettings_PrLow", value.ToString());
            }
        }

        /// <summary>
        /// Gets or sets provider
        /// </summary>
        int? IWaitingListSettings.Provider
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_Provider");
                // Missing or empty reads as null; otherwise the text is parsed with int.Parse.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : ((int?)null);
            }
            set
            {
                // Null is stored as empty text, which the getter turns back into null.
                if(value.HasValue)
                    SetXMLProperty("WaitingListSettings_Provider", value.Value.ToString());
                else
                    SetXMLProperty("WaitingListSettings_Provider", string.Empty);
            }
        }

        /// <summary>
        /// Gets or sets task code
        /// </summary>
        int? IWaitingListSettings.TaskCode
        {
            get
            {
                var val = GetXMLProperty("WaitingListSettings_TaskCode");
                // Same nullable handling as Provider, under WaitingListSettings_TaskCode.
                return (!string.IsNullOrEmpty(val)) ? int.Parse(val) : ((int?)null);
            }
            set
            {
                // Null is stored as empty text; a value such as 7 is stored as "7".
                if(value.HasValue)
                    SetXMLProperty("WaitingListSettings_TaskCode", value.Value.ToString());
                else
                    SetXMLProperty("WaitingListSettings_TaskCode", string.Empty);
            }
        }
        #endregion

        #region SkinName
        /// <summary>
        /// Gets the selected SkinName for the Office specified in the ConfigData.
        /// </summary>
        /// <value>Defaults to empty string if no value is found for unset.</value>
        public string OfficeSkinName
        {
            get
            {
                // Office-wide level of the skin lookup; empty string when unset.
                var val = GetXMLProperty("OfficeSkinName");
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set { SetXMLProperty("OfficeSkinName", value); }
        }

        /// <summary>
        /// Gets or sets the Skin using the Current Hostname of the Client machine as a key.
        /// </summary>
        /// <value>Defaults to empty string if no value is found for unset.</value>
        public string MachineSkinName
        {
            get
            {
                // Per-host level, e.g. MachineSkinName_WS01; unset reads as an empty string,
                // letting the lookup fall through to the office level.
                var name = string.Format("MachineSkinName_{0}", _Hostname);
                var val = GetXMLProperty(name);
                return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
            }
            set
            {
                var name = string.Format("MachineSkinName_{0}", _Hostname);
                // Writes only this host's element; other machines keep their own skins.
                SetXMLProperty(name, value);
            }
        }

        /// <summary>
        /// Gets the User's SkinName.
        /// </summary>
        /// <param name="UserName">The string to use as a unique key to set the state of the SkinName Property.</param>
        /// <value>Defaults to empty string if no value is found for unset.</value>
        public string GetUserSkinName(string UserName)
        {
            // The key is UserSkinName_ plus the user name exactly as given, e.g.
            // UserSkinName_user1. Lookups are case-sensitive, so "User1" and "user1" are different
            // keys.
            var name = string.Format("UserSkinName_{0}", UserName);
            var val = GetXMLProperty(name);
            return (!string.IsNullOrEmpty(val)) ? val : string.Empty;
        }

        /// <summary>
        /// Sets the User's SkinName.
        /// </summary>
        /// <param name="UserName">The string to use as a unique key to set the state of the SkinName Property.</param>
        public void SetUserSkinName(string UserName, string value)
        {
            var name = string.Format("UserSkinName_{0}", UserName);
            // The user name becomes an XML element name, so it may hold only characters legal
            // there; a name with a space or backslash makes element creation throw XmlException.
            SetXMLProperty(name, value);
        }

        /// <summary>
        /// Gets the active SkinName, checking the user, machine and office settings in that order.
        /// </summary>
        /// <param name="UserName">The string to use as a unique key to look up the user's SkinName.</param>
        /// <value>Defaults to "Money Twins" if no value is set.</value>
        public string GetActiveSkinName(string UserName)
        {
            //Check User Settings
            if (!string.IsNullOrWhiteSpace(UserName) && !string.IsNullOrWhiteSpace(GetUserSkinName(UserName)))
                return GetUserSkinName(UserName);

            //Check Machine Settings
            if (!string.IsNullOrWhiteSpace(this.MachineSkinName) )
                return this.MachineSkinName;

            //Check Office Settings
            if (!string.IsNullOrWhiteSpace(this.OfficeSkinName))
                return this.OfficeSkinName;
            // Reached only when the user, machine and office values are all null, empty or
            // whitespace. Whitespace-only values count as unset at each level, e.g. an office
            // value of "  " falls through to here. With user unset, machine "" and office "Blue",
            // the method returns "Blue" before reaching this line.
            return "Money Twins";
        }

        public string GetActiveSkinName()
        {
            // Skips the per-user level by passing an empty name, so the result comes from the
            // machine, office or fixed fallback.
            return GetActiveSkinName(string.Empty);
        }
        #endregion

        #region ICacheSettings
        /// <summary>
        /// Gets singleton with the cache settings for this instance of the DPMS client.
        /// </summary>
        public ICacheSettings CacheSettings
        {
            // Unlike the other settings accessors, this returns this instance rather than Current.
            // The XML read also uses this instance.
            get { return (ICacheSettings)this; }
        }

        string ICacheSettings.CacheFolder
        {
            get
            {
                // Checks for null, not empty: an element that exists but has no text returns an
                // empty path rather than the default. Each "%e" in the stored text becomes
                // ConfigECODE, e.g. "D:\Cache\%e" with ECODE AB12 gives D:\Cache\AB12. With no
                // element, the built-in folder plus ConfigECODE is used. The XML is parsed twice
                // here.
                return (GetXMLProperty("CacheFolder") != null) ? GetXMLProperty("CacheFolder").Replace("%e", ConfigECODE) : @"C:\Pritavik\Cache\" + ConfigECODE;
            }
        }
        #endregion


        #region OTHER

        /// <summary>
        /// Refreshes the Current Cached Config. 
        /// </summary>
        public static void RefreshCache()
        {
            // Only clears the reference; nothing is reloaded until the next Current read, which
            // also resolves the host name again. Objects already handed out keep their old state,
            // while the static settings accessors return the reloaded instance.
            _current = null;
        }

        
        /// <summary>
        /// Values are distinct single bits. CenterType casts the stored column without checking, so
        /// a stored 4 gives CENTER_TYPE_DENTAL while a stored 3 yields a value with no named
        /// member.
        /// </summary>
        public enum CenterTypes
        {
            CENTER_TYPE_ORTHO = 1,
            CENTER_TYPE_PEDO = 2,
            CENTER_TYPE_DENTAL = 4,
            CENTER_TYPE_MEDICAL = 8
        }
        /// <summary>
        /// Gets the value for the center type from the configuration record.
        /// </summary>
        public CenterTypes CenterType
        {
            get
            {
                return (CenterTypes)this.ConfigCenterType;
            }
        }


        /// <summary>
        /// The stored CollectionOption: 1 charges the collection fee as a percent (as SetupController
        /// reads it), 0 as an amount (inferred).
        /// </summary>
        public static class ColOption
        {
            public const int Amount = 0;
            public const int Percent = 1;
        }

        /// <summary>
        /// Values 0 to 3; this class does not itself convert any column to this enum.
        /// </summary>
        public enum StatementOption
        {
            /// <summary>
            /// No statements 
            /// </summary>
            STATEMENTS_NONE = 0,
            STATEMENTS_PAST_DUE = 1,
            STATEMENTS_CURRENT = 2,
            STATEMENTS_ACCOUNT_BALANCE = 3
        }

        /// <summary>
        /// Saves the current TConfig object immediately to the Database, and returns the newly saved object.
        /// </summary>
        /// <returns>The saved TConfig object.</returns>
        public static TConfig SaveCurrent()
        {
            // Save returns the saved object, which need not be the same reference, and assigning
            // it makes Current point at that object so later reads see state such as the new
            // Dtmodfd. If Save throws, the assignment does not happen and the cache keeps the old
            // object.
            Current = Current.Save();
            return Current;
        }
        #endregion

        #region SetXMLValue
        /// <summary>
        /// Sets the value of a property in MiscSettings XML column. This private shortcut property may not beused
        /// for long if the developers decide to requirew all configuration properties to get and set values in
        /// the <see cref="MiscSettings"/> XML column, but only for properties that don't have direct support
        /// by the coded model.
        /// </summary>
        /// <param name="PropertyName">The XML tag full qualifed name of the property for which to set the value.</param>
        /// <param name="PropertyValue">The value to set the XML element's InnerText property to.</param>
        /// <remarks>
        /// Also the XML value of the TConfig property, MiscSettings.
        /// </remarks>
        /// <seealso cref="GetXMLProperty"/>
        private void SetXMLProperty(string PropertyName, string PropertyValue)
        {
            /**
             * The method will create a new MiscSettings string in XML
             * if there is none set.
             **/

            #region creating / updating MiscSettings
            if (this.MiscSettings == null)
            {
                // No stored XML yet: builds a new document with a Root element holding just this
                // one setting. SetXMLProperty("SchedulerLockMode", "True") yields
                // <Root><SchedulerLockMode>True</SchedulerLockMode></Root>.
                XmlDocument doc = new XmlDocument();
                // The writer from the navigator's AppendChild adds its nodes to doc; disposing it
                // at the end of the using block commits them, so doc is complete before it is
                // stored below.
                using (XmlWriter w = doc.CreateNavigator().AppendChild())
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("Root");
                    w.WriteElementString(PropertyName, PropertyValue);
                    w.WriteEndDocument();
                }
                // Assigning goes through the MiscSettings setter, which stores doc.InnerXml as
                // text through SetProperty and so marks the object dirty.
                this.MiscSettings = doc;
            }
            else
            {
                // The getter parsed a fresh copy, so edits to doc have no effect on the object
                // until the copy is assigned back below.
                XmlDocument doc = this.MiscSettings;

                // Adding the element if it doesn't exist in XML....
                if (doc.GetElementsByTagName(PropertyName).Item(0) == null)
                {
                    // A missing setting is appended as a direct child of the root element. The
                    // name must be a legal XML name, or CreateElement throws XmlException.
                    XmlElement PropVal = doc.CreateElement(PropertyName);
                    doc.DocumentElement.AppendChild((XmlNode)PropVal);
                }

                // The absolute path looks for a direct child of a root named Root; assigning
                // InnerText replaces any text or child nodes the element had with the new value.
                doc.SelectSingleNode("/Root/" + PropertyName)
                                                .InnerText = PropertyValue;

                // Writing the edited copy back is what keeps the change; without it the update
                // would be lost with the local document.
                this.MiscSettings = doc;
            }
            #endregion

            // Raised after the text is stored, so listeners bound to MiscSettings see the change.
            OnPropertyChanged("MiscSettings");

        }
        #endregion

        #region GetXMLValue
        /// <summary>
        /// Gets the value of <b>XML-valued</b> property from the <b><see cref="MiscSettings"/></b>
        /// colummn property.
        /// </summary>
        /// <value>
        /// <para>
        /// null - If <see cref="MiscSettings"/> value is null, or if the <c ref="PropertyName">
        /// PropertyName</c> does not exist.
        /// </para><para>
        /// Unchanged - If the <see cref="MiscSettings"/> value is not null, and contains the element name indentified by the <c ref="PropertyName">PropertyName</c>,
        /// then the value of that element is returned.
        /// </para>
        /// </value>
        /// <param name="PropertyName">The XML tag full qualifed name of the property for which to get the value.</param>
        /// <seealso cref="SetXMLProperty"/>
        /// <seealso cref="HeaderImageURLForRegistrationEmail"/>
        /// <seealso cref="ConfigScheduleIndicatorWidth"/>
        /// <seealso cref="ConfigScheduleIndicatorHeight"/>
        /// <seealso cref="TreatmentHistoryGroupByDOS"/>
        /// <seealso cref="ShowExternalImagingButton"/>
        /// <seealso cref="EnableTxDateEntryTimeStamp"/>
        /// <seealso cref="EnableNewRedClaimForm"/>
        /// <seealso cref="ElectronicSignatureEnabled"/>
        /// <seealso cref="FileCabinetDefaultDocument"/>
        /// <seealso cref="ScheduleCheckInNotePopupEnabled"/>
        /// <seealso cref="UseColorblindSafePaletteOnSchedule"/>
        /// <seealso cref="OnlineServicesSupport"/>
        /// <seealso cref="SchedulerLockMode"/>
        /// <seealso cref="SchedulerAuditMode"/>
        /// <seealso cref="AllowApptOnDNS"/>
        /// <seealso cref="SendFeeToAgency"/>
        /// <seealso cref="AddTreatingDentistToPreAuthClaims"/>
        private string GetXMLProperty(string PropertyName)
        {
            // Like the setter, this reads this instance's MiscSettings. Each call parses the XML
            // string again, up to three times here. Malformed XML in the column throws from LoadXml.
            if (this.MiscSettings != null)
                if (this.MiscSettings.GetElementsByTagName(PropertyName).Item(0) != null)
                    return this.MiscSettings
                        .GetElementsByTagName(PropertyName).Item(0)
                        .InnerText;
            // Reached when MiscSettings is null or blank or no element has that name, letting each
            // caller substitute its own default. GetElementsByTagName matches at any depth and
            // takes the first match in document order; an element present with no text returns ""
            // rather than null.
            return null;
        }
        #endregion

        #region OLD CSLA Code

        #region AddBusinessValidationRules

        /// <summary>
        /// Returns true to skip the generated validation rules in <see cref="AddBusinessRules"/>.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Fixed at false, so AddBusinessRules always goes on to register the Required and
            // MaxLength rules.
            return false;
        }
        #endregion

        #region Authorization Rules

        /// <summary>
        /// Adds object authorization rules; none are defined.
        /// </summary>
		protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Checks the business rules of a newly created object.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // RunLocal keeps creation on the client, so NewTConfig makes no server trip. Checking
            // the rules at once flags every Required text field of the blank object as broken, so
            // IsValid is false until those fields are filled.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a TConfig object from the database based on the given TConfigCriteria.
        /// </summary>
        /// <param name="criteria">The TConfigCriteria.</param>
        protected void DataPortal_Fetch(TConfigCriteria criteria)
        {
            // Opens its own connection per call. The WHERE text and its matching parameters both
            // come from criteria.StateBag through ADOHelper; with criteria naming OfficeID, as
            // GetByOfficeID builds them, the query selects that office's row.
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Map reads these columns by name, so adding a column means adding it here, in
                // Map, and in both the INSERT and UPDATE statements and their parameters.
                string sql = String.Format(@"SELECT [ConfigRecord], [ConfigOfficeNumber], [ConfigECODE], [ConfigOfficeName], [ConfigOfficeAddress1], [ConfigOfficeAddress2], [ConfigOfficeCity], [ConfigOfficeState], [ConfigOfficeZIP], [ConfigOfficePhone], [ConfigOfficePhoneExt], [ConfigReceiptNumber], [DefaultAreaCode], [DNSFee], [NSFFee], [TaxIDNumber], [DentistName], [DocLice], [RefCredGiftCert], [ConfigHouseCalls], [ConfigDataSync], [ConfigPrintReceipt], [ConfigPrimaryDentistName], [ConfigDefaultApptCardAlignment], [dtmodfd], [ConfigFreeFormScheduler], [ConfigDisableAutomaticCollections], [ConfigAutomaticDNSCharges], [ConfigDNSWaiveCount], [ConfigPrintStatements], [ConfigPrintApptMsg], [ConfigAllowPatientExemptions], [ConfigInsBillDentName], [ConfigInsBillDentAddress1], [ConfigInsBillDentCity], [ConfigInsBillDentState], [ConfigInsBillDentZIP], [ConfigInsBillDentPhone], [ConfigEMAutoDraftCCTransactions], [ConfigSchedulerDisplayPatFullName], [ConfigQueuing], [ConfigQClearCheckedOut], [ConfigQClearMinutes], [ConfigClinicalCharting], [ConfigCenterType], [ConfigRoutChComplTx], [ConfigRoutChSchedTx], [ConfigRoutChUnSchedTx], [ConfigOfficeEmail], [ConfigOfficeWebsite], [ConfigCustomizeCntrName], [ConfigEnableInsurancePortionEntry], [ConfigStatementsInsSuppressTime], [ConfigShowAlertIndicators], [ConfigDefaultRecallOption], [ConfigApptCancelDuration], [ConfigApptCancelDurationUnit], [ConfigApptCancelFee], [ConfigApptCancelAutoFee], [ConfigApptCancelWaives], [ConfigApptCancelReason], [ConfigDefaultFinancialTrans], [ConfigPreAuthCreditCards], [ConfigShowCustomQueue], [ConfigMedicaidChargeDNS], [DefaultEOBPercentage], [DefaultEOBMaxAmount], [ConfigUseNewDentalChart], [ConfigEDocsDefaultPath], [CollectionFee], [CollectionPercent], [CollectionOption], [NPIBillingNumber], [OfficeLogo], [ConfigTimeZone], [OfficeID], [Lock], [NetworkPath], [ClientPath], [EnableMIRETO], [OtherInsMoniesPatient], [PaymentGatewayToken], [DentiCalHeight], [DefaultDoctorID], [EnablePatientImages], [EnablePatientDocuments], [MiscSettings] FROM [dbo].[tConfig] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
                using (var cmd = new SqlCommand(sql, connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first row is mapped even if the criteria match several. No row
                        // throws, so GetByOfficeID never returns null.
                        if (dr.Read())
                            Map(dr);
                        else
                            throw new Exception(string.Format("The record was not found in 'tConfig' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new TConfig object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting only stamps Dtmodfd and never sets cancel, so the insert always
            // proceeds. The stamp is taken before the parameters are read, so the row gets the new
            // time.
            OnInserting(ref cancel);

            if (cancel)
                return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Every column is supplied explicitly, including OfficeID, so the key comes from
                // the object and not from the database.
                string sql = "INSERT INTO [dbo].[tConfig] ([ConfigRecord], [ConfigOfficeNumber], [ConfigECODE], [ConfigOfficeName], [ConfigOfficeAddress1], [ConfigOfficeAddress2], [ConfigOfficeCity], [ConfigOfficeState], [ConfigOfficeZIP], [ConfigOfficePhone], [ConfigOfficePhoneExt], [ConfigReceiptNumber], [DefaultAreaCode], [DNSFee], [NSFFee], [TaxIDNumber], [DentistName], [DocLice], [RefCredGiftCert], [ConfigHouseCalls], [ConfigDataSync], [ConfigPrintReceipt], [ConfigPrimaryDentistName], [ConfigDefaultApptCardAlignment], [dtmodfd], [ConfigFreeFormScheduler], [ConfigDisableAutomaticCollections], [ConfigAutomaticDNSCharges], [ConfigDNSWaiveCount], [ConfigPrintStatements], [ConfigPrintApptMsg], [ConfigAllowPatientExemptions], [ConfigInsBillDentName], [ConfigInsBillDentAddress1], [ConfigInsBillDentCity], [ConfigInsBillDentState], [ConfigInsBillDentZIP], [ConfigInsBillDentPhone], [ConfigEMAutoDraftCCTransactions], [ConfigSchedulerDisplayPatFullName], [ConfigQueuing], [ConfigQClearCheckedOut], [ConfigQClearMinutes], [ConfigClinicalCharting], [ConfigCenterType], [ConfigRoutChComplTx], [ConfigRoutChSchedTx], [ConfigRoutChUnSchedTx], [ConfigOfficeEmail], [ConfigOfficeWebsite], [ConfigCustomizeCntrName], [ConfigEnableInsurancePortionEntry], [ConfigStatementsInsSuppressTime], [ConfigShowAlertIndicators], [ConfigDefaultRecallOption], [ConfigApptCancelDuration], [ConfigApptCancelDurationUnit], [ConfigApptCancelFee], [ConfigApptCancelAutoFee], [ConfigApptCancelWaives], [ConfigApptCancelReason], [ConfigDefaultFinancialTrans], [ConfigPreAuthCreditCards], [ConfigShowCustomQueue], [ConfigMedicaidChargeDNS], [DefaultEOBPercentage], [DefaultEOBMaxAmount], [ConfigUseNewDentalChart], [ConfigEDocsDefaultPath], [CollectionFee], [CollectionPercent], [CollectionOption], [NPIBillingNumber], [OfficeLogo], [ConfigTimeZone], [OfficeID], [Lock], [NetworkPath], [ClientPath], [EnableMIRETO], [OtherInsMoniesPatient], [PaymentGatewayToken], [DentiCalHeight], [DefaultDoctorID], [EnablePatientImages], [EnablePatientDocuments], [MiscSettings]) VALUES (@ConfigRecord, @ConfigOfficeNumber, @ConfigECODE, @ConfigOfficeName, @ConfigOfficeAddress1, @ConfigOfficeAddress2, @ConfigOfficeCity, @ConfigOfficeState, @ConfigOfficeZIP, @ConfigOfficePhone, @ConfigOfficePhoneExt, @ConfigReceiptNumber, @DefaultAreaCode, @DNSFee, @NSFFee, @TaxIDNumber, @DentistName, @DocLice, @RefCredGiftCert, @ConfigHouseCalls, @ConfigDataSync, @ConfigPrintReceipt, @ConfigPrimaryDentistName, @ConfigDefaultApptCardAlignment, @dtmodfd, @ConfigFreeFormScheduler, @ConfigDisableAutomaticCollections, @ConfigAutomaticDNSCharges, @ConfigDNSWaiveCount, @ConfigPrintStatements, @ConfigPrintApptMsg, @ConfigAllowPatientExemptions, @ConfigInsBillDentName, @ConfigInsBillDentAddress1, @ConfigInsBillDentCity, @ConfigInsBillDentState, @ConfigInsBillDentZIP, @ConfigInsBillDentPhone, @ConfigEMAutoDraftCCTransactions, @ConfigSchedulerDisplayPatFullName, @ConfigQueuing, @ConfigQClearCheckedOut, @ConfigQClearMinutes, @ConfigClinicalCharting, @ConfigCenterType, @ConfigRoutChComplTx, @ConfigRoutChSchedTx, @ConfigRoutChUnSchedTx, @ConfigOfficeEmail, @ConfigOfficeWebsite, @ConfigCustomizeCntrName, @ConfigEnableInsurancePortionEntry, @ConfigStatementsInsSuppressTime, @ConfigShowAlertIndicators, @ConfigDefaultRecallOption, @ConfigApptCancelDuration, @ConfigApptCancelDurationUnit, @ConfigApptCancelFee, @ConfigApptCancelAutoFee, @ConfigApptCancelWaives, @ConfigApptCancelReason, @ConfigDefaultFinancialTrans, @ConfigPreAuthCreditCards, @ConfigShowCustomQueue, @ConfigMedicaidChargeDNS, @DefaultEOBPercentage, @DefaultEOBMaxAmount, @ConfigUseNewDentalChart, @ConfigEDocsDefaultPath, @CollectionFee, @CollectionPercent, @CollectionOption, @NPIBillingNumber, @OfficeLogo, @ConfigTimeZone, @OfficeID, @Lock, @NetworkPath, @ClientPath, @EnableMIRETO, @OtherInsMoniesPatient, @PaymentGatewayToken, @DentiCalHeight, @DefaultDoctorID, @EnablePatientImages, @EnablePatientDocuments, @MiscSettings)";
                using (var cmd = new SqlCommand(sql, connection))
                {
                    // Required text fields go in directly. AddWithValue with a C# null leaves the
                    // parameter without a value and SQL Server rejects the command; the Required
                    // rules on those properties flag such nulls before a save.
                    cmd.Parameters.AddWithValue("@ConfigRecord", ConfigRecord);
                    cmd.Parameters.AddWithValue("@ConfigOfficeNumber", ConfigOfficeNumber);
                    cmd.Parameters.AddWithValue("@ConfigECODE", ConfigECODE);
                    cmd.Parameters.AddWithValue("@ConfigOfficeName", ConfigOfficeName);
                    cmd.Parameters.AddWithValue("@ConfigOfficeAddress1", ConfigOfficeAddress1);
                    cmd.Parameters.AddWithValue("@ConfigOfficeAddress2", ConfigOfficeAddress2);
                    cmd.Parameters.AddWithValue("@ConfigOfficeCity", ConfigOfficeCity);
                    cmd.Parameters.AddWithValue("@ConfigOfficeState", ConfigOfficeState);
                    cmd.Parameters.AddWithValue("@ConfigOfficeZIP", ConfigOfficeZIP);
                    cmd.Parameters.AddWithValue("@ConfigOfficePhone", ConfigOfficePhone);
                    // Optional columns go through ADOHelper.NullCheck; they are the same columns
                    // Map reads with IsDBNull or that carry no Required rule.
                    cmd.Parameters.AddWithValue("@ConfigOfficePhoneExt", ADOHelper.NullCheck(ConfigOfficePhoneExt));
                    cmd.Parameters.AddWithValue("@ConfigReceiptNumber", ConfigReceiptNumber);
                    cmd.Parameters.AddWithValue("@DefaultAreaCode", DefaultAreaCode);
                    cmd.Parameters.AddWithValue("@DNSFee", DNSFee);
                    cmd.Parameters.AddWithValue("@NSFFee", NSFFee);
                    cmd.Parameters.AddWithValue("@TaxIDNumber", TaxIDNumber);
                    cmd.Parameters.AddWithValue("@DentistName", DentistName);
                    cmd.Parameters.AddWithValue("@DocLice", DocLice);
                    cmd.Parameters.AddWithValue("@RefCredGiftCert", RefCredGiftCert);
                    cmd.Parameters.AddWithValue("@ConfigHouseCalls", ConfigHouseCalls);
                    cmd.Parameters.AddWithValue("@ConfigDataSync", ConfigDataSync);
                    cmd.Parameters.AddWithValue("@ConfigPrintReceipt", ConfigPrintReceipt);
                    cmd.Parameters.AddWithValue("@ConfigPrimaryDentistName", ConfigPrimaryDentistName);
                    cmd.Parameters.AddWithValue("@ConfigDefaultApptCardAlignment", ConfigDefaultApptCardAlignment);
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cmd.Parameters.AddWithValue("@ConfigFreeFormScheduler", ConfigFreeFormScheduler);
                    cmd.Parameters.AddWithValue("@ConfigDisableAutomaticCollections", ConfigDisableAutomaticCollections);
                    cmd.Parameters.AddWithValue("@ConfigAutomaticDNSCharges", ConfigAutomaticDNSCharges);
                    cmd.Parameters.AddWithValue("@ConfigDNSWaiveCount", ConfigDNSWaiveCount);
                    cmd.Parameters.AddWithValue("@ConfigPrintStatements", ConfigPrintStatements);
                    cmd.Parameters.AddWithValue("@ConfigPrintApptMsg", ConfigPrintApptMsg);
                    cmd.Parameters.AddWithValue("@ConfigAllowPatientExemptions", ConfigAllowPatientExemptions);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentName", ConfigInsBillDentName);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentAddress1", ConfigInsBillDentAddress1);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentCity", ConfigInsBillDentCity);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentState", ConfigInsBillDentState);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentZIP", ConfigInsBillDentZIP);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentPhone", ConfigInsBillDentPhone);
                    cmd.Parameters.AddWithValue("@ConfigEMAutoDraftCCTransactions", ConfigEMAutoDraftCCTransactions);
                    cmd.Parameters.AddWithValue("@ConfigSchedulerDisplayPatFullName", ConfigSchedulerDisplayPatFullName);
                    cmd.Parameters.AddWithValue("@ConfigQueuing", ConfigQueuing);
                    cmd.Parameters.AddWithValue("@ConfigQClearCheckedOut", ConfigQClearCheckedOut);
                    cmd.Parameters.AddWithValue("@ConfigQClearMinutes", ConfigQClearMinutes);
                    cmd.Parameters.AddWithValue("@ConfigClinicalCharting", ConfigClinicalCharting);
                    cmd.Parameters.AddWithValue("@ConfigCenterType", ConfigCenterType);
                    cmd.Parameters.AddWithValue("@ConfigRoutChComplTx", ConfigRoutChComplTx);
                    cmd.Parameters.AddWithValue("@ConfigRoutChSchedTx", ConfigRoutChSchedTx);
                    cmd.Parameters.AddWithValue("@ConfigRoutChUnSchedTx", ConfigRoutChUnSchedTx);
                    cmd.Parameters.AddWithValue("@ConfigOfficeEmail", ConfigOfficeEmail);
                    cmd.Parameters.AddWithValue("@ConfigOfficeWebsite", ConfigOfficeWebsite);
                    cmd.Parameters.AddWithValue("@ConfigCustomizeCntrName", ConfigCustomizeCntrName);
                    cmd.Parameters.AddWithValue("@ConfigEnableInsurancePortionEntry", ConfigEnableInsurancePortionEntry);
                    cmd.Parameters.AddWithValue("@ConfigStatementsInsSuppressTime", ADOHelper.NullCheck(ConfigStatementsInsSuppressTime));
                    cmd.Parameters.AddWithValue("@ConfigShowAlertIndicators", ConfigShowAlertIndicators);
                    cmd.Parameters.AddWithValue("@ConfigDefaultRecallOption", ConfigDefaultRecallOption);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelDuration", ConfigApptCancelDuration);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelDurationUnit", ConfigApptCancelDurationUnit);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelFee", ConfigApptCancelFee);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelAutoFee", ConfigApptCancelAutoFee);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelWaives", ConfigApptCancelWaives);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelReason", ConfigApptCancelReason);
                    cmd.Parameters.AddWithValue("@ConfigDefaultFinancialTrans", ConfigDefaultFinancialTrans);
                    cmd.Parameters.AddWithValue("@ConfigPreAuthCreditCards", ConfigPreAuthCreditCards);
                    cmd.Parameters.AddWithValue("@ConfigShowCustomQueue", ConfigShowCustomQueue);
                    cmd.Parameters.AddWithValue("@ConfigMedicaidChargeDNS", ConfigMedicaidChargeDNS);
                    cmd.Parameters.AddWithValue("@DefaultEOBPercentage", DefaultEOBPercentage);
                    cmd.Parameters.AddWithValue("@DefaultEOBMaxAmount", DefaultEOBMaxAmount);
                    cmd.Parameters.AddWithValue("@ConfigUseNewDentalChart", ConfigUseNewDentalChart);
                    cmd.Parameters.AddWithValue("@ConfigEDocsDefaultPath", ConfigEDocsDefaultPath);
                    cmd.Parameters.AddWithValue("@CollectionFee", CollectionFee);
                    cmd.Parameters.AddWithValue("@CollectionPercent", CollectionPercent);
                    cmd.Parameters.AddWithValue("@CollectionOption", CollectionOption);
                    cmd.Parameters.AddWithValue("@NPIBillingNumber", NPIBillingNumber);
                    cmd.Parameters.AddWithValue("@OfficeLogo", ADOHelper.NullCheck(OfficeLogo));
                    cmd.Parameters.AddWithValue("@ConfigTimeZone", ADOHelper.NullCheck(ConfigTimeZone));
                    cmd.Parameters.AddWithValue("@OfficeID", OfficeId);
                    cmd.Parameters.AddWithValue("@Lock", Lock);
                    cmd.Parameters.AddWithValue("@NetworkPath", ADOHelper.NullCheck(NetworkPath));
                    cmd.Parameters.AddWithValue("@ClientPath", ADOHelper.NullCheck(ClientPath));
                    cmd.Parameters.AddWithValue("@EnableMIRETO", ADOHelper.NullCheck(EnableMIRETO));
                    cmd.Parameters.AddWithValue("@OtherInsMoniesPatient", ADOHelper.NullCheck(OtherInsMoniesPatient));
                    cmd.Parameters.AddWithValue("@PaymentGatewayToken", ADOHelper.NullCheck(PaymentGatewayToken));
                    cmd.Parameters.AddWithValue("@DentiCalHeight", ADOHelper.NullCheck(DentiCalHeight));
                    cmd.Parameters.AddWithValue("@DefaultDoctorID", ADOHelper.NullCheck(DefaultDoctorID));
                    cmd.Parameters.AddWithValue("@EnablePatientImages", ADOHelper.NullCheck(EnablePatientImages));
                    cmd.Parameters.AddWithValue("@EnablePatientDocuments", ADOHelper.NullCheck(EnablePatientDocuments));
                    // Passes the raw stored text, not the XmlDocument property, so no parsing
                    // happens during the insert.
                    cmd.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(_miscSettings));

                    // ExecuteNonQuery returns the number of rows inserted. Zero becomes
                    // DBConcurrencyException, and the exception leaves the TransactionScope
                    // uncompleted, so the insert is rolled back.
                    int res = cmd.ExecuteNonQuery();
                    if (res == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // Records the inserted key, so the next update finds the row by it and an
                    // edited OfficeId can be detected against it.
                    _originalOfficeID = OfficeId;
                }

                // Child objects are saved on the same connection after the parent row exists.
                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the TConfig object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // Same stamp as on insert; cancel stays false, so the update always proceeds.
            OnUpdating(ref cancel);

            if (cancel)
                return;

            #region OfficeID changed support
            // OriginalOfficeID holds the key the row had when loaded or last saved. A difference
            // means OfficeId was edited, and the row is moved rather than updated in place.
            if (OriginalOfficeID != OfficeId) // Indicates user is asking to change the key. 
            {
                // Copies the columns into a new object built with the private constructor. Because
                // that object is new, its Save runs DataPortal_Insert under the new OfficeId, and
                // the insert sets its OriginalOfficeID and restamps Dtmodfd.
                TConfig newTConfig = new TConfig()
                {
                    ConfigRecord = ConfigRecord,
                    ConfigOfficeNumber = ConfigOfficeNumber,
                    ConfigECODE = ConfigECODE,
                    ConfigOfficeName = ConfigOfficeName,
                    ConfigOfficeAddress1 = ConfigOfficeAddress1,
                    ConfigOfficeAddress2 = ConfigOfficeAddress2,
                    ConfigOfficeCity = ConfigOfficeCity,
                    ConfigOfficeState = ConfigOfficeState,
                    ConfigOfficeZIP = ConfigOfficeZIP,
                    ConfigOfficePhone = ConfigOfficePhone,
                    ConfigOfficePhoneExt = ConfigOfficePhoneExt,
                    ConfigReceiptNumber = ConfigReceiptNumber,
                    DefaultAreaCode = DefaultAreaCode,
                    DNSFee = DNSFee,
                    NSFFee = NSFFee,
                    TaxIDNumber = TaxIDNumber,
                    DentistName = DentistName,
                    DocLice = DocLice,
                    RefCredGiftCert = RefCredGiftCert,
                    ConfigHouseCalls = ConfigHouseCalls,
                    ConfigDataSync = ConfigDataSync,
                    ConfigPrintReceipt = ConfigPrintReceipt,
                    ConfigPrimaryDentistName = ConfigPrimaryDentistName,
                    ConfigDefaultApptCardAlignment = ConfigDefaultApptCardAlignment,
                    Dtmodfd = Dtmodfd,
                    ConfigFreeFormScheduler = ConfigFreeFormScheduler,
                    ConfigDisableAutomaticCollections = ConfigDisableAutomaticCollections,
                    ConfigAutomaticDNSCharges = ConfigAutomaticDNSCharges,
                    ConfigDNSWaiveCount = ConfigDNSWaiveCount,
                    ConfigPrintStatements = ConfigPrintStatements,
                    ConfigPrintApptMsg = ConfigPrintApptMsg,
                    ConfigAllowPatientExemptions = ConfigAllowPatientExemptions,
                    ConfigInsBillDentName = ConfigInsBillDentName,
                    ConfigInsBillDentAddress1 = ConfigInsBillDentAddress1,
                    ConfigInsBillDentCity = ConfigInsBillDentCity,
                    ConfigInsBillDentState = ConfigInsBillDentState,
                    ConfigInsBillDentZIP = ConfigInsBillDentZIP,
                    ConfigInsBillDentPhone = ConfigInsBillDentPhone,
                    ConfigEMAutoDraftCCTransactions = ConfigEMAutoDraftCCTransactions,
                    ConfigSchedulerDisplayPatFullName = ConfigSchedulerDisplayPatFullName,
                    ConfigQueuing = ConfigQueuing,
                    ConfigQClearCheckedOut = ConfigQClearCheckedOut,
                    ConfigQClearMinutes = ConfigQClearMinutes,
                    ConfigClinicalCharting = ConfigClinicalCharting,
                    ConfigCenterType = ConfigCenterType,
                    ConfigRoutChComplTx = ConfigRoutChComplTx,
                    ConfigRoutChSchedTx = ConfigRoutChSchedTx,
                    ConfigRoutChUnSchedTx = ConfigRoutChUnSchedTx,
                    ConfigOfficeEmail = ConfigOfficeEmail,
                    ConfigOfficeWebsite = ConfigOfficeWebsite,
                    ConfigCustomizeCntrName = ConfigCustomizeCntrName,
                    ConfigEnableInsurancePortionEntry = ConfigEnableInsurancePortionEntry,
                    ConfigShowAlertIndicators = ConfigShowAlertIndicators,
                    ConfigDefaultRecallOption = ConfigDefaultRecallOption,
                    ConfigApptCancelDuration = ConfigApptCancelDuration,
                    ConfigApptCancelDurationUnit = ConfigApptCancelDurationUnit,
                    ConfigApptCancelFee = ConfigApptCancelFee,
                    ConfigApptCancelAutoFee = ConfigApptCancelAutoFee,
                    ConfigApptCancelWaives = ConfigApptCancelWaives,
                    ConfigApptCancelReason = ConfigApptCancelReason,
                    ConfigDefaultFinancialTrans = ConfigDefaultFinancialTrans,
                    ConfigPreAuthCreditCards = ConfigPreAuthCreditCards,
                    ConfigShowCustomQueue = ConfigShowCustomQueue,
                    ConfigMedicaidChargeDNS = ConfigMedicaidChargeDNS,
                    DefaultEOBPercentage = DefaultEOBPercentage,
                    DefaultEOBMaxAmount = DefaultEOBMaxAmount,
                    ConfigUseNewDentalChart = ConfigUseNewDentalChart,
                    ConfigEDocsDefaultPath = ConfigEDocsDefaultPath,
                    CollectionFee = CollectionFee,
                    CollectionPercent = CollectionPercent,
                    CollectionOption = CollectionOption,
                    NPIBillingNumber = NPIBillingNumber,
                    OfficeId = OfficeId,
                    Lock = Lock,
                    NetworkPath = NetworkPath,
                    ClientPath = ClientPath,
                    EnablePatientImages = EnablePatientImages,
                    EnablePatientDocuments = EnablePatientDocuments
                };

                // Nullable columns are copied only when they hold a value; otherwise the new
                // object keeps its own null default, which gives the same result.
                if (ConfigStatementsInsSuppressTime != null)
                    newTConfig.ConfigStatementsInsSuppressTime = ConfigStatementsInsSuppressTime.Value;
                if (OfficeLogo != null)
                    newTConfig.OfficeLogo = OfficeLogo.Value;
                if (ConfigTimeZone != null)
                    newTConfig.ConfigTimeZone = ConfigTimeZone.Value;
                if (EnableMIRETO != null)
                    newTConfig.EnableMIRETO = EnableMIRETO.Value;
                if (OtherInsMoniesPatient != null)
                    newTConfig.OtherInsMoniesPatient = OtherInsMoniesPatient.Value;
                if (PaymentGatewayToken != null)
                    newTConfig.PaymentGatewayToken = PaymentGatewayToken.Value;
                if (DentiCalHeight != null)
                    newTConfig.DentiCalHeight = DentiCalHeight.Value;
                if (DefaultDoctorID != null)
                    newTConfig.DefaultDoctorID = DefaultDoctorID.Value;
                // MiscSettings passes through the XmlDocument property: this getter parses the
                // text and the new object's setter stores its InnerXml.
                if (MiscSettings != null)
                    newTConfig.MiscSettings = MiscSettings;

                // Save the new object
                newTConfig = newTConfig.Save();

                // Now update the rest of the child collections to the child of the new object
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    // Children of this object are saved after the new row exists and before the
                    // old row is deleted.
                    connection.Open();
                    FieldManager.UpdateChildren(this, connection);
                }

                // Delete the original object from the database.
                TConfigCriteria criteria = new TConfigCriteria() { OfficeID = OriginalOfficeID };
                // Deletes the old row by its original key. DataPortal_Delete restamps Dtmodfd on
                // this object and throws if no row matched.
                DataPortal_Delete(criteria);

                // Set the OriginalOfficeID equal to *this* BusinessObject's OfficeID field.
                OriginalOfficeID = OfficeId;

                // Skips the in-place UPDATE below, which would find no row under the old key once
                // that row is deleted.
                return; //done at this point.
            }
            #endregion

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The WHERE clause uses @OriginalOfficeID, so the row is found under its stored
                // key; in this branch it equals OfficeId. The trailing SELECT returns a result
                // set, but ExecuteNonQuery counts only the rows the UPDATE changed.
                string sql = "UPDATE [dbo].[tConfig]  SET [ConfigRecord] = @ConfigRecord, [ConfigOfficeNumber] = @ConfigOfficeNumber, [ConfigECODE] = @ConfigECODE, [ConfigOfficeName] = @ConfigOfficeName, [ConfigOfficeAddress1] = @ConfigOfficeAddress1, [ConfigOfficeAddress2] = @ConfigOfficeAddress2, [ConfigOfficeCity] = @ConfigOfficeCity, [ConfigOfficeState] = @ConfigOfficeState, [ConfigOfficeZIP] = @ConfigOfficeZIP, [ConfigOfficePhone] = @ConfigOfficePhone, [ConfigOfficePhoneExt] = @ConfigOfficePhoneExt, [ConfigReceiptNumber] = @ConfigReceiptNumber, [DefaultAreaCode] = @DefaultAreaCode, [DNSFee] = @DNSFee, [NSFFee] = @NSFFee, [TaxIDNumber] = @TaxIDNumber, [DentistName] = @DentistName, [DocLice] = @DocLice, [RefCredGiftCert] = @RefCredGiftCert, [ConfigHouseCalls] = @ConfigHouseCalls, [ConfigDataSync] = @ConfigDataSync, [ConfigPrintReceipt] = @ConfigPrintReceipt, [ConfigPrimaryDentistName] = @ConfigPrimaryDentistName, [ConfigDefaultApptCardAlignment] = @ConfigDefaultApptCardAlignment, [dtmodfd] = @dtmodfd, [ConfigFreeFormScheduler] = @ConfigFreeFormScheduler, [ConfigDisableAutomaticCollections] = @ConfigDisableAutomaticCollections, [ConfigAutomaticDNSCharges] = @ConfigAutomaticDNSCharges, [ConfigDNSWaiveCount] = @ConfigDNSWaiveCount, [ConfigPrintStatements] = @ConfigPrintStatements, [ConfigPrintApptMsg] = @ConfigPrintApptMsg, [ConfigAllowPatientExemptions] = @ConfigAllowPatientExemptions, [ConfigInsBillDentName] = @ConfigInsBillDentName, [ConfigInsBillDentAddress1] = @ConfigInsBillDentAddress1, [ConfigInsBillDentCity] = @ConfigInsBillDentCity, [ConfigInsBillDentState] = @ConfigInsBillDentState, [ConfigInsBillDentZIP] = @ConfigInsBillDentZIP, [ConfigInsBillDentPhone] = @ConfigInsBillDentPhone, [ConfigEMAutoDraftCCTransactions] = @ConfigEMAutoDraftCCTransactions, [ConfigSchedulerDisplayPatFullName] = @ConfigSchedulerDisplayPatFullName, [ConfigQueuing] = @ConfigQueuing, [ConfigQClearCheckedOut] = @ConfigQClearCheckedOut, [ConfigQClearMinutes] = @ConfigQClearMinutes, [ConfigClinicalCharting] = @ConfigClinicalCharting, [ConfigCenterType] = @ConfigCenterType, [ConfigRoutChComplTx] = @ConfigRoutChComplTx, [ConfigRoutChSchedTx] = @ConfigRoutChSchedTx, [ConfigRoutChUnSchedTx] = @ConfigRoutChUnSchedTx, [ConfigOfficeEmail] = @ConfigOfficeEmail, [ConfigOfficeWebsite] = @ConfigOfficeWebsite, [ConfigCustomizeCntrName] = @ConfigCustomizeCntrName, [ConfigEnableInsurancePortionEntry] = @ConfigEnableInsurancePortionEntry, [ConfigStatementsInsSuppressTime] = @ConfigStatementsInsSuppressTime, [ConfigShowAlertIndicators] = @ConfigShowAlertIndicators, [ConfigDefaultRecallOption] = @ConfigDefaultRecallOption, [ConfigApptCancelDuration] = @ConfigApptCancelDuration, [ConfigApptCancelDurationUnit] = @ConfigApptCancelDurationUnit, [ConfigApptCancelFee] = @ConfigApptCancelFee, [ConfigApptCancelAutoFee] = @ConfigApptCancelAutoFee, [ConfigApptCancelWaives] = @ConfigApptCancelWaives, [ConfigApptCancelReason] = @ConfigApptCancelReason, [ConfigDefaultFinancialTrans] = @ConfigDefaultFinancialTrans, [ConfigPreAuthCreditCards] = @ConfigPreAuthCreditCards, [ConfigShowCustomQueue] = @ConfigShowCustomQueue, [ConfigMedicaidChargeDNS] = @ConfigMedicaidChargeDNS, [DefaultEOBPercentage] = @DefaultEOBPercentage, [DefaultEOBMaxAmount] = @DefaultEOBMaxAmount, [ConfigUseNewDentalChart] = @ConfigUseNewDentalChart, [ConfigEDocsDefaultPath] = @ConfigEDocsDefaultPath, [CollectionFee] = @CollectionFee, [CollectionPercent] = @CollectionPercent, [CollectionOption] = @CollectionOption, [NPIBillingNumber] = @NPIBillingNumber, [OfficeLogo] = @OfficeLogo, [ConfigTimeZone] = @ConfigTimeZone, [OfficeID] = @OfficeID, [Lock] = @Lock, [NetworkPath] = @NetworkPath, [ClientPath] = @ClientPath, [EnableMIRETO] = @EnableMIRETO, [OtherInsMoniesPatient] = @OtherInsMoniesPatient, [PaymentGatewayToken] = @PaymentGatewayToken, [DentiCalHeight] = @DentiCalHeight, [DefaultDoctorID] = @DefaultDoctorID, [EnablePatientImages] = @EnablePatientImages, [EnablePatientDocuments] = @EnablePatientDocuments, [MiscSettings] = @MiscSettings WHERE [OfficeID] = @OriginalOfficeID; SELECT [OfficeID] FROM [dbo].[tConfig] WHERE [OfficeID] = @OriginalOfficeID";

                using (var cmd = new SqlCommand(sql, connection))
                {
                    cmd.Parameters.AddWithValue("@ConfigRecord", ConfigRecord);
                    cmd.Parameters.AddWithValue("@ConfigOfficeNumber", ConfigOfficeNumber);
                    cmd.Parameters.AddWithValue("@ConfigECODE", ConfigECODE);
                    cmd.Parameters.AddWithValue("@ConfigOfficeName", ConfigOfficeName);
                    cmd.Parameters.AddWithValue("@ConfigOfficeAddress1", ConfigOfficeAddress1);
                    cmd.Parameters.AddWithValue("@ConfigOfficeAddress2", ConfigOfficeAddress2);
                    cmd.Parameters.AddWithValue("@ConfigOfficeCity", ConfigOfficeCity);
                    cmd.Parameters.AddWithValue("@ConfigOfficeState", ConfigOfficeState);
                    cmd.Parameters.AddWithValue("@ConfigOfficeZIP", ConfigOfficeZIP);
                    cmd.Parameters.AddWithValue("@ConfigOfficePhone", ConfigOfficePhone);
                    cmd.Parameters.AddWithValue("@ConfigOfficePhoneExt", ADOHelper.NullCheck(ConfigOfficePhoneExt));
                    cmd.Parameters.AddWithValue("@ConfigReceiptNumber", ConfigReceiptNumber);
                    cmd.Parameters.AddWithValue("@DefaultAreaCode", DefaultAreaCode);
                    cmd.Parameters.AddWithValue("@DNSFee", DNSFee);
                    cmd.Parameters.AddWithValue("@NSFFee", NSFFee);
                    cmd.Parameters.AddWithValue("@TaxIDNumber", TaxIDNumber);
                    cmd.Parameters.AddWithValue("@DentistName", DentistName);
                    cmd.Parameters.AddWithValue("@DocLice", DocLice);
                    cmd.Parameters.AddWithValue("@RefCredGiftCert", RefCredGiftCert);
                    cmd.Parameters.AddWithValue("@ConfigHouseCalls", ConfigHouseCalls);
                    cmd.Parameters.AddWithValue("@ConfigDataSync", ConfigDataSync);
                    cmd.Parameters.AddWithValue("@ConfigPrintReceipt", ConfigPrintReceipt);
                    cmd.Parameters.AddWithValue("@ConfigPrimaryDentistName", ConfigPrimaryDentistName);
                    cmd.Parameters.AddWithValue("@ConfigDefaultApptCardAlignment", ConfigDefaultApptCardAlignment);
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cmd.Parameters.AddWithValue("@ConfigFreeFormScheduler", ConfigFreeFormScheduler);
                    cmd.Parameters.AddWithValue("@ConfigDisableAutomaticCollections", ConfigDisableAutomaticCollections);
                    cmd.Parameters.AddWithValue("@ConfigAutomaticDNSCharges", ConfigAutomaticDNSCharges);
                    cmd.Parameters.AddWithValue("@ConfigDNSWaiveCount", ConfigDNSWaiveCount);
                    cmd.Parameters.AddWithValue("@ConfigPrintStatements", ConfigPrintStatements);
                    cmd.Parameters.AddWithValue("@ConfigPrintApptMsg", ConfigPrintApptMsg);
                    cmd.Parameters.AddWithValue("@ConfigAllowPatientExemptions", ConfigAllowPatientExemptions);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentName", ConfigInsBillDentName);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentAddress1", ConfigInsBillDentAddress1);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentCity", ConfigInsBillDentCity);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentState", ConfigInsBillDentState);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentZIP", ConfigInsBillDentZIP);
                    cmd.Parameters.AddWithValue("@ConfigInsBillDentPhone", ConfigInsBillDentPhone);
                    cmd.Parameters.AddWithValue("@ConfigEMAutoDraftCCTransactions", ConfigEMAutoDraftCCTransactions);
                    cmd.Parameters.AddWithValue("@ConfigSchedulerDisplayPatFullName", ConfigSchedulerDisplayPatFullName);
                    cmd.Parameters.AddWithValue("@ConfigQueuing", ConfigQueuing);
                    cmd.Parameters.AddWithValue("@ConfigQClearCheckedOut", ConfigQClearCheckedOut);
                    cmd.Parameters.AddWithValue("@ConfigQClearMinutes", ConfigQClearMinutes);
                    cmd.Parameters.AddWithValue("@ConfigClinicalCharting", ConfigClinicalCharting);
                    cmd.Parameters.AddWithValue("@ConfigCenterType", ConfigCenterType);
                    cmd.Parameters.AddWithValue("@ConfigRoutChComplTx", ConfigRoutChComplTx);
                    cmd.Parameters.AddWithValue("@ConfigRoutChSchedTx", ConfigRoutChSchedTx);
                    cmd.Parameters.AddWithValue("@ConfigRoutChUnSchedTx", ConfigRoutChUnSchedTx);
                    cmd.Parameters.AddWithValue("@ConfigOfficeEmail", ConfigOfficeEmail);
                    cmd.Parameters.AddWithValue("@ConfigOfficeWebsite", ConfigOfficeWebsite);
                    cmd.Parameters.AddWithValue("@ConfigCustomizeCntrName", ConfigCustomizeCntrName);
                    cmd.Parameters.AddWithValue("@ConfigEnableInsurancePortionEntry", ConfigEnableInsurancePortionEntry);
                    cmd.Parameters.AddWithValue("@ConfigStatementsInsSuppressTime", ADOHelper.NullCheck(ConfigStatementsInsSuppressTime));
                    cmd.Parameters.AddWithValue("@ConfigShowAlertIndicators", ConfigShowAlertIndicators);
                    cmd.Parameters.AddWithValue("@ConfigDefaultRecallOption", ConfigDefaultRecallOption);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelDuration", ConfigApptCancelDuration);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelDurationUnit", ConfigApptCancelDurationUnit);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelFee", ConfigApptCancelFee);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelAutoFee", ConfigApptCancelAutoFee);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelWaives", ConfigApptCancelWaives);
                    cmd.Parameters.AddWithValue("@ConfigApptCancelReason", ConfigApptCancelReason);
                    cmd.Parameters.AddWithValue("@ConfigDefaultFinancialTrans", ConfigDefaultFinancialTrans);
                    cmd.Parameters.AddWithValue("@ConfigPreAuthCreditCards", ConfigPreAuthCreditCards);
                    cmd.Parameters.AddWithValue("@ConfigShowCustomQueue", ConfigShowCustomQueue);
                    cmd.Parameters.AddWithValue("@ConfigMedicaidChargeDNS", ConfigMedicaidChargeDNS);
                    cmd.Parameters.AddWithValue("@DefaultEOBPercentage", DefaultEOBPercentage);
                    cmd.Parameters.AddWithValue("@DefaultEOBMaxAmount", DefaultEOBMaxAmount);
                    cmd.Parameters.AddWithValue("@ConfigUseNewDentalChart", ConfigUseNewDentalChart);
                    cmd.Parameters.AddWithValue("@ConfigEDocsDefaultPath", ConfigEDocsDefaultPath);
                    cmd.Parameters.AddWithValue("@CollectionFee", CollectionFee);
                    cmd.Parameters.AddWithValue("@CollectionPercent", CollectionPercent);
                    cmd.Parameters.AddWithValue("@CollectionOption", CollectionOption);
                    cmd.Parameters.AddWithValue("@NPIBillingNumber", NPIBillingNumber);
                    cmd.Parameters.AddWithValue("@OfficeLogo", ADOHelper.NullCheck(OfficeLogo));
                    cmd.Parameters.AddWithValue("@ConfigTimeZone", ADOHelper.NullCheck(ConfigTimeZone));
                    // Both keys are passed: @OriginalOfficeID for the WHERE clause and @OfficeID
                    // for the SET list.
                    cmd.Parameters.AddWithValue("@OriginalOfficeID", OriginalOfficeID);
                    cmd.Parameters.AddWithValue("@OfficeID", OfficeId);
                    cmd.Parameters.AddWithValue("@Lock", Lock);
                    cmd.Parameters.AddWithValue("@NetworkPath", ADOHelper.NullCheck(NetworkPath));
                    cmd.Parameters.AddWithValue("@ClientPath", ADOHelper.NullCheck(ClientPath));
                    cmd.Parameters.AddWithValue("@EnableMIRETO", ADOHelper.NullCheck(EnableMIRETO));
                    cmd.Parameters.AddWithValue("@OtherInsMoniesPatient", ADOHelper.NullCheck(OtherInsMoniesPatient));
                    cmd.Parameters.AddWithValue("@PaymentGatewayToken", ADOHelper.NullCheck(PaymentGatewayToken));
                    cmd.Parameters.AddWithValue("@DentiCalHeight", ADOHelper.NullCheck(DentiCalHeight));
                    cmd.Parameters.AddWithValue("@DefaultDoctorID", ADOHelper.NullCheck(DefaultDoctorID));
                    cmd.Parameters.AddWithValue("@EnablePatientImages", ADOHelper.NullCheck(EnablePatientImages));
                    cmd.Parameters.AddWithValue("@EnablePatientDocuments", ADOHelper.NullCheck(EnablePatientDocuments));
                    // Raw text again, so whatever SetXMLProperty last stored is written as is.
                    cmd.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(_miscSettings));

                    // Zero rows means no record exists under the original key, e.g. another
                    // session deleted or moved it. That raises DBConcurrencyException, and the
                    // TransactionScope is not completed.
                    int res = cmd.ExecuteNonQuery();
                    if (res == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // Keeps the tracked key in step with what was just written.
                    _originalOfficeID = OfficeId;
                }
                // Children are saved on the same connection after the parent row is updated.
                FieldManager.UpdateChildren(this, connection);
            }
        }

        /// <summary>
        /// Self deletes the TConfig object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the current _officeID through the criteria constructor; the checks and
            // Dtmodfd stamp of DataPortal_Delete apply.
            DataPortal_Delete(new TConfigCriteria(_officeID));
        }

        /// <summary>
        /// Deletes the TConfig object from database based on the given TConfigCriteria.
        /// </summary>
        /// <param name="criteria">The TConfigCriteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TConfigCriteria criteria) // This should be private, but Transactional requires it to be protected.
        {
            bool cancel = false;
            // OnDeleting only stamps Dtmodfd and never sets cancel, so the delete always runs.
            OnDeleting(criteria, ref cancel);

            if (cancel)
                return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // The WHERE clause comes from the criteria state bag, so criteria holding an
                // OfficeID delete that office's row.
                string sql = String.Format(@"DELETE FROM [dbo].[tConfig] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
                using (var cmd = new SqlCommand(sql, connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    int res = cmd.ExecuteNonQuery();
                    // Zero rows deleted raises DBConcurrencyException, so deleting an office with
                    // no row fails instead of passing silently.
                    if (res == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }
        #endregion

        #region Map Function
        /// <summary>
        /// Sets the object and the backing store fields with attributes matching those of a specified
        /// <see cref="Csla.Data.SafeDataReader"/> and marks the object as old.
        /// </summary>
        /// <param name="reader">The SafeDataReader object with which to map the object.</param>
        private void Map(SafeDataReader reader)
        {
            // BypassPropertyChecks lets the fields be written without authorization, rule checks
            // or change tracking, so loading does not mark the object dirty.
            using (BypassPropertyChecks)
            {
                // For these direct reads, SafeDataReader turns a NULL column into a default such
                // as an empty string, 0 or false, so only the columns below that are checked with
                // IsDBNull keep null.
                _configRecord = reader.GetInt32("ConfigRecord");
                _configOfficeNumber = reader.GetString("ConfigOfficeNumber");
                _configECODE = reader.GetString("ConfigECODE");
                _configOfficeName = reader.GetString("ConfigOfficeName");
                _configOfficeAddress1 = reader.GetString("ConfigOfficeAddress1");
                _configOfficeAddress2 = reader.GetString("ConfigOfficeAddress2");
                _configOfficeCity = reader.GetString("ConfigOfficeCity");
                _configOfficeState = reader.GetString("ConfigOfficeState");
                _configOfficeZIP = reader.GetString("ConfigOfficeZIP");
                _configOfficePhone = reader.GetString("ConfigOfficePhone");
                _configOfficePhoneExt = reader.GetString("ConfigOfficePhoneExt");
                _configReceiptNumber = reader.GetInt32("ConfigReceiptNumber");
                _defaultAreaCode = reader.GetString("DefaultAreaCode");
                _dNSFee = reader.GetDecimal("DNSFee");
                _nSFFee = reader.GetDecimal("NSFFee");
                _taxIDNumber = reader.GetString("TaxIDNumber");
                _dentistName = reader.GetString("DentistName");
                _docLice = reader.GetString("DocLice");
                _refCredGiftCert = reader.GetBoolean("RefCredGiftCert");
                _configHouseCalls = reader.GetBoolean("ConfigHouseCalls");
                _configDataSync = reader.GetBoolean("ConfigDataSync");
                _configPrintReceipt = reader.GetBoolean("ConfigPrintReceipt");
                _configPrimaryDentistName = reader.GetString("ConfigPrimaryDentistName");
                _configDefaultApptCardAlignment = reader.GetInt32("ConfigDefaultApptCardAlignment");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _configFreeFormScheduler = reader.GetBoolean("ConfigFreeFormScheduler");
                _configDisableAutomaticCollections = reader.GetBoolean("ConfigDisableAutomaticCollections");
                _configAutomaticDNSCharges = reader.GetBoolean("ConfigAutomaticDNSCharges");
                // ConfigDNSWaiveCount is read as Int16, and ConfigDefaultRecallOption and
                // ConfigApptCancelDurationUnit as Byte. Each reader call must match the column's
                // SQL type, or the read throws InvalidCastException.
                _configDNSWaiveCount = reader.GetInt16("ConfigDNSWaiveCount");
                _configPrintStatements = reader.GetInt32("ConfigPrintStatements");
                _configPrintApptMsg = reader.GetBoolean("ConfigPrintApptMsg");
                _configAllowPatientExemptions = reader.GetBoolean("ConfigAllowPatientExemptions");
                _configInsBillDentName = reader.GetString("ConfigInsBillDentName");
                _configInsBillDentAddress1 = reader.GetString("ConfigInsBillDentAddress1");
                _configInsBillDentCity = reader.GetString("ConfigInsBillDentCity");
                _configInsBillDentState = reader.GetString("ConfigInsBillDentState");
                _configInsBillDentZIP = reader.GetString("ConfigInsBillDentZIP");
                _configInsBillDentPhone = reader.GetString("ConfigInsBillDentPhone");
                _configEMAutoDraftCCTransactions = reader.GetBoolean("ConfigEMAutoDraftCCTransactions");
                _configSchedulerDisplayPatFullName = reader.GetBoolean("ConfigSchedulerDisplayPatFullName");
                _configQueuing = reader.GetBoolean("ConfigQueuing");
                _configQClearCheckedOut = reader.GetBoolean("ConfigQClearCheckedOut");
                _configQClearMinutes = reader.GetInt32("ConfigQClearMinutes");
                _configClinicalCharting = reader.GetBoolean("ConfigClinicalCharting");
                _configCenterType = reader.GetInt32("ConfigCenterType");
                _configRoutChComplTx = reader.GetString("ConfigRoutChComplTx");
                _configRoutChSchedTx = reader.GetString("ConfigRoutChSchedTx");
                _configRoutChUnSchedTx = reader.GetString("ConfigRoutChUnSchedTx");
                _configOfficeEmail = reader.GetString("ConfigOfficeEmail");
                _configOfficeWebsite = reader.GetString("ConfigOfficeWebsite");
                _configCustomizeCntrName = reader.GetString("ConfigCustomizeCntrName");
                _configEnableInsurancePortionEntry = reader.GetBoolean("ConfigEnableInsurancePortionEntry");
                // A NULL column becomes a null int? instead of 0, so "not set" stays distinct from
                // zero.
                _configStatementsInsSuppressTime = reader.IsDBNull("ConfigStatementsInsSuppressTime") ? (int?)null : reader.GetInt32("ConfigStatementsInsSuppressTime");
                _configShowAlertIndicators = reader.GetBoolean("ConfigShowAlertIndicators");
                _configDefaultRecallOption = reader.GetByte("ConfigDefaultRecallOption");
                _configApptCancelDuration = reader.GetInt32("ConfigApptCancelDuration");
                _configApptCancelDurationUnit = reader.GetByte("ConfigApptCancelDurationUnit");
                _configApptCancelFee = reader.GetDecimal("ConfigApptCancelFee");
                _configApptCancelAutoFee = reader.GetBoolean("ConfigApptCancelAutoFee");
                _configApptCancelWaives = reader.GetInt32("ConfigApptCancelWaives");
                _configApptCancelReason = reader.GetBoolean("ConfigApptCancelReason");
                _configDefaultFinancialTrans = reader.GetInt32("ConfigDefaultFinancialTrans");
                _configPreAuthCreditCards = reader.GetBoolean("ConfigPreAuthCreditCards");
                _configShowCustomQueue = reader.GetBoolean("ConfigShowCustomQueue");
                _configMedicaidChargeDNS = reader.GetBoolean("ConfigMedicaidChargeDNS");
                _defaultEOBPercentage = reader.GetInt32("DefaultEOBPercentage");
                _defaultEOBMaxAmount = reader.GetDecimal("DefaultEOBMaxAmount");
                _configUseNewDentalChart = reader.GetBoolean("ConfigUseNewDentalChart");
                _configEDocsDefaultPath = reader.GetString("ConfigEDocsDefaultPath");
                _collectionFee = reader.GetDecimal("CollectionFee");
                // CollectionPercent is read as a double, unlike the decimal money columns around
                // it, and must match a float column.
                _collectionPercent = reader.GetDouble("CollectionPercent");
                _collectionOption = reader.GetInt32("CollectionOption");
                _nPIBillingNumber = reader.GetString("NPIBillingNumber");
                _officeLogo = reader.IsDBNull("OfficeLogo") ? (int?)null : reader.GetInt32("OfficeLogo");
                _configTimeZone = reader.IsDBNull("ConfigTimeZone") ? (int?)null : reader.GetInt32("ConfigTimeZone");
                _officeID = reader.GetInt32("OfficeID");
                // Must follow the OfficeID read, because the OfficeId getter returns _officeID. It
                // records the loaded key that DataPortal_Update later compares and uses in its
                // WHERE clause.
                _originalOfficeID = OfficeId;
                _lock = reader.GetString("Lock");
                _networkPath = reader.GetString("NetworkPath");
                _clientPath = reader.GetString("ClientPath");
                _enableMIRETO = reader.IsDBNull("EnableMIRETO") ? (bool?)null : reader.GetBoolean("EnableMIRETO");
                _otherInsMoniesPatient = reader.IsDBNull("OtherInsMoniesPatient") ? (int?)null : reader.GetInt32("OtherInsMoniesPatient");
                // A NULL token stays null rather than becoming an empty Guid.
                _paymentGatewayToken = reader.IsDBNull("PaymentGatewayToken") ? (Guid?)null : reader.GetGuid("PaymentGatewayToken");
                _dentiCalHeight = reader.IsDBNull("DentiCalHeight") ? (int?)null : reader.GetInt32("DentiCalHeight");
                _defaultDoctorID = reader.IsDBNull("DefaultDoctorID") ? (int?)null : reader.GetInt32("DefaultDoctorID");
                _enablePatientImages = reader.GetBoolean("EnablePatientImages");
                _enablePatientDocuments = reader.GetBoolean("EnablePatientDocuments");
                // NULL stays null, so MiscSettings reads as null and the first SetXMLProperty call
                // creates a new Root document.
                _miscSettings = reader.IsDBNull("MiscSettings") ? null : reader.GetString("MiscSettings");
            }
            // MarkOld clears the new and dirty flags, so the next Save runs DataPortal_Update
            // rather than an insert.
            MarkOld();
        }
        #endregion

        #region SaveForRecordSetSupport
        public ICRUD SaveForRecordSetSupport()
        {
            // Callers must use the returned ICRUD, since Save can hand back a different instance
            // than this one.
            return Save();
        }
        #endregion
        #endregion

        #region Private Fields

        /// <summary>
        /// Each backing field starts from its PropertyInfo default. The static PropertyInfo fields
        /// at the end of the class are set during type initialization, before any instance field
        /// initializer runs, so their later position in the file does no harm.
        /// </summary>
        private int _configRecord = _configRecordProperty.DefaultValue;
        private string _configOfficeNumber = _configOfficeNumberProperty.DefaultValue;
        private string _configECODE = _configECODEProperty.DefaultValue;
        private string _configOfficeName = _configOfficeNameProperty.DefaultValue;
        private string _configOfficeAddress1 = _configOfficeAddress1Property.DefaultValue;
        private string _configOfficeAddress2 = _configOfficeAddress2Property.DefaultValue;
        private string _configOfficeCity = _configOfficeCityProperty.DefaultValue;
        private string _configOfficeState = _configOfficeStateProperty.DefaultValue;
        private string _configOfficeZIP = _configOfficeZIPProperty.DefaultValue;
        private string _configOfficePhone = _configOfficePhoneProperty.DefaultValue;
        private string _configOfficePhoneExt = _configOfficePhoneExtProperty.DefaultValue;
        private int _configReceiptNumber = _configReceiptNumberProperty.DefaultValue;
        private string _defaultAreaCode = _defaultAreaCodeProperty.DefaultValue;
        private decimal _dNSFee = _dNSFeeProperty.DefaultValue;
        private decimal _nSFFee = _nSFFeeProperty.DefaultValue;
        private string _taxIDNumber = _taxIDNumberProperty.DefaultValue;
        private string _dentistName = _dentistNameProperty.DefaultValue;
        private string _docLice = _docLiceProperty.DefaultValue;
        private bool _refCredGiftCert = _refCredGiftCertProperty.DefaultValue;
        private bool _configHouseCalls = _configHouseCallsProperty.DefaultValue;
        private bool _configDataSync = _configDataSyncProperty.DefaultValue;
        private bool _configPrintReceipt = _configPrintReceiptProperty.DefaultValue;
        private string _configPrimaryDentistName = _configPrimaryDentistNameProperty.DefaultValue;
        private int _configDefaultApptCardAlignment = _configDefaultApptCardAlignmentProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _configFreeFormScheduler = _configFreeFormSchedulerProperty.DefaultValue;
        private bool _configDisableAutomaticCollections = _configDisableAutomaticCollectionsProperty.DefaultValue;
        private bool _configAutomaticDNSCharges = _configAutomaticDNSChargesProperty.DefaultValue;
        private short _configDNSWaiveCount = _configDNSWaiveCountProperty.DefaultValue;
        private int _configPrintStatements = _configPrintStatementsProperty.DefaultValue;
        private bool _configPrintApptMsg = _configPrintApptMsgProperty.DefaultValue;
        private bool _configAllowPatientExemptions = _configAllowPatientExemptionsProperty.DefaultValue;
        private string _configInsBillDentName = _configInsBillDentNameProperty.DefaultValue;
        private string _configInsBillDentAddress1 = _configInsBillDentAddress1Property.DefaultValue;
        private string _configInsBillDentCity = _configInsBillDentCityProperty.DefaultValue;
        private string _configInsBillDentState = _configInsBillDentStateProperty.DefaultValue;
        private string _configInsBillDentZIP = _configInsBillDentZIPProperty.DefaultValue;
        private string _configInsBillDentPhone = _configInsBillDentPhoneProperty.DefaultValue;
        private bool _configEMAutoDraftCCTransactions = _configEMAutoDraftCCTransactionsProperty.DefaultValue;
        private bool _configSchedulerDisplayPatFullName = _configSchedulerDisplayPatFullNameProperty.DefaultValue;
        private bool _configQueuing = _configQueuingProperty.DefaultValue;
        private bool _configQClearCheckedOut = _configQClearCheckedOutProperty.DefaultValue;
        private int _configQClearMinutes = _configQClearMinutesProperty.DefaultValue;
        private bool _configClinicalCharting = _configClinicalChartingProperty.DefaultValue;
        private int _configCenterType = _configCenterTypeProperty.DefaultValue;
        private string _configRoutChComplTx = _configRoutChComplTxProperty.DefaultValue;
        private string _configRoutChSchedTx = _configRoutChSchedTxProperty.DefaultValue;
        private string _configRoutChUnSchedTx = _configRoutChUnSchedTxProperty.DefaultValue;
        private string _configOfficeEmail = _configOfficeEmailProperty.DefaultValue;
        private string _configOfficeWebsite = _configOfficeWebsiteProperty.DefaultValue;
        private string _configCustomizeCntrName = _configCustomizeCntrNameProperty.DefaultValue;
        private bool _configEnableInsurancePortionEntry = _configEnableInsurancePortionEntryProperty.DefaultValue;
        private int? _configStatementsInsSuppressTime = _configStatementsInsSuppressTimeProperty.DefaultValue;
        private bool _configShowAlertIndicators = _configShowAlertIndicatorsProperty.DefaultValue;
        private byte _configDefaultRecallOption = _configDefaultRecallOptionProperty.DefaultValue;
        private int _configApptCancelDuration = _configApptCancelDurationProperty.DefaultValue;
        private byte _configApptCancelDurationUnit = _configApptCancelDurationUnitProperty.DefaultValue;
        private decimal _configApptCancelFee = _configApptCancelFeeProperty.DefaultValue;
        private bool _configApptCancelAutoFee = _configApptCancelAutoFeeProperty.DefaultValue;
        private int _configApptCancelWaives = _configApptCancelWaivesProperty.DefaultValue;
        private bool _configApptCancelReason = _configApptCancelReasonProperty.DefaultValue;
        private int _configDefaultFinancialTrans = _configDefaultFinancialTransProperty.DefaultValue;
        private bool _configPreAuthCreditCards = _configPreAuthCreditCardsProperty.DefaultValue;
        private bool _configShowCustomQueue = _configShowCustomQueueProperty.DefaultValue;
        private bool _configMedicaidChargeDNS = _configMedicaidChargeDNSProperty.DefaultValue;
        private int _defaultEOBPercentage = _defaultEOBPercentageProperty.DefaultValue;
        private decimal _defaultEOBMaxAmount = _defaultEOBMaxAmountProperty.DefaultValue;
        private bool _configUseNewDentalChart = _configUseNewDentalChartProperty.DefaultValue;
        private string _configEDocsDefaultPath = _configEDocsDefaultPathProperty.DefaultValue;
        private decimal _collectionFee = _collectionFeeProperty.DefaultValue;
        private double _collectionPercent = _collectionPercentProperty.DefaultValue;
        private int _collectionOption = _collectionOptionProperty.DefaultValue;
        private string _nPIBillingNumber = _nPIBillingNumberProperty.DefaultValue;
        private int? _officeLogo = _officeLogoProperty.DefaultValue;
        private int? _configTimeZone = _configTimeZoneProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
        /// Tracks the key as last stored, apart from _officeID. Map, the insert and the update each
        /// set it, and DataPortal_Update compares the two.
        /// </summary>
        private int _originalOfficeID = _originalOfficeIDProperty.DefaultValue;
        private string _lock = _lockProperty.DefaultValue;
        private string _networkPath = _networkPathProperty.DefaultValue;
        private string _clientPath = _clientPathProperty.DefaultValue;
        private bool? _enableMIRETO = _enableMIRETOProperty.DefaultValue;
        private int? _otherInsMoniesPatient = _otherInsMoniesPatientProperty.DefaultValue;
        private Guid? _paymentGatewayToken = _paymentGatewayTokenProperty.DefaultValue;
        private int? _dentiCalHeight = _dentiCalHeightProperty.DefaultValue;
        private int? _defaultDoctorID = _defaultDoctorIDProperty.DefaultValue;
        private bool _enablePatientImages = _enablePatientImagesProperty.DefaultValue;
        private bool _enablePatientDocuments = _enablePatientDocumentsProperty.DefaultValue;
        private string _miscSettings = _miscSettingsProperty.DefaultValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Used by the data portal, by the Current fallback and by the key-move path in
        /// DataPortal_Update. It sets nothing, so the object starts as new with default fields.
        /// </summary>
        private TConfig()
        {
        }

        /// <summary>
        /// Sets only the key, inside BypassPropertyChecks, so no rules run and the assignment is
        /// not tracked as a change.
        /// </summary>
        internal TConfig(int officeID)
        {
            using (BypassPropertyChecks)
            {
                _officeID = officeID;
            }
        }

        /// <summary>
        /// Builds an already stored object from a row the caller has positioned; Map marks it old,
        /// so saving it updates rather than inserts.
        /// </summary>
        internal TConfig(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation Rules

        /// <summary>
        /// CSLA calls this once per type to register rules shared by every instance; the base rules
        /// go first.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if (AddBusinessValidationRules())
                return;

            // Most text columns pair Required with MaxLength, e.g. ConfigOfficeNumber at most 6
            // characters and ConfigECODE at most 8. ConfigOfficePhoneExt, NetworkPath and
            // ClientPath get only a length limit, matching their null defaults.
            BusinessRules.AddRule(new Required(_configOfficeNumberProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeNumberProperty, 6));
            BusinessRules.AddRule(new Required(_configECODEProperty));
            BusinessRules.AddRule(new MaxLength(_configECODEProperty, 8));
            BusinessRules.AddRule(new Required(_configOfficeNameProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeNameProperty, 50));
            BusinessRules.AddRule(new Required(_configOfficeAddress1Property));
            BusinessRules.AddRule(new MaxLength(_configOfficeAddress1Property, 50));
            BusinessRules.AddRule(new Required(_configOfficeAddress2Property));
            BusinessRules.AddRule(new MaxLength(_configOfficeAddress2Property, 50));
            BusinessRules.AddRule(new Required(_configOfficeCityProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeCityProperty, 50));
            BusinessRules.AddRule(new Required(_configOfficeStateProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeStateProperty, 50));
            BusinessRules.AddRule(new Required(_configOfficeZIPProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeZIPProperty, 50));
            BusinessRules.AddRule(new Required(_configOfficePhoneProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficePhoneProperty, 50));
            BusinessRules.AddRule(new MaxLength(_configOfficePhoneExtProperty, 50));
            BusinessRules.AddRule(new Required(_defaultAreaCodeProperty));
            // At most 4 characters; a longer area code breaks the rule and makes the object
            // invalid.
            BusinessRules.AddRule(new MaxLength(_defaultAreaCodeProperty, 4));
            BusinessRules.AddRule(new Required(_taxIDNumberProperty));
            BusinessRules.AddRule(new MaxLength(_taxIDNumberProperty, 50));
            BusinessRules.AddRule(new Required(_dentistNameProperty));
            BusinessRules.AddRule(new MaxLength(_dentistNameProperty, 50));
            BusinessRules.AddRule(new Required(_docLiceProperty));
            BusinessRules.AddRule(new MaxLength(_docLiceProperty, 50));
            BusinessRules.AddRule(new Required(_configPrimaryDentistNameProperty));
            BusinessRules.AddRule(new MaxLength(_configPrimaryDentistNameProperty, 50));
            BusinessRules.AddRule(new Required(_configInsBillDentNameProperty));
            BusinessRules.AddRule(new MaxLength(_configInsBillDentNameProperty, 50));
            BusinessRules.AddRule(new Required(_configInsBillDentAddress1Property));
            BusinessRules.AddRule(new MaxLength(_configInsBillDentAddress1Property, 50));
            BusinessRules.AddRule(new Required(_configInsBillDentCityProperty));
            BusinessRules.AddRule(new MaxLength(_configInsBillDentCityProperty, 50));
            BusinessRules.AddRule(new Required(_configInsBillDentStateProperty));
            BusinessRules.AddRule(new MaxLength(_configInsBillDentStateProperty, 50));
            BusinessRules.AddRule(new Required(_configInsBillDentZIPProperty));
            BusinessRules.AddRule(new MaxLength(_configInsBillDentZIPProperty, 50));
            BusinessRules.AddRule(new Required(_configInsBillDentPhoneProperty));
            // ConfigInsBillDentPhone is capped at 15 characters, while the office phone allows 50.
            BusinessRules.AddRule(new MaxLength(_configInsBillDentPhoneProperty, 15));
            BusinessRules.AddRule(new Required(_configRoutChComplTxProperty));
            BusinessRules.AddRule(new MaxLength(_configRoutChComplTxProperty, 50));
            BusinessRules.AddRule(new Required(_configRoutChSchedTxProperty));
            BusinessRules.AddRule(new MaxLength(_configRoutChSchedTxProperty, 50));
            BusinessRules.AddRule(new Required(_configRoutChUnSchedTxProperty));
            BusinessRules.AddRule(new MaxLength(_configRoutChUnSchedTxProperty, 50));
            BusinessRules.AddRule(new Required(_configOfficeEmailProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeEmailProperty, 50));
            BusinessRules.AddRule(new Required(_configOfficeWebsiteProperty));
            BusinessRules.AddRule(new MaxLength(_configOfficeWebsiteProperty, 100));
            BusinessRules.AddRule(new Required(_configCustomizeCntrNameProperty));
            BusinessRules.AddRule(new MaxLength(_configCustomizeCntrNameProperty, 50));
            BusinessRules.AddRule(new Required(_configEDocsDefaultPathProperty));
            // At most 255 characters.
            BusinessRules.AddRule(new MaxLength(_configEDocsDefaultPathProperty, 255));
            BusinessRules.AddRule(new Required(_nPIBillingNumberProperty));
            // At most 10 characters and required.
            BusinessRules.AddRule(new MaxLength(_nPIBillingNumberProperty, 10));
            BusinessRules.AddRule(new Required(_lockProperty));
            // Must be present and exactly one character long, since Required rejects an empty
            // value and MaxLength caps it at 1.
            BusinessRules.AddRule(new MaxLength(_lockProperty, 1));
            BusinessRules.AddRule(new MaxLength(_networkPathProperty, 225));
            BusinessRules.AddRule(new MaxLength(_clientPathProperty, 255));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every column property follows this pattern. GetProperty checks read authorization and
        /// returns the field. When the value differs, SetProperty checks write authorization, runs
        /// the property's rules, marks the object dirty and raises change notification.
        /// </summary>
        public int ConfigRecord
        {
            get { return GetProperty(_configRecordProperty, _configRecord); }
            set { SetProperty(_configRecordProperty, ref _configRecord, value); }
        }

        public string ConfigOfficeNumber
        {
            get { return GetProperty(_configOfficeNumberProperty, _configOfficeNumber); }
            set { SetProperty(_configOfficeNumberProperty, ref _configOfficeNumber, value); }
        }

        public string ConfigECODE
        {
            get { return GetProperty(_configECODEProperty, _configECODE); }
            set { SetProperty(_configECODEProperty, ref _configECODE, value); }
        }

        public string ConfigOfficeName
        {
            get { return GetProperty(_configOfficeNameProperty, _configOfficeName); }
            set { SetProperty(_configOfficeNameProperty, ref _configOfficeName, value); }
        }

        public string ConfigOfficeAddress1
        {
            get { return GetProperty(_configOfficeAddress1Property, _configOfficeAddress1); }
            set { SetProperty(_configOfficeAddress1Property, ref _configOfficeAddress1, value); }
        }

        public string ConfigOfficeAddress2
        {
            get { return GetProperty(_configOfficeAddress2Property, _configOfficeAddress2); }
            set { SetProperty(_configOfficeAddress2Property, ref _configOfficeAddress2, value); }
        }

        public string ConfigOfficeCity
        {
            get { return GetProperty(_configOfficeCityProperty, _configOfficeCity); }
            set { SetProperty(_configOfficeCityProperty, ref _configOfficeCity, value); }
        }

        public string ConfigOfficeState
        {
            get { return GetProperty(_configOfficeStateProperty, _configOfficeState); }
            set { SetProperty(_configOfficeStateProperty, ref _configOfficeState, value); }
        }

        public string ConfigOfficeZIP
        {
            get { return GetProperty(_configOfficeZIPProperty, _configOfficeZIP); }
            set { SetProperty(_configOfficeZIPProperty, ref _configOfficeZIP, value); }
        }

        public string ConfigOfficePhone
        {
            get { return GetProperty(_configOfficePhoneProperty, _configOfficePhone); }
            set { SetProperty(_configOfficePhoneProperty, ref _configOfficePhone, value); }
        }

        public string ConfigOfficePhoneExt
        {
            get { return GetProperty(_configOfficePhoneExtProperty, _configOfficePhoneExt); }
            set { SetProperty(_configOfficePhoneExtProperty, ref _configOfficePhoneExt, value); }
        }

        public int ConfigReceiptNumber
        {
            get { return GetProperty(_configReceiptNumberProperty, _configReceiptNumber); }
            set { SetProperty(_configReceiptNumberProperty, ref _configReceiptNumber, value); }
        }

        public string DefaultAreaCode
        {
            get { return GetProperty(_defaultAreaCodeProperty, _defaultAreaCode); }
            set { SetProperty(_defaultAreaCodeProperty, ref _defaultAreaCode, value); }
        }

        public decimal DNSFee
        {
            get { return GetProperty(_dNSFeeProperty, _dNSFee); }
            set { SetProperty(_dNSFeeProperty, ref _dNSFee, value); }
        }

        public decimal NSFFee
        {
            get { return GetProperty(_nSFFeeProperty, _nSFFee); }
            set { SetProperty(_nSFFeeProperty, ref _nSFFee, value); }
        }

        public string TaxIDNumber
        {
            get { return GetProperty(_taxIDNumberProperty, _taxIDNumber); }
            set { SetProperty(_taxIDNumberProperty, ref _taxIDNumber, value); }
        }

        public string DentistName
        {
            get { return GetProperty(_dentistNameProperty, _dentistName); }
            set { SetProperty(_dentistNameProperty, ref _dentistName, value); }
        }

        public string DocLice
        {
            get { return GetProperty(_docLiceProperty, _docLice); }
            set { SetProperty(_docLiceProperty, ref _docLice, value); }
        }

        public bool RefCredGiftCert
        {
            get { return GetProperty(_refCredGiftCertProperty, _refCredGiftCert); }
            set { SetProperty(_refCredGiftCertProperty, ref _refCredGiftCert, value); }
        }

        public bool ConfigHouseCalls
        {
            get { return GetProperty(_configHouseCallsProperty, _configHouseCalls); }
            set { SetProperty(_configHouseCallsProperty, ref _configHouseCalls, value); }
        }

        public bool ConfigDataSync
        {
            get { return GetProperty(_configDataSyncProperty, _configDataSync); }
            set { SetProperty(_configDataSyncProperty, ref _configDataSync, value); }
        }

        public bool ConfigPrintReceipt
        {
            get { return GetProperty(_configPrintReceiptProperty, _configPrintReceipt); }
            set { SetProperty(_configPrintReceiptProperty, ref _configPrintReceipt, value); }
        }

        public string ConfigPrimaryDentistName
        {
            get { return GetProperty(_configPrimaryDentistNameProperty, _configPrimaryDentistName); }
            set { SetProperty(_configPrimaryDentistNameProperty, ref _configPrimaryDentistName, value); }
        }

        public int ConfigDefaultApptCardAlignment
        {
            get { return GetProperty(_configDefaultApptCardAlignmentProperty, _configDefaultApptCardAlignment); }
            set { SetProperty(_configDefaultApptCardAlignmentProperty, ref _configDefaultApptCardAlignment, value); }
        }

        /// <summary>
        /// Overwritten with DateTimer.Now by the insert, update and delete hooks, so a value set by
        /// a caller does not survive a save.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public bool ConfigFreeFormScheduler
        {
            get { return GetProperty(_configFreeFormSchedulerProperty, _configFreeFormScheduler); }
            set { SetProperty(_configFreeFormSchedulerProperty, ref _configFreeFormScheduler, value); }
        }

        public bool ConfigDisableAutomaticCollections
        {
            get { return GetProperty(_configDisableAutomaticCollectionsProperty, _configDisableAutomaticCollections); }
            set { SetProperty(_configDisableAutomaticCollectionsProperty, ref _configDisableAutomaticCollections, value); }
        }

        public bool ConfigAutomaticDNSCharges
        {
            get { return GetProperty(_configAutomaticDNSChargesProperty, _configAutomaticDNSCharges); }
            set { SetProperty(_configAutomaticDNSChargesProperty, ref _configAutomaticDNSCharges, value); }
        }

        public short ConfigDNSWaiveCount
        {
            get { return GetProperty(_configDNSWaiveCountProperty, _configDNSWaiveCount); }
            set { SetProperty(_configDNSWaiveCountProperty, ref _configDNSWaiveCount, value); }
        }

        public int ConfigPrintStatements
        {
            get { return GetProperty(_configPrintStatementsProperty, _configPrintStatements); }
            set { SetProperty(_configPrintStatementsProperty, ref _configPrintStatements, value); }
        }

        public bool ConfigPrintApptMsg
        {
            get { return GetProperty(_configPrintApptMsgProperty, _configPrintApptMsg); }
            set { SetProperty(_configPrintApptMsgProperty, ref _configPrintApptMsg, value); }
        }

        public bool ConfigAllowPatientExemptions
        {
            get { return GetProperty(_configAllowPatientExemptionsProperty, _configAllowPatientExemptions); }
            set { SetProperty(_configAllowPatientExemptionsProperty, ref _configAllowPatientExemptions, value); }
        }

        public string ConfigInsBillDentName
        {
            get { return GetProperty(_configInsBillDentNameProperty, _configInsBillDentName); }
            set { SetProperty(_configInsBillDentNameProperty, ref _configInsBillDentName, value); }
        }

        public string ConfigInsBillDentAddress1
        {
            get { return GetProperty(_configInsBillDentAddress1Property, _configInsBillDentAddress1); }
            set { SetProperty(_configInsBillDentAddress1Property, ref _configInsBillDentAddress1, value); }
        }

        public string ConfigInsBillDentCity
        {
            get { return GetProperty(_configInsBillDentCityProperty, _configInsBillDentCity); }
            set { SetProperty(_configInsBillDentCityProperty, ref _configInsBillDentCity, value); }
        }

        public string ConfigInsBillDentState
        {
            get { return GetProperty(_configInsBillDentStateProperty, _configInsBillDentState); }
            set { SetProperty(_configInsBillDentStateProperty, ref _configInsBillDentState, value); }
        }

        public string ConfigInsBillDentZIP
        {
            get { return GetProperty(_configInsBillDentZIPProperty, _configInsBillDentZIP); }
            set { SetProperty(_configInsBillDentZIPProperty, ref _configInsBillDentZIP, value); }
        }

        public string ConfigInsBillDentPhone
        {
            get { return GetProperty(_configInsBillDentPhoneProperty, _configInsBillDentPhone); }
            set { SetProperty(_configInsBillDentPhoneProperty, ref _configInsBillDentPhone, value); }
        }

        public bool ConfigEMAutoDraftCCTransactions
        {
            get { return GetProperty(_configEMAutoDraftCCTransactionsProperty, _configEMAutoDraftCCTransactions); }
            set { SetProperty(_configEMAutoDraftCCTransactionsProperty, ref _configEMAutoDraftCCTransactions, value); }
        }

        public bool ConfigSchedulerDisplayPatFullName
        {
            get { return GetProperty(_configSchedulerDisplayPatFullNameProperty, _configSchedulerDisplayPatFullName); }
            set { SetProperty(_configSchedulerDisplayPatFullNameProperty, ref _configSchedulerDisplayPatFullName, value); }
        }

        public bool ConfigQueuing
        {
            get { return GetProperty(_configQueuingProperty, _configQueuing); }
            set { SetProperty(_configQueuingProperty, ref _configQueuing, value); }
        }

        public bool ConfigQClearCheckedOut
        {
            get { return GetProperty(_configQClearCheckedOutProperty, _configQClearCheckedOut); }
            set { SetProperty(_configQClearCheckedOutProperty, ref _configQClearCheckedOut, value); }
        }

        public int ConfigQClearMinutes
        {
            get { return GetProperty(_configQClearMinutesProperty, _configQClearMinutes); }
            set { SetProperty(_configQClearMinutesProperty, ref _configQClearMinutes, value); }
        }

        public bool ConfigClinicalCharting
        {
            get { return GetProperty(_configClinicalChartingProperty, _configClinicalCharting); }
            set { SetProperty(_configClinicalChartingProperty, ref _configClinicalCharting, value); }
        }

        /// <summary>
        /// The raw number behind CenterType, e.g. 2 reads as CENTER_TYPE_PEDO.
        /// </summary>
        public int ConfigCenterType
        {
            get { return GetProperty(_configCenterTypeProperty, _configCenterType); }
            set { SetProperty(_configCenterTypeProperty, ref _configCenterType, value); }
        }

        public string ConfigRoutChComplTx
        {
            get { return GetProperty(_configRoutChComplTxProperty, _configRoutChComplTx); }
            set { SetProperty(_configRoutChComplTxProperty, ref _configRoutChComplTx, value); }
        }

        public string ConfigRoutChSchedTx
        {
            get { return GetProperty(_configRoutChSchedTxProperty, _configRoutChSchedTx); }
            set { SetProperty(_configRoutChSchedTxProperty, ref _configRoutChSchedTx, value); }
        }

        public string ConfigRoutChUnSchedTx
        {
            get { return GetProperty(_configRoutChUnSchedTxProperty, _configRoutChUnSchedTx); }
            set { SetProperty(_configRoutChUnSchedTxProperty, ref _configRoutChUnSchedTx, value); }
        }

        public string ConfigOfficeEmail
        {
            get { return GetProperty(_configOfficeEmailProperty, _configOfficeEmail); }
            set { SetProperty(_configOfficeEmailProperty, ref _configOfficeEmail, value); }
        }

        public string ConfigOfficeWebsite
        {
            get { return GetProperty(_configOfficeWebsiteProperty, _configOfficeWebsite); }
            set { SetProperty(_configOfficeWebsiteProperty, ref _configOfficeWebsite, value); }
        }

        public string ConfigCustomizeCntrName
        {
            get { return GetProperty(_configCustomizeCntrNameProperty, _configCustomizeCntrName); }
            set { SetProperty(_configCustomizeCntrNameProperty, ref _configCustomizeCntrName, value); }
        }

        public bool ConfigEnableInsurancePortionEntry
        {
            get { return GetProperty(_configEnableInsurancePortionEntryProperty, _configEnableInsurancePortionEntry); }
            set { SetProperty(_configEnableInsurancePortionEntryProperty, ref _configEnableInsurancePortionEntry, value); }
        }

        public int? ConfigStatementsInsSuppressTime
        {
            get { return GetProperty(_configStatementsInsSuppressTimeProperty, _configStatementsInsSuppressTime); }
            set { SetProperty(_configStatementsInsSuppressTimeProperty, ref _configStatementsInsSuppressTime, value); }
        }

        public bool ConfigShowAlertIndicators
        {
            get { return GetProperty(_configShowAlertIndicatorsProperty, _configShowAlertIndicators); }
            set { SetProperty(_configShowAlertIndicatorsProperty, ref _configShowAlertIndicators, value); }
        }

        public byte ConfigDefaultRecallOption
        {
            get { return GetProperty(_configDefaultRecallOptionProperty, _configDefaultRecallOption); }
            set { SetProperty(_configDefaultRecallOptionProperty, ref _configDefaultRecallOption, value); }
        }

        public int ConfigApptCancelDuration
        {
            get { return GetProperty(_configApptCancelDurationProperty, _configApptCancelDuration); }
            set { SetProperty(_configApptCancelDurationProperty, ref _configApptCancelDuration, value); }
        }

        public byte ConfigApptCancelDurationUnit
        {
            get { return GetProperty(_configApptCancelDurationUnitProperty, _configApptCancelDurationUnit); }
            set { SetProperty(_configApptCancelDurationUnitProperty, ref _configApptCancelDurationUnit, value); }
        }

        public decimal ConfigApptCancelFee
        {
            get { return GetProperty(_configApptCancelFeeProperty, _configApptCancelFee); }
            set { SetProperty(_configApptCancelFeeProperty, ref _configApptCancelFee, value); }
        }

        public bool ConfigApptCancelAutoFee
        {
            get { return GetProperty(_configApptCancelAutoFeeProperty, _configApptCancelAutoFee); }
            set { SetProperty(_configApptCancelAutoFeeProperty, ref _configApptCancelAutoFee, value); }
        }

        public int ConfigApptCancelWaives
        {
            get { return GetProperty(_configApptCancelWaivesProperty, _configApptCancelWaives); }
            set { SetProperty(_configApptCancelWaivesProperty, ref _configApptCancelWaives, value); }
        }

        public bool ConfigApptCancelReason
        {
            get { return GetProperty(_configApptCancelReasonProperty, _configApptCancelReason); }
            set { SetProperty(_configApptCancelReasonProperty, ref _configApptCancelReason, value); }
        }

        public int ConfigDefaultFinancialTrans
        {
            get { return GetProperty(_configDefaultFinancialTransProperty, _configDefaultFinancialTrans); }
            set { SetProperty(_configDefaultFinancialTransProperty, ref _configDefaultFinancialTrans, value); }
        }

        public bool ConfigPreAuthCreditCards
        {
            get { return GetProperty(_configPreAuthCreditCardsProperty, _configPreAuthCreditCards); }
            set { SetProperty(_configPreAuthCreditCardsProperty, ref _configPreAuthCreditCards, value); }
        }

        public bool ConfigShowCustomQueue
        {
            get { return GetProperty(_configShowCustomQueueProperty, _configShowCustomQueue); }
            set { SetProperty(_configShowCustomQueueProperty, ref _configShowCustomQueue, value); }
        }

        public bool ConfigMedicaidChargeDNS
        {
            get { return GetProperty(_configMedicaidChargeDNSProperty, _configMedicaidChargeDNS); }
            set { SetProperty(_configMedicaidChargeDNSProperty, ref _configMedicaidChargeDNS, value); }
        }

        public int DefaultEOBPercentage
        {
            get { return GetProperty(_defaultEOBPercentageProperty, _defaultEOBPercentage); }
            set { SetProperty(_defaultEOBPercentageProperty, ref _defaultEOBPercentage, value); }
        }

        public decimal DefaultEOBMaxAmount
        {
            get { return GetProperty(_defaultEOBMaxAmountProperty, _defaultEOBMaxAmount); }
            set { SetProperty(_defaultEOBMaxAmountProperty, ref _defaultEOBMaxAmount, value); }
        }

        public bool ConfigUseNewDentalChart
        {
            get { return GetProperty(_configUseNewDentalChartProperty, _configUseNewDentalChart); }
            set { SetProperty(_configUseNewDentalChartProperty, ref _configUseNewDentalChart, value); }
        }

        public string ConfigEDocsDefaultPath
        {
            get { return GetProperty(_configEDocsDefaultPathProperty, _configEDocsDefaultPath); }
            set { SetProperty(_configEDocsDefaultPathProperty, ref _configEDocsDefaultPath, value); }
        }

        public decimal CollectionFee
        {
            get { return GetProperty(_collectionFeeProperty, _collectionFee); }
            set { SetProperty(_collectionFeeProperty, ref _collectionFee, value); }
        }

        public double CollectionPercent
        {
            get { return GetProperty(_collectionPercentProperty, _collectionPercent); }
            set { SetProperty(_collectionPercentProperty, ref _collectionPercent, value); }
        }

        public int CollectionOption
        {
            get { return GetProperty(_collectionOptionProperty, _collectionOption); }
            set { SetProperty(_collectionOptionProperty, ref _collectionOption, value); }
        }

        public string NPIBillingNumber
        {
            get { return GetProperty(_nPIBillingNumberProperty, _nPIBillingNumber); }
            set { SetProperty(_nPIBillingNumberProperty, ref _nPIBillingNumber, value); }
        }

        /// <summary>
        /// Also exposed as ILogoSettings.LogoId.
        /// </summary>
        public int? OfficeLogo
        {
            get { return GetProperty(_officeLogoProperty, _officeLogo); }
            set { SetProperty(_officeLogoProperty, ref _officeLogo, value); }
        }

        public int? ConfigTimeZone
        {
            get { return GetProperty(_configTimeZoneProperty, _configTimeZone); }
            set { SetProperty(_configTimeZoneProperty, ref _configTimeZone, value); }
        }

        /// <summary>
        /// Marked for data-binding tools as the primary key and not an identity. Editing it makes
        /// the next save move the row through the key-change path in DataPortal_Update.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public int OfficeId
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Internal, so only this assembly can read or reset it. DataPortal_Update sets it after
        /// moving the row, so later saves use the new key.
        /// </summary>
        internal int OriginalOfficeID
        {
            get { return GetProperty(_originalOfficeIDProperty, _originalOfficeID); }
            set { SetProperty(_originalOfficeIDProperty, ref _originalOfficeID, value); }
        }

        public string Lock
        {
            get { return GetProperty(_lockProperty, _lock); }
            set { SetProperty(_lockProperty, ref _lock, value); }
        }

        public string NetworkPath
        {
            get { return GetProperty(_networkPathProperty, _networkPath); }
            set { SetProperty(_networkPathProperty, ref _networkPath, value); }
        }

        public string ClientPath
        {
            get { return GetProperty(_clientPathProperty, _clientPath); }
            set { SetProperty(_clientPathProperty, ref _clientPath, value); }
        }

        public bool? EnableMIRETO
        {
            get { return GetProperty(_enableMIRETOProperty, _enableMIRETO); }
            set { SetProperty(_enableMIRETOProperty, ref _enableMIRETO, value); }
        }

        public int? OtherInsMoniesPatient
        {
            get { return GetProperty(_otherInsMoniesPatientProperty, _otherInsMoniesPatient); }
            set { SetProperty(_otherInsMoniesPatientProperty, ref _otherInsMoniesPatient, value); }
        }

        public Guid? PaymentGatewayToken
        {
            get { return GetProperty(_paymentGatewayTokenProperty, _paymentGatewayToken); }
            set { SetProperty(_paymentGatewayTokenProperty, ref _paymentGatewayToken, value); }
        }

        public int? DentiCalHeight
        {
            get { return GetProperty(_dentiCalHeightProperty, _dentiCalHeight); }
            set { SetProperty(_dentiCalHeightProperty, ref _dentiCalHeight, value); }
        }

        public int? DefaultDoctorID
        {
            get { return GetProperty(_defaultDoctorIDProperty, _defaultDoctorID); }
            set { SetProperty(_defaultDoctorIDProperty, ref _defaultDoctorID, value); }
        }

        public bool EnablePatientImages
        {
            get { return GetProperty(_enablePatientImagesProperty, _enablePatientImages); }
            set { SetProperty(_enablePatientImagesProperty, ref _enablePatientImages, value); }
        }

        public bool EnablePatientDocuments
        {
            get { return GetProperty(_enablePatientDocumentsProperty, _enablePatientDocuments); }
            set { SetProperty(_enablePatientDocumentsProperty, ref _enablePatientDocuments, value); }
        }

        /// <summary>
        /// Gets or sets the MiscSettings XML column as a document. Returns null when the column is empty.
        /// </summary>
        public XmlDocument MiscSettings
        {
            get
            {
                // Blank or whitespace text counts as no document, which is how SetXMLProperty
                // knows to start a new Root.
                if (!string.IsNullOrWhiteSpace(_miscSettings))
                {
                    XmlDocument doc = new XmlDocument();
                    // Parses the stored text on every read, so each caller gets its own document;
                    // changes to it stay local until assigned back through the setter.
                    doc.LoadXml(GetProperty(_miscSettingsProperty, _miscSettings));
                    return doc;
                }
                return null;
            }
            set
            {
                // Null is stored as empty text, not null. The getter treats empty text as no
                // document, so both read back as null.
                if (value == null)
                    SetProperty(_miscSettingsProperty, ref _miscSettings, string.Empty);
                else
                    SetProperty(_miscSettingsProperty, ref _miscSettings, value.InnerXml);
            }
        }

        #endregion

        #region Synchronous Factory Methods

        /// <summary>
        /// Goes through DataPortal.Create, so DataPortal_Create runs and the rules are checked on
        /// the new object.
        /// </summary>
        public static TConfig NewTConfig()
        {
            return DataPortal.Create<TConfig>();
        }

        public static TConfig GetByOfficeID(int officeID)
        {
            // Throws if no row matches; Exists can test for a row without an exception.
            return DataPortal.Fetch<TConfig>(new TConfigCriteria() { OfficeID = officeID });
        }

        public static void DeleteTConfig(int officeID)
        {
            // Runs DataPortal_Delete through the data portal with criteria for that office,
            // without loading the object first. A missing row raises DBConcurrencyException.
            DataPortal.Delete<TConfig>(new TConfigCriteria() { OfficeID = officeID });
        }

        #endregion

        #region Data Access Events

        private void OnInserting(ref bool cancel)
        {
            // Stamps the modification time before the insert's parameters are read; cancel is left
            // false.
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Same stamp on the update path; in the key-move branch the new object is stamped
            // again by its own insert.
            Dtmodfd = DateTimer.Now;
        }

        private void OnDeleting(TConfigCriteria criteria, ref bool cancel)
        {
            // Same stamp on the delete path; cancel stays false.
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Exists Command

        public static bool Exists(TConfigCriteria criteria)
        {
            // Delegates to ExistsCommand with the same criteria type that the fetch and delete
            // use.
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Property Infos

        /// <summary>
        /// RelationshipTypes.PrivateField tells CSLA that the value lives in the matching private
        /// field rather than in the field manager, which is why each property passes its field to
        /// GetProperty and SetProperty.
        /// </summary>
        private static readonly PropertyInfo<int> _configRecordProperty = RegisterProperty<int>(p => p.ConfigRecord, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeNumberProperty = RegisterProperty<string>(p => p.ConfigOfficeNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configECODEProperty = RegisterProperty<string>(p => p.ConfigECODE, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeNameProperty = RegisterProperty<string>(p => p.ConfigOfficeName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeAddress1Property = RegisterProperty<string>(p => p.ConfigOfficeAddress1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeAddress2Property = RegisterProperty<string>(p => p.ConfigOfficeAddress2, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeCityProperty = RegisterProperty<string>(p => p.ConfigOfficeCity, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeStateProperty = RegisterProperty<string>(p => p.ConfigOfficeState, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeZIPProperty = RegisterProperty<string>(p => p.ConfigOfficeZIP, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficePhoneProperty = RegisterProperty<string>(p => p.ConfigOfficePhone, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Overloads with an explicit null make null the default value. They are used here for the
        /// optional columns, which Map reads as nullable or which carry no Required rule.
        /// </summary>
        private static readonly PropertyInfo<string> _configOfficePhoneExtProperty = RegisterProperty<string>(p => p.ConfigOfficePhoneExt, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configReceiptNumberProperty = RegisterProperty<int>(p => p.ConfigReceiptNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _defaultAreaCodeProperty = RegisterProperty<string>(p => p.DefaultAreaCode, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _dNSFeeProperty = RegisterProperty<decimal>(p => p.DNSFee, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _nSFFeeProperty = RegisterProperty<decimal>(p => p.NSFFee, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _taxIDNumberProperty = RegisterProperty<string>(p => p.TaxIDNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _dentistNameProperty = RegisterProperty<string>(p => p.DentistName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _docLiceProperty = RegisterProperty<string>(p => p.DocLice, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _refCredGiftCertProperty = RegisterProperty<bool>(p => p.RefCredGiftCert, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configHouseCallsProperty = RegisterProperty<bool>(p => p.ConfigHouseCalls, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configDataSyncProperty = RegisterProperty<bool>(p => p.ConfigDataSync, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configPrintReceiptProperty = RegisterProperty<bool>(p => p.ConfigPrintReceipt, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configPrimaryDentistNameProperty = RegisterProperty<string>(p => p.ConfigPrimaryDentistName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configDefaultApptCardAlignmentProperty = RegisterProperty<int>(p => p.ConfigDefaultApptCardAlignment, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configFreeFormSchedulerProperty = RegisterProperty<bool>(p => p.ConfigFreeFormScheduler, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configDisableAutomaticCollectionsProperty = RegisterProperty<bool>(p => p.ConfigDisableAutomaticCollections, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configAutomaticDNSChargesProperty = RegisterProperty<bool>(p => p.ConfigAutomaticDNSCharges, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _configDNSWaiveCountProperty = RegisterProperty<short>(p => p.ConfigDNSWaiveCount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configPrintStatementsProperty = RegisterProperty<int>(p => p.ConfigPrintStatements, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configPrintApptMsgProperty = RegisterProperty<bool>(p => p.ConfigPrintApptMsg, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configAllowPatientExemptionsProperty = RegisterProperty<bool>(p => p.ConfigAllowPatientExemptions, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configInsBillDentNameProperty = RegisterProperty<string>(p => p.ConfigInsBillDentName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configInsBillDentAddress1Property = RegisterProperty<string>(p => p.ConfigInsBillDentAddress1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configInsBillDentCityProperty = RegisterProperty<string>(p => p.ConfigInsBillDentCity, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configInsBillDentStateProperty = RegisterProperty<string>(p => p.ConfigInsBillDentState, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configInsBillDentZIPProperty = RegisterProperty<string>(p => p.ConfigInsBillDentZIP, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configInsBillDentPhoneProperty = RegisterProperty<string>(p => p.ConfigInsBillDentPhone, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configEMAutoDraftCCTransactionsProperty = RegisterProperty<bool>(p => p.ConfigEMAutoDraftCCTransactions, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configSchedulerDisplayPatFullNameProperty = RegisterProperty<bool>(p => p.ConfigSchedulerDisplayPatFullName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configQueuingProperty = RegisterProperty<bool>(p => p.ConfigQueuing, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configQClearCheckedOutProperty = RegisterProperty<bool>(p => p.ConfigQClearCheckedOut, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configQClearMinutesProperty = RegisterProperty<int>(p => p.ConfigQClearMinutes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configClinicalChartingProperty = RegisterProperty<bool>(p => p.ConfigClinicalCharting, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configCenterTypeProperty = RegisterProperty<int>(p => p.ConfigCenterType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configRoutChComplTxProperty = RegisterProperty<string>(p => p.ConfigRoutChComplTx, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configRoutChSchedTxProperty = RegisterProperty<string>(p => p.ConfigRoutChSchedTx, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configRoutChUnSchedTxProperty = RegisterProperty<string>(p => p.ConfigRoutChUnSchedTx, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeEmailProperty = RegisterProperty<string>(p => p.ConfigOfficeEmail, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configOfficeWebsiteProperty = RegisterProperty<string>(p => p.ConfigOfficeWebsite, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configCustomizeCntrNameProperty = RegisterProperty<string>(p => p.ConfigCustomizeCntrName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configEnableInsurancePortionEntryProperty = RegisterProperty<bool>(p => p.ConfigEnableInsurancePortionEntry, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _configStatementsInsSuppressTimeProperty = RegisterProperty<int?>(p => p.ConfigStatementsInsSuppressTime, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configShowAlertIndicatorsProperty = RegisterProperty<bool>(p => p.ConfigShowAlertIndicators, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<byte> _configDefaultRecallOptionProperty = RegisterProperty<byte>(p => p.ConfigDefaultRecallOption, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configApptCancelDurationProperty = RegisterProperty<int>(p => p.ConfigApptCancelDuration, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<byte> _configApptCancelDurationUnitProperty = RegisterProperty<byte>(p => p.ConfigApptCancelDurationUnit, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _configApptCancelFeeProperty = RegisterProperty<decimal>(p => p.ConfigApptCancelFee, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configApptCancelAutoFeeProperty = RegisterProperty<bool>(p => p.ConfigApptCancelAutoFee, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configApptCancelWaivesProperty = RegisterProperty<int>(p => p.ConfigApptCancelWaives, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configApptCancelReasonProperty = RegisterProperty<bool>(p => p.ConfigApptCancelReason, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _configDefaultFinancialTransProperty = RegisterProperty<int>(p => p.ConfigDefaultFinancialTrans, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configPreAuthCreditCardsProperty = RegisterProperty<bool>(p => p.ConfigPreAuthCreditCards, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configShowCustomQueueProperty = RegisterProperty<bool>(p => p.ConfigShowCustomQueue, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configMedicaidChargeDNSProperty = RegisterProperty<bool>(p => p.ConfigMedicaidChargeDNS, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _defaultEOBPercentageProperty = RegisterProperty<int>(p => p.DefaultEOBPercentage, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _defaultEOBMaxAmountProperty = RegisterProperty<decimal>(p => p.DefaultEOBMaxAmount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _configUseNewDentalChartProperty = RegisterProperty<bool>(p => p.ConfigUseNewDentalChart, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _configEDocsDefaultPathProperty = RegisterProperty<string>(p => p.ConfigEDocsDefaultPath, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _collectionFeeProperty = RegisterProperty<decimal>(p => p.CollectionFee, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<double> _collectionPercentProperty = RegisterProperty<double>(p => p.CollectionPercent, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _collectionOptionProperty = RegisterProperty<int>(p => p.CollectionOption, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _nPIBillingNumberProperty = RegisterProperty<string>(p => p.NPIBillingNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _officeLogoProperty = RegisterProperty<int?>(p => p.OfficeLogo, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _configTimeZoneProperty = RegisterProperty<int?>(p => p.ConfigTimeZone, string.Empty, null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Backs the key that the fetch, update and delete statements search on.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeId, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Registered like a column so the key last stored takes part in the same field handling as
        /// OfficeId.
        /// </summary>
        private static readonly PropertyInfo<int> _originalOfficeIDProperty = RegisterProperty<int>(p => p.OriginalOfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lockProperty = RegisterProperty<string>(p => p.Lock, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _networkPathProperty = RegisterProperty<string>(p => p.NetworkPath, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _clientPathProperty = RegisterProperty<string>(p => p.ClientPath, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool?> _enableMIRETOProperty = RegisterProperty<bool?>(p => p.EnableMIRETO, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _otherInsMoniesPatientProperty = RegisterProperty<int?>(p => p.OtherInsMoniesPatient, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Guid?> _paymentGatewayTokenProperty = RegisterProperty<Guid?>(p => p.PaymentGatewayToken, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _dentiCalHeightProperty = RegisterProperty<int?>(p => p.DentiCalHeight, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _defaultDoctorIDProperty = RegisterProperty<int?>(p => p.DefaultDoctorID, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _enablePatientImagesProperty = RegisterProperty<bool>(p => p.EnablePatientImages, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _enablePatientDocumentsProperty = RegisterProperty<bool>(p => p.EnablePatientDocuments, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Registered as string because the stored value is the XML text; the public MiscSettings
        /// property converts to and from XmlDocument.
        /// </summary>
        private static readonly PropertyInfo<string> _miscSettingsProperty = RegisterProperty<string>(p => p.MiscSettings, string.Empty, null, RelationshipTypes.PrivateField);

        #endregion

    }
}
