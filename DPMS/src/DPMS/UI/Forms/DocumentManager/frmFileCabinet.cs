/*
 * Shows one patient's stored documents as thumbnails in a gallery, with a strip of folder tabs on
 * the left. LoadDocuments rebuilds everything from _files, which is either fetched again from the
 * file cabinet service or reused after an in-place change. It adds one gallery item per listing to
 * the "All" group and one more to the group of each named folder. SetSelectedTab then shows only
 * the group whose caption matches the chosen tab. Menu and ribbon handlers act on the checked
 * items, mostly inside PreserveTabAndSelection, which remembers the folder and the checked files,
 * runs the action, and restores both afterwards. Images built for the gallery are kept in _images
 * so they can be disposed on each reload and when the form is disposed. Errors are mailed through
 * SendRTE, which throttles repeats of the same message.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using NLog.Fluent;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Services.Imaging;
using DPMS.Business.Services.Storage;
using DPMS.UI.Documents;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DPMS.Controls;
using DPMS.SearchPatient;
using DPMS.Business.Services;
using DPMS.Extensions;
using static System.Windows.Forms.LinkLabel;
using DevExpress.XtraBars;

namespace DPMS.UI.Forms.DocumentManager
{
    public partial class frmFileCabinet : RibbonForm
    {
        #region private fields
        private NLog.Logger _logger;
        /// <summary>
        /// The services are resolved from ServiceLocator in the constructor. GetService returns
        /// null for a type that is not registered, and none of these fields is checked before use.
        /// </summary>
        private readonly IFileCabinetService _fileCabinetService;
        private readonly IFileCabinetActionService _fileCabinetActionService;
        private readonly IFileCabinetFileService _fileCabinetFileService;
        private readonly IImageService _imageService;
        private readonly IRteEmailerService _rteEmailerService;

        /// <summary>
        /// The patient whose documents to go look at
        /// </summary>
        private TPat _patient;

        /// <summary>
        /// Represents the current state of files being looked at
        /// </summary>
        private List<FileCabinetListing> _files;

        /// <summary>
        /// Possible appointments for the current patient.
        /// This can be used in one of two ways:
        /// - To filter their current set of files by a particular appointment
        /// - To attach an appointment to a file
        /// </summary>
        private TApptList _appointments;

        /// <summary>
        /// Appointments actually linked to files
        /// </summary>
        private List<TAppt> _appointmentsAttachedToFiles;

        #endregion

        /// <summary>
        /// Reads PatsNumber from the current patient, so it throws until SetPatient has assigned
        /// _patient. After a QuickFind switch it returns the new patient's number.
        /// </summary>
        private int _patientId
        {
            get
            {
                return _patient.PatsNumber;
            }
        }

        /// <summary>
        /// Holds every Image made by CreateGalleryItem, both the decoded thumbnail and the image
        /// actually shown. When no scaling happens these are the same object, so it is listed
        /// twice. ClearImageCache disposes the whole list. The designer's Dispose calls it only
        /// when the list is non-empty.
        /// </summary>
        private List<Image> _images = new List<Image>();
        
        /// <summary>
        /// Maps the exact text of each error message to the time it was last mailed. SendRTE uses
        /// it to throttle repeats. Entries are never removed while the form lives.
        /// </summary>
        Dictionary<string, DateTime> _rtes = new Dictionary<string, DateTime>();

        /// <summary>
        /// Resource manager for this form's embedded resources. CreateTab uses it for the fallback
        /// folder glyph when the configuration names no icon.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileCabinet));

        /// <summary>
        /// InitializeComponent must run before SetPatient, because SetPatient fills controls that
        /// it creates: the picture box, the appointment binding source and the tab control. The
        /// designer turns hover images on, and this constructor turns them off again. From then on
        /// only the hover timer enables them. Any exception here is mailed and swallowed, so the
        /// caller still gets a form, possibly with no documents loaded. ShowOnlyToothChart is not
        /// read.
        /// </summary>
        public frmFileCabinet(TPat patient, bool ShowOnlyToothChart = false)
        {
            try
            {
                var serviceProvider = ServiceLocator.ServiceProvider;
                _fileCabinetService = serviceProvider.GetService<IFileCabinetService>();
                _fileCabinetActionService = serviceProvider.GetService<IFileCabinetActionService>();
                _fileCabinetFileService = serviceProvider.GetService<IFileCabinetFileService>();
                _imageService = serviceProvider.GetService<IImageService>();
                _logger = LogManager.GetCurrentClassLogger();
                _rteEmailerService = serviceProvider.GetService<IRteEmailerService>();

                InitializeComponent();

                SetPatient(patient);
                
                galleryControl.Gallery.AllowHoverImages = false;
                galleryControl.Gallery.ShowItemText = true;
                

                galleryControl.Gallery.GalleryItemHover += Gallery_GalleryItemHover;
                galleryControl.Gallery.GalleryItemLeave += Gallery_GalleryItemLeave;

            }
            catch (Exception ex)
            {
                // Reads patient.PatsNumber directly, since _patient may not have been assigned
                // when the failure happened.
                SendRTE(string.Format("Loading Patient: {0}\n\n{1}\n\n{2}", patient.PatsNumber, ex.Message, ex.StackTrace));
            }
            
        }

        /// <summary>
        /// Sends at most one mail per distinct message text per 15 minutes. On the first occurrence
        /// TryGetValue fails and leaves lastTime at DateTime.MinValue, so the else branch sends it.
        /// A later repeat finds the stored time: at minute 10 after the first send neither branch
        /// fires, and at minute 16 the first branch sends again and stores the new time. Messages
        /// that differ only in stack trace count as different texts.
        /// </summary>
        private void SendRTE(string message)
        {
            DateTime lastTime;
            if (_rtes.TryGetValue(message, out lastTime) && DateTime.Now - lastTime > TimeSpan.FromMinutes(15))
            {
                _rteEmailerService.SendMail("File Cabinet Error", message);
                _rtes[message] = DateTime.Now;
            }
            else if (lastTime == DateTime.MinValue)
            {
                _rteEmailerService.SendMail("File Cabinet Error", message);
                _rtes[message] = DateTime.Now;
            }
        }

        /// <summary>
        /// Also used by QuickFind_PatientSelected to switch the open form to another patient.
        /// _patient must be set first, because _patientId reads it. _appointments must be loaded
        /// before LoadDocuments, which binds them. The image and documents are reloaded for the new
        /// patient.
        /// </summary>
        private void SetPatient(TPat patient)
        {
            _patient = patient;
            _appointments = TApptList.GetAllApptForPats(_patientId);
            this.Text = "File Cabinet - (" + patient.PatsOfficeAccount + ") " + patient.PatsLastName + ", " + patient.PatsFirstName;
            RefreshPatientImage();
            LoadDocuments();
        }

        /// <summary>
        /// Pass useCache = true after a service call has changed the listings already held in
        /// _files: only the view is rebuilt. Pass false to fetch the listings again, ordered by
        /// CreatedOn, so new or deleted files appear. The remembered tab is matched against the
        /// rebuilt tabs' Text. If a folder no longer exists, for example because its last file
        /// moved away, selection falls back to All.
        /// </summary>
        private void LoadDocuments(bool useCache = false)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //clear selection
                ClearGallerySelections();

                // Empties the items of every group but keeps the groups themselves. Folder groups
                // from an earlier load survive, stay hidden, and are reused by
                // GetOrCreateGalleryGroup.
                ClearGallery();
                if (!useCache)
                {
                    _files = _fileCabinetService.GetFileListings(_patientId)
                        .OrderBy(x => x.MetaData.CreatedOn)
                        .ToList();
                }
                // Feeds the ribbon appointment filter with only the appointments that some loaded
                // listing is linked to, not every appointment of the patient.
                bsAppointment.DataSource = _fileCabinetService.GetAppointmentsAttachedToFiles(_files, _appointments);

                // keep current tab for reselection when we are done.
                var lastTab = GetCurrentFolder();

                //only want one tab named "all" but all="all" anyway
                xtcDocuments.TabPages.Clear();
                // The designer's tabAll page is reused as the first page after the clear. Its Tag
                // is set to "All" so that GetCurrentFolder and GetOrCreateTabByName see the name
                // "All".
                xtcDocuments.TabPages.Add(tabAll);

                // remember our files
                tabAll.Tag = "All";
                var allGroup = GetOrCreateGalleryGroup("All");
                allGroup.Visible = true;

                //dispose the image we created for thumbnails
                ClearImageCache();

                // A gallery item lives in one group, so each folder gets a freshly built item with
                // its own images. A listing filed in two folders produces three items, and six
                // entries are added to _images.
                foreach (var f in _files)
                {
                    // ALL
                    var item = CreateGalleryItem(f);
                    if (item != null)
                        allGroup.Items.Add(item);

                    // Folders
                    foreach (var folder in f.MetaData.Folders)
                    {
                        // Blank folder names get neither a tab nor a group.
                        if (string.IsNullOrEmpty(folder.Name))
                            continue; // skip

                        // add gallery page for folder.

                        var companionItem = CreateGalleryItem(f);
                        // The tab is created only once an item for it exists. A folder whose
                        // thumbnails all fail to decode gets no tab.
                        if (companionItem != null)
                        {
                            GetOrCreateTabByName(folder.Name);

                            GetOrCreateGalleryGroup(folder.Name).Items.Add(companionItem);
                        }
                    }
                }


                // this method will automatically 'fix' the order of tabs
                ReOrderTabs();

                // Matches on the visible Text and falls back to "All" when no tab has that text.
                SetSelectedTab(xtcDocuments.TabPages.SingleOrDefault(x => x.Text.Equals(lastTab, StringComparison.OrdinalIgnoreCase))?.Text ?? "All");


                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Rethrows after mailing, so callers such as the constructor or a menu handler see
                // the failure. The wait cursor is reset only on the success path.
                SendRTE("LoadDocuments\n\n" + ex.Message + "\n\n" + ex.StackTrace);
                throw;
            }

        }

        /// <summary>
        /// Called from LoadDocuments only after ClearGallery has removed the items, so no item
        /// still displays a disposed image. A new list replaces the old one rather than clearing
        /// it.
        /// </summary>
        private void ClearImageCache()
        {
            foreach (var image in _images)
            {
                if (image != null)
                    image.Dispose();
            }
            _images = new List<Image>();
        }

        /// <summary>
        /// Leaving an item cancels a pending hover timer and turns hover images off. The preview
        /// therefore does not follow the pointer onto the next item right away.
        /// </summary>
        private void Gallery_GalleryItemLeave(object sender, GalleryItemEventArgs e)
        {
            tmrHoverEnable.Enabled = false;
            galleryControl.Gallery.AllowHoverImages = false;
        }

        /// <summary>
        /// Overrides the designer's 1000 ms interval. Hover images appear only after the pointer
        /// has rested 250 ms on an item, when tmrHoverEnable_Tick turns them on.
        /// </summary>
        private void Gallery_GalleryItemHover(object sender, GalleryItemEventArgs e)
        {
            tmrHoverEnable.Interval = 250;
            tmrHoverEnable.Start();
        }

        private void ClearGallery()
        {
            foreach (GalleryItemGroup g in galleryControl.Gallery.Groups)
                g.Items.Clear();
        }

        /// <summary>
        /// Captions are compared case-insensitively. SingleOrDefault would throw if two groups
        /// matched, and creating groups only through this method keeps them unique. An appointment
        /// description that equals a folder name reuses, and refills, that folder's group.
        /// </summary>
        private GalleryItemGroup GetOrCreateGalleryGroup(string name)
        {
            var gg = galleryControl.Gallery.Groups.SingleOrDefault(x => x.Caption.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (gg == null)
                return CreateGalleryGroup(name);
            return gg;
        }

        /// <summary>
        /// Matches on the Tag, which holds the full name, falling back to Text when there is no
        /// Tag. A folder whose displayed text was shortened is still found by its full name.
        /// </summary>
        private XtraTabPage GetOrCreateTabByName(string name)
        {
            var tp = xtcDocuments.TabPages.SingleOrDefault(x => (x.Tag?.ToString() ?? x.Text).Equals(name, StringComparison.OrdinalIgnoreCase));
            if (tp == null)
                return CreateTab(name);
            return tp;
        }

        /// <summary>
        /// New groups start hidden. Only SetSelectedTab makes a group visible.
        /// </summary>
        private GalleryItemGroup CreateGalleryGroup(string name)
        {
            var g = new GalleryItemGroup()
            {
                Caption = name,
                Visible = false,
            };
            galleryControl.Gallery.Groups.Add(g);
            return g;
        }

        /// <summary>
        /// Shortens long names for display only. A 35-character name shows its first 30 characters
        /// plus "...", while the Tag keeps all 35 for lookups and folder operations.
        /// </summary>
        private XtraTabPage CreateTab(string tabName)
        {
            var tab = new XtraTabPage();

            // truncate visual text if necessary, but leave the tag with the full text.
            tab.Text = tabName.Length > 30 ? tabName.Substring(0, 30) + "..." : tabName;
            tab.Tag = tabName;

            // The configuration returns a resource name for the folder's icon. Empty or null means
            // the form's own fallback glyph is used.
            var icon = TConfig.FileCabinetSettings.GetDefaultFolderIcon(tabName);

            if (!string.IsNullOrEmpty(icon))
            {
                // The resource image is redrawn into a new 32 by 32 bitmap so every folder icon
                // has the same size.
                tab.Image = new Bitmap((Image)DPMS.UI.Properties.Resources.ResourceManager.GetObject(icon), new Size(32, 32));
            }
            else
            {
                tab.Image = (Image)resources.GetObject("backstageViewTabItem2.Glyph");
            }

            xtcDocuments.TabPages.Add(tab);
            return tab;
        }

        /// <summary>
        /// Builds a gallery item from a listing's stored thumbnail bytes. The item is tagged with
        /// the listing, and its caption and comments are set from the listing's metadata. Returns
        /// null instead of throwing when decoding or drawing fails, after mailing the listing's
        /// demographic type, id and file name. LoadDocuments and the appointment filter both skip
        /// nulls.
        /// </summary>
        private GalleryItem CreateGalleryItem(FileCabinetListing listing)
        {
            try
            {
                var baseImage = Image.FromStream(new MemoryStream(listing.Thumbnail));

                // The names are crossed: height holds ImageSize.Width and width holds
                // ImageSize.Height. With the 200 by 200 size set on the gallery, both are 200.
                var height = galleryControl.Gallery.ImageSize.Width;
                var width = galleryControl.Gallery.ImageSize.Height;

                var image = baseImage;
                // Scales only when both sides differ from the target. A 400 by 300 thumbnail is
                // scaled, but a 200 by 150 one is kept as is because its width already matches.
                if (baseImage.Width != height && baseImage.Height != width) {
                    image = _imageService.ScaleImage(baseImage, height, width);
                }

                if (listing.MetaData.DemographicType == FileCabinetDemographicType.Patient)
                {
                    // The green corner triangle marks listings whose demographic type is Patient. It
                    // is drawn onto the image shown in the gallery; when no scaling happened that
                    // image is the same object as baseImage, so the hover image carries the mark
                    // too.
                    Graphics g = Graphics.FromImage(image);
                    // A right triangle with 15-pixel legs in the top-left corner.
                    Point pt1 = new Point(0, 0);
                    Point pt2 = new Point(15, 0);
                    Point pt3 = new Point(0, 15);
                    Point[] curvePoints = { pt1, pt2, pt3 };
                    g.FillPolygon(Brushes.PaleGreen, curvePoints);
                }

                // The possibly scaled and marked image is the one shown in the gallery. The
                // decoded original is passed as the hover image.
                var galleryItem = new GalleryItem(image,baseImage);

                // GetSelectedListings and PreserveTabAndSelection cast this Tag back, so every
                // gallery item must carry a FileCabinetListing.
                galleryItem.Tag = listing;

                // Both references are tracked so ClearImageCache can dispose them on the next
                // reload.
                _images.Add(baseImage);
                _images.Add(image);

                // Shown as the item's text, since the constructor turns ShowItemText on.
                if (!string.IsNullOrWhiteSpace(listing.MetaData.GalleryCaption))
                {
                    galleryItem.Description = listing.MetaData.GalleryCaption;
                }

                if (!string.IsNullOrWhiteSpace(listing.MetaData.Comments))
                {
                    // The listing's comments are shown in a tooltip titled "Comments".
                    var superToolTip = new SuperToolTipSetupArgs();
                    superToolTip.Title.Text = "Comments";
                    superToolTip.Contents.Text = listing.MetaData.Comments;
                    galleryItem.SuperTip = new SuperToolTip();
                    galleryItem.SuperTip.Setup(superToolTip);
                }

                return galleryItem;
            }
            catch (Exception ex)
            {
                SendRTE(string.Format("{0}: {1}\n{2}\n\n{3}\n\n{4}",
                    listing.MetaData.DemographicType,
                    listing.MetaData.DemographicId,
                    listing.Filename,
                    ex.Message,
                    ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Sorts by visible Text and maps "All" to the empty string so it always sorts first. Tabs
        /// "Xrays", "All" and "Billing" end up as All, Billing, Xrays. Re-adding the pages in that
        /// order is what reorders them on screen.
        /// </summary>
        private void ReOrderTabs()
        {
            var oldtabs = xtcDocuments.TabPages.OrderBy(x => x.Text.Equals("All", StringComparison.OrdinalIgnoreCase) ? string.Empty : x.Text).ToList();

            xtcDocuments.TabPages.Clear();
            foreach (var oldtab in oldtabs)
            {
                xtcDocuments.TabPages.Add(oldtab);
            }
        }

        /// <summary>
        /// Collects the checked items of every group, not only the visible one. Because
        /// SetSelectedTab unchecks everything, the checked items normally come from the group on
        /// screen. Cast throws if any checked item's Tag is not a listing.
        /// </summary>
        private List<FileCabinetListing> GetSelectedListings()
        {
            return galleryControl.Gallery.GetCheckedItems().Select(x => x.Tag).Cast<FileCabinetListing>().ToList();
        }

        /// <summary>
        /// Returns the selected page's Tag, which holds the full folder name or "All". Returns an
        /// empty string when there is no selected page or Tag.
        /// </summary>
        private string GetCurrentFolder()
        {
            return xtcDocuments?.SelectedTabPage?.Tag?.ToString() ?? "";
        }

        /// <summary>
        /// Most actions end in LoadDocuments, which rebuilds every item and clears the checks. This
        /// wrapper passes the action the folder and checked listings from before the change, then
        /// reselects that tab and checks again the items whose file names were checked. Items are
        /// matched by Filename because the rebuilt items are new objects. The remembered name is
        /// compared with tab Text, so a tab whose text was shortened is not reselected here.
        /// </summary>
        private void PreserveTabAndSelection(Action<(string selectedFolder, List<FileCabinetListing> selectedListings)> action)
        {
            //preserve selected items
            var selectedFolder = GetCurrentFolder();
            // Snapshot taken before the action, which may rebuild the gallery and drop the current
            // items.
            var selectedListings = GetSelectedListings().ToList();

            //do the action
            action.Invoke((selectedFolder, selectedListings));

            //select the tab again
            var folder = xtcDocuments.TabPages.Where(x => x.Text == selectedFolder).FirstOrDefault();
            if (folder != null)
            {
                SetSelectedTab(folder.Text);

                //then check off the items (finding them in the new collection) that we're in before.
                var prevKeys = selectedListings.Select(x => x.Filename);
                var currentFolder = galleryControl.Gallery.Groups.FirstOrDefault(x => x.Caption.Equals(folder.Text, StringComparison.OrdinalIgnoreCase));
                if (currentFolder != null)
                {
                    foreach (var item in currentFolder.Items.ToList())
                    {
                        if (item.Tag is FileCabinetListing)
                        {
                            if (prevKeys.Contains(((FileCabinetListing)item.Tag).Filename))
                            {
                                item.Checked = true;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows exactly the group whose caption equals the name and hides every other group. It
        /// then selects the tab with that Tag, or the first tab when none matches. The appointment
        /// filter relies on that fallback: its group has no tab, so it is displayed while the All
        /// tab stays highlighted. An empty name only clears the checks. No tab at all is reported
        /// by mail.
        /// </summary>
        private void SetSelectedTab(string tabName)
        {
            ClearGallerySelections();
            if (string.IsNullOrWhiteSpace(tabName))
                return;

            foreach (GalleryItemGroup g in galleryControl.Gallery.Groups)
                g.Visible = g.Caption.Equals(tabName, StringComparison.OrdinalIgnoreCase);

            var page = xtcDocuments.TabPages.FirstOrDefault(x => (x.Tag?.ToString() ?? "").Equals(tabName, StringComparison.OrdinalIgnoreCase)) ?? xtcDocuments.TabPages.FirstOrDefault();
            if (page != null)
                xtcDocuments.SelectedTabPage = page;
            else
            {
                SendRTE($"SetSelectedTab: '{tabName}' doesn't exist.\n\nPages: {xtcDocuments?.TabPages?.Select(x => x.Text).Aggregate("", (x, y) => x + "\n" + y) ?? "xtcDocuments is NULL"}");
            }
        }

        private void ClearGallerySelections()
        {
            foreach (var item in galleryControl.Gallery.Groups.SelectMany(x => x.Items))
            {
                galleryControl.Gallery.SetItemCheck(item, false);
            }
        }

        /// <summary>
        /// Opens the viewer modally for the given listings and returns whether it raised
        /// FilesChanged before closing. Callers reload from the service only when this is true.
        /// </summary>
        private bool ViewListings(IEnumerable<FileCabinetListing> listings)
        {
            var filesChanged = false;
            using (var form = new frmDocumentViewer_2019(listings, "(" + _patient.PatsOfficeAccount + ") " + _patient.PatsLastName + ", " + _patient.PatsFirstName))
            {
                form.FilesChanged += (_, __) => filesChanged = true;
                form.ShowDialog();
                return filesChanged;
            }
        }

        private void SetupPropertiesMenu()
        {
            var selectedListings = GetSelectedListings();
            // Properties opens one page at a time, so it is enabled only when exactly one item is
            // checked.
            tsiActionProperties.Enabled = selectedListings.Count == 1; // only allow props in singleselect
        }
        
        /// <summary>
        /// Rebuilds the Appointment submenu on each right-click. When the selection is linked to
        /// appointments, the menu starts with a "Currently Selected" header, those appointments
        /// newest first, and an "Unlink" entry between separators. Then come the patient's 15 most
        /// recent appointments. With 20 appointments, 15 are listed directly and the other 5 go
        /// under "Older...". Each appointment entry stores its Apptid in Tag for
        /// mnuAppointment_Click. The submenu stays empty when the patient has no appointments.
        /// </summary>
        private void SetupAppointmentMenu()
        {
            tsiActionAppointment.DropDownItems.Clear();

            if (_appointments.Any())
            {
                var selectedListings = GetSelectedListings();
                var selectedAppointments = _fileCabinetService.GetAppointmentsAttachedToFiles(selectedListings, _appointments);

                if (selectedAppointments.Any()) // add the editor to the menu if we have items selected
                {
                    var manageItem = new ToolStripMenuItem();
                    manageItem.Text = "Currently Selected";
                    // This header has no click handler. The -1 Tag is never cast back to an id.
                    manageItem.Tag = -1;
                    tsiActionAppointment.DropDownItems.Add(manageItem);

                    var manageItemSep = new ToolStripSeparator();
                    tsiActionAppointment.DropDownItems.Add(manageItemSep);
                }

                // add the appointments already linked to the selection
                foreach (var appt in selectedAppointments.OrderByDescending(x => x.Dtappt))
                {
                    var apptItem = new ToolStripMenuItem();
                    apptItem.Text = appt.ApptLongDesc;
                    apptItem.Tag = appt.Apptid;
                    apptItem.Click += mnuAppointment_Click;
                    tsiActionAppointment.DropDownItems.Add(apptItem);
                }

                // add the unlink item

                if (selectedAppointments.Any())
                {
                    var sep = new ToolStripSeparator();
                    tsiActionAppointment.DropDownItems.Add(sep);

                    var close = new ToolStripMenuItem();
                    // Unlink runs manageAppointments instead of mnuAppointment_Click, so its -1
                    // Tag is never used as an appointment id.
                    close.Click += manageAppointments;
                    close.Text = "Unlink";
                    close.Tag = -1;
                    tsiActionAppointment.DropDownItems.Add(close);

                    var sep2 = new ToolStripSeparator();
                    tsiActionAppointment.DropDownItems.Add(sep2);
                }

                
                // add the first 15(ish) appointments
                foreach (var appt in _appointments.OrderByDescending(x => x.Dtappt).Take(15))
                {
                    var apptItem = new ToolStripMenuItem();
                    apptItem.Text = appt.ApptLongDesc;
                    apptItem.Tag = appt.Apptid;
                    apptItem.Click += mnuAppointment_Click;
                    tsiActionAppointment.DropDownItems.Add(apptItem);
                }

                // add the overflow items
                if (_appointments.Count > 15)
                {
                    var sep = new ToolStripSeparator();
                    tsiActionAppointment.DropDownItems.Add(sep);

                    var olders = new ToolStripMenuItem();
                    olders.Text = "Older...";

                    foreach (var appt in _appointments.OrderByDescending(x => x.Dtappt).Skip(15))
                    {
                        var apptItem = new ToolStripMenuItem();
                        apptItem.Text = appt.ApptLongDesc;
                        apptItem.Tag = appt.Apptid;
                        apptItem.Click += mnuAppointment_Click;
                        olders.DropDownItems.Add(apptItem);
                    }

                    tsiActionAppointment.DropDownItems.Add(olders);
                }
            }
        }

        /// <summary>
        /// Hides the picture box when the service returns no image for the patient. This happens on
        /// every patient switch and after Set Patient Image.
        /// </summary>
        private void RefreshPatientImage()
        {

            Image image = _fileCabinetService.GetPatientImage(_patientId);
            if (image != null)
            {
                pbPatTabPatientImage.Visible = true;
                pbPatTabPatientImage.Image = image;
            }
            else
            {
                pbPatTabPatientImage.Visible = false;
            }
        }

        private void SetupRemoveMenu(FileCabinetActions actions)
        {
            tsiActionRemove.Enabled = actions.RemoveDocument;
            // Removing the handler before adding it keeps exactly one subscription, although this
            // runs on every right-click. Otherwise one click would remove the folder as many times
            // as the menu had been opened.
            tsiActionRemove.Click -= tsiActionRemove_Click;
            tsiActionRemove.Click += tsiActionRemove_Click;
        }

        private void SetupSetPatientImage(FileCabinetActions actions)
        {
            // The entry appears only inside the patient-images folder. It is greyed out when the
            // selection already is the patient image.
            tsiActionSetPatientImage.Visible = actions.IsInPatientImagesFolder;
            tsiActionSetPatientImage.Enabled = !actions.IsPatientImage;
        }

        private void SetupMoveToAnotherPatient(FileCabinetActions actions)
        {
            tsiActionMoveToAnotherPatient.Enabled = actions.CanMoveToAnotherPatient;
        }

        private void SetupDelete(FileCabinetActions actions)
        {
            tsiActionDelete.Enabled = actions.CanDelete;
        }

        private void SetupMoveMenu(FileCabinetActions actions)
        {
            tsiActionMove.DropDownItems.Clear();

            // Enabled only when the action service offers destination folders, even though "New"
            // is always added below.
            tsiActionMove.Enabled = actions.MoveDocument.Any();

            // The "move" Tag tells copyOrMoveToNew to move rather than copy into the typed folder
            // name.
            var new_ = new ToolStripMenuItem();
            new_.Click += copyOrMoveToNew;
            new_.Text = "New";
            new_.Tag = "move";
            tsiActionMove.DropDownItems.Add(new_);


            if (actions.MoveDocument != null && actions.MoveDocument.Any())
            {
                foreach (string y in actions.MoveDocument)
                {
                    // Each destination folder name serves as both the text and the Tag read by
                    // item_Click_Move.
                    var item = new ToolStripMenuItem();
                    item.Click += item_Click_Move;
                    item.Text = y;
                    item.Tag = y;
                    tsiActionMove.DropDownItems.Add(item);
                }
            }
        }

        private void SetupCopyMenu(FileCabinetActions actions)
        {
            tsiActionCopy.DropDownItems.Clear();
            
            // Copy is always enabled, since "New" is always available even when no existing folder
            // is offered.
            tsiActionCopy.Enabled = true;

            var new_ = new ToolStripMenuItem();
            new_.Click += copyOrMoveToNew;
            new_.Text = "New";
            new_.Tag = "copy";
            tsiActionCopy.DropDownItems.Add(new_);

            if (actions.CopyDocument != null && actions.CopyDocument.Any())
            {
                foreach (string y in actions.CopyDocument)
                {
                    var item = new ToolStripMenuItem();
                    item.Click += item_Click_Copy;
                    item.Text = y;
                    item.Tag = y;
                    tsiActionCopy.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Handler for the "Unlink" entry. It calls DetachAppointment for each checked listing.
        /// </summary>
        private void manageAppointments(object sender, EventArgs e)
        {
            var selectedListings = GetSelectedListings();
            foreach(var listing in selectedListings)
            {
                _fileCabinetService.DetachAppointment(listing);
            }
        }

        private void RemoveImageFromGallery(int[] selectedPageIDs)
        {
        }

        /// <summary>
        /// Shared by the "New" entry of both Copy and Move, told apart by the Tag. A cancelled or
        /// blank name does nothing. A move also needs the source folder, which is the tab that was
        /// current when the menu was used. Only the cached listings are redrawn afterwards.
        /// </summary>
        private void copyOrMoveToNew(object sender, EventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                var tag = (sender as ToolStripItem).Tag.ToString();

                var name = string.Empty;
                using (var f = new frmInputDialog(""))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        name = f.InputString;
                    }
                }

                if (!string.IsNullOrWhiteSpace(name))
                {
                    foreach (FileCabinetListing selectedFiles in info.selectedListings)
                    {
                        if (tag.Equals("copy", StringComparison.OrdinalIgnoreCase))
                        {
                            _fileCabinetService.CopyListing(selectedFiles, name);
                        }
                        else
                        {
                            _fileCabinetService.MoveListing(selectedFiles, info.selectedFolder, name);
                        }
                    }

                    LoadDocuments(true);
                }
            });
        }

        private void SetViewAllState()
        {
            // Runs from the gallery's Paint handler, so the button state is updated on every
            // repaint rather than on each check change.
            bbiOpenSelected.Enabled = galleryControl.Gallery.GetCheckedItems().Count > 0;
        }

        /// <summary>
        /// Swaps a listing in _files for the one the service returned, at the same index so the
        /// CreatedOn order holds. Nothing happens if the file name is not found. SingleOrDefault
        /// throws if two cached listings share a file name.
        /// </summary>
        private void ReplaceFile(FileCabinetListing thisListing, FileCabinetListing withListing)
        {
            var listing = _files.SingleOrDefault(x => x.Filename.Equals(thisListing.Filename));
            if (listing != null)
            {
                var i = _files.IndexOf(listing);
                _files[i] = withListing;
            }

        }

        private void bbiUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                // Offers every folder name used by the patient's files as a destination. Distinct
                // is case-sensitive.
                var folders = _files.SelectMany(x => x.MetaData.Folders).Select(x => x.Name).Distinct();
                frmAcquire_2019.Upload(_patientId, folders, _appointments);
                // The acquire dialog stores new files, so the listings are fetched again rather
                // than reused.
                LoadDocuments();
            });
        }

        private void bbiScan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                var folders = _files.SelectMany(x => x.MetaData.Folders).Select(x => x.Name).Distinct();
                frmAcquire_2019.Scan(_patientId, folders, _appointments);
                LoadDocuments();
            });
        }

        /// <summary>
        /// Right-clicking adds the clicked item to any items already checked. Every menu is then
        /// rebuilt for the whole checked set and the current folder, and the action menu opens at
        /// the pointer.
        /// </summary>
        private void galleryControl_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag is FileCabinetListing)
            {
                e.Item.Checked = true;

                // setup the menus
                var selectedListings = GetSelectedListings();
                var currentFolder = GetCurrentFolder();
                var actions = _fileCabinetActionService.GetFileCabinetActions(_files, selectedListings, currentFolder);

                SetupCopyMenu(actions);
                SetupMoveMenu(actions);
                SetupRemoveMenu(actions);
                SetupAppointmentMenu();
                SetupPropertiesMenu();
                SetupSetPatientImage(actions);
                SetupMoveToAnotherPatient(actions);
                SetupDelete(actions);

                mnuAction.Show(Cursor.Position);
            }
        }

        private void galleryControl_Click(object sender, EventArgs e)
        {
        }

        private void mnuAddFreeFormLetter_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Takes the current folder off each checked listing and saves it. This handler does not go
        /// through PreserveTabAndSelection, so the checks are lost on reload. If the folder ends up
        /// empty, its tab disappears and the view falls back to All.
        /// </summary>
        private void tsiActionRemove_Click(object sender, EventArgs e)
        {
            var selectedFolder = GetCurrentFolder();
            var selectedListings = GetSelectedListings();

            foreach (FileCabinetListing selectedListing in selectedListings)
            {
                _fileCabinetFileService.RemoveFolder(selectedListing, selectedFolder);
                _fileCabinetService.UpdateListing(selectedListing);
            }
            LoadDocuments(true);
        }

        private void mnuAppointment_Click(object sender, EventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                // The Tag is the Apptid boxed as an int by SetupAppointmentMenu. A Tag of any
                // other type would make this cast throw.
                var appointmentId = (int)(sender as ToolStripItem).Tag;
                var selectedListings = GetSelectedListings();
                foreach (FileCabinetListing selectedFiles in selectedListings)
                {
                    _fileCabinetService.AttachAppointment(selectedFiles, appointmentId);
                }
                LoadDocuments(true);
            });
        }

        private void item_Click_Copy(object sender, EventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                var folder = (string)(sender as ToolStripItem).Tag;
                foreach (FileCabinetListing selectedFiles in info.selectedListings)
                {
                    _fileCabinetService.CopyListing(selectedFiles, folder);
                }

                LoadDocuments(true);
            });
        }

        private void item_Click_Move(object sender, EventArgs e)
        {

            PreserveTabAndSelection((info) =>
            {
                var folder = (string)(sender as ToolStripItem).Tag;
                foreach (FileCabinetListing selectedFiles in info.selectedListings)
                {
                    _fileCabinetService.MoveListing(selectedFiles, info.selectedFolder, folder);
                }
                
                LoadDocuments(true);
            });
        }

        private void barButtonOpenSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                // reload if any files in the collection were changed
                if (ViewListings(info.selectedListings))
                {
                    // Fetched again, because the viewer reported that it changed stored files.
                    LoadDocuments();
                }
            });
        }

        private void barButtonOpenAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                var listings = _files;
                var selectedTabName = info.selectedFolder;

                // On the All tab every file is opened. On a folder tab only its files are opened.
                // In the appointment filter view the All tab is still selected, so this opens
                // every file.
                if (!selectedTabName.Equals("All", StringComparison.OrdinalIgnoreCase))
                {
                    listings = _files.Where(y => y.MetaData.Folders.Any(z => z.Name.Equals(selectedTabName, StringComparison.OrdinalIgnoreCase))).ToList();
                }

                // reload if any files in the collection were changed
                if (ViewListings(listings))
                {
                    LoadDocuments();
                }
            });
        }

        private void barButtonClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void bbiRibbonAppointments_EditValueChanged(object sender, EventArgs e)
        {
            // Reacts only to an appointment object. A null value, such as the one the clear button
            // sets, is ignored here, and cboRibbonAppointment_ButtonPressed returns to All itself.
            var appointment = bbiRibbonAppointments.EditValue as IAppt;
            if (appointment != null)
            {
                var appointmentId = appointment.Apptid;
                var listings = _files
                    .Where(x => x.MetaData.AppointmentId == appointmentId);

                // The filter group is captioned with the appointment's description and has no tab.
                // Its items are rebuilt from _files on every pick.
                var tabpage = GetOrCreateGalleryGroup(appointment.ApptLongDesc);
                tabpage.Items.Clear();
                // The items here go through CreateGalleryItem directly, so a listing whose
                // thumbnail fails is left out of the array.
                tabpage.Items.AddRange(listings.Select(CreateGalleryItem).Where(x => x != null).ToArray());

                SetSelectedTab(tabpage.Caption);
            }
        }

        private void cboRibbonAppointment_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Closes an open dropdown before clearing so the cleared value is not overwritten
                // by the popup.
                var edit = (LookUpEdit)sender;
                if (edit.IsPopupOpen)
                {
                    edit.ClosePopup();
                }
                edit.EditValue = null;
                SetSelectedTab("All");
            }
        }

        /// <summary>
        /// The prompt is prefilled with the current folder's full name. Cancelling keeps that name,
        /// which is non-empty, so RenameFolder is still called with the same old and new name.
        /// After the reload, the tab selection is moved to the renamed folder.
        /// </summary>
        private void FolderActionRename_Click(object sender, EventArgs e)
        {
            var newName = GetCurrentFolder();

            using (var f = new frmInputDialog(newName))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    newName = f.InputString;
                }
            }

            if (newName != "")
            {
                var selectedName = GetCurrentFolder();
                var listings = _files.Where(x => x.MetaData.Folders.Any(y => y.Name.Equals(selectedName, StringComparison.OrdinalIgnoreCase)));

                // Only listings filed in the selected folder are passed, compared
                // case-insensitively.
                _fileCabinetService.RenameFolder(listings, selectedName, newName);

                LoadDocuments(true);
                SetSelectedTab(newName);
            }
            
        }

        private void FolderActionDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you wish to delete this folder?\n\nNOTE: Only the folder will be deleted and any files will still be available in 'All'.", "Delete Folder", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var selectedName = GetCurrentFolder();
                var listings = _files.Where(x => x.MetaData.Folders.Any(y => y.Name.Equals(selectedName, StringComparison.OrdinalIgnoreCase)));

                // The listings stay in All, as the prompt tells the user. Selecting All before the
                // reload makes LoadDocuments remember All, because the deleted folder's tab will
                // not come back.
                _fileCabinetService.DeleteFolder(listings, selectedName);
                SetSelectedTab("All");
                LoadDocuments(true);
            }
        }

        private void galleryControl_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            var f = e.Item.Tag as FileCabinetListing;
            if (f != null)
            {
                PreserveTabAndSelection((info) =>
                {
                    if (ViewListings(new[] { f }))
                    {
                        LoadDocuments();
                    }
                });
            }
        }

        private void galleryControl_Paint(object sender, PaintEventArgs e)
        {
            SetViewAllState();
        }

        private void btnRotateLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                foreach (FileCabinetListing listing in info.selectedListings)
                {
                    // The service returns a new listing for the rotated file. It replaces the old
                    // one in _files so the cached reload shows the new thumbnail.
                    var newListing = _fileCabinetService.RotateLeft(listing);
                    ReplaceFile(listing, newListing);
                }

                LoadDocuments(true);
            });
        }

        private void btnRotateRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                foreach (FileCabinetListing listing in info.selectedListings)
                {
                    var newListing = _fileCabinetService.RotateRight(listing);
                    ReplaceFile(listing, newListing);
                }

                LoadDocuments(true);
            });
        }

        private void tsiActionProperties_Click(object sender, EventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                // The menu entry is enabled only for a single checked item, so First picks that
                // one. The appointment may be null when the file is not linked to one of the
                // patient's appointments.
                var listing = info.selectedListings.First();
                var appointment = _appointments.FirstOrDefault(x => x.Apptid == listing.MetaData.AppointmentId);
                using (var props = new frmPageProperties_2019(listing, _patient, appointment))
                {
                    props.ShowDialog();
                    if (props.Updated == true)
                    {
                        LoadDocuments();
                    }
                }
            });
            
        }

        private void mnuSetPatientImage_Click(object sender, EventArgs e)
        {
            var page = GetSelectedListings().FirstOrDefault();
            if (page != null)
            {
                // Uses the first checked listing. The picture box is refreshed from the service
                // afterwards.
                _fileCabinetService.SetPatientImage(_patientId, page);
                RefreshPatientImage();
            }
        }

        private void mnuIconChooser_Click(object sender, EventArgs e)
        {
        }

        private void frmFileCabinet_Resize(object sender, EventArgs e)
        {
            // Each Resize event while maximized moves the picture box down another 8 pixels, so
            // two events take it from 34 to 50. Returning to Normal puts it back at 34, the
            // designer's position.
            if (this.WindowState == FormWindowState.Maximized)
            {
                pbPatTabPatientImage.Top = pbPatTabPatientImage.Top + 8;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                pbPatTabPatientImage.Top = 34;
            }
            
        }

        private void barButtonQuickFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Blocks the UI thread until the login-time task has finished, with the wait cursor
            // showing, before the search dialog is opened.
            LoginContext.DigestManagerTask.Wait();
            Cursor.Current = Cursors.Default;
            var quickFind = frmMain.DefInstance.QuickFind;
            // A handler is added to the shared QuickFind dialog for this showing only and removed
            // once the dialog closes.
            quickFind.PatientSelected += QuickFind_PatientSelected;
            try
            {
                quickFind.ShowDialog();
            }
            finally
            {
                quickFind.PatientSelected -= QuickFind_PatientSelected;
            }
        }


        private void tsiActionDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete the selected item or items?", "Confirm Deletion", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                PreserveTabAndSelection((info) =>
                {
                    foreach (FileCabinetListing selectedFiles in info.selectedListings)
                    {
                        _fileCabinetService.DeleteListing(selectedFiles);
                    }

                    LoadDocuments();
                });
            }
        }

        private void tsiActionMoveToAnotherPatient_Click(object sender, EventArgs e)
        {
            var quickFind = frmMain.DefInstance.QuickFind;
            // Uses the main window's shared QuickFind dialog. The transfer handler is attached
            // only while the dialog is shown here, so other uses of the dialog do not trigger a
            // transfer.
            quickFind.PatientSelected += QuickFind_PatientSelectedForTransfer;
            try
            {
                quickFind.ShowDialog();
            }
            finally
            {
                quickFind.PatientSelected -= QuickFind_PatientSelectedForTransfer;
            }
        }

        private void QuickFind_PatientSelectedForTransfer(object sender, int toPatientId)
        {
            // Rejects an id of zero or less and the current patient. After confirmation each
            // checked listing is moved, and the listings are fetched again so the moved files
            // disappear.
            if (toPatientId > 0 && toPatientId != _patientId)
            {
                if (XtraMessageBox.Show("Are you sure you want to transfer the item or items to the selected patient (items will be permanently deleted from current patient)?", "Move File", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PreserveTabAndSelection((info) =>
                    {
                        foreach (FileCabinetListing selectedFiles in info.selectedListings)
                        {
                            _fileCabinetService.MoveListingToPatient(selectedFiles, toPatientId);
                        }
                        LoadDocuments();
                    });
                }
                
            }
        }

        private void barButtonRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PreserveTabAndSelection((info) =>
            {
                LoadDocuments();
            });
        }

        /// <summary>
        /// Switching tabs does not change the visible group by itself. A left click reapplies
        /// SetSelectedTab for the tab now selected. A right click opens the folder menu, and its
        /// Rename and Delete act on the selected tab as read by GetCurrentFolder.
        /// </summary>
        private void xtcDocuments_Click(object sender, EventArgs e)
        {
            var currentTabName = GetCurrentFolder();
            var me = (e as MouseEventArgs);
            if (me.Button == MouseButtons.Left)
            {
                SetSelectedTab(currentTabName);
            }
            else if (me.Button == MouseButtons.Right)
            {
                mnuDocumentAction.Show(Cursor.Position);
            }
        }

        private void QuickFind_PatientSelected(object sender, int patientId)
        {
            if (patientId > 0)
            {
                // Switches this same form to the chosen patient instead of opening a new one.
                var patient = TPat.GetByPatsNumber(patientId);
                SetPatient(patient);
            }
        }

        private void IconChooser_IconSelected(object sender, object[] e)
        {
        }

        private void tmrHoverEnable_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes it one-shot. The next hover starts it again.
            tmrHoverEnable.Enabled = false;
            galleryControl.Gallery.AllowHoverImages = true;
            galleryControl.Gallery.RefreshGallery();
            
            //another hack to change the mouse cursor so the hover image is 'out of the way'
            this.Cursor = new Cursor(Cursor.Current.Handle);
            // Shifts the pointer one pixel up and to the left.
            Cursor.Position = new Point(Cursor.Position.X - 1, Cursor.Position.Y - 1);
        }

    }
}
