/*
 * Shows one patient's X-ray images in a modal ribbon form, with thumbnails grouped by date in a
 * side gallery and the chosen image edited through a FilterManager bound to the picture box. On
 * load, the patient image service gets two progress reporters: thumbnail reports become gallery
 * items, and full-image reports become FilterManager instances stored by image name. A thumbnail
 * click waits for its matching manager, binds it, fills the filter gallery and enables the ribbon.
 * From then on the ribbon and gallery handlers add, reset, undo, save or print through the one
 * current _FilterManager, each wrapped in a pair of _Logger.Lap calls with the same label.
 */
using DevExpress.XtraPrinting;
using DPMS.Business;
using DPMS.Business.Imaging;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DevExpress.Utils.Drawing;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.Utils;
using DICOM_Final_Project.Filters;
using DevExpress.XtraReports.UI;
using System.Runtime.CompilerServices;

namespace DICOM_Final_Project
{
    public partial class Explorer : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Resolved in the private constructor; it supplies both the thumbnails and the full images
        /// in Explorer_Load.
        /// </summary>
        private readonly IPatientImageService _patientImageService;
        private readonly IServiceProvider _services = ServiceLocator.ServiceProvider;
        /// <summary>
        /// Started in the constructor and disposed, then set to null, in Dispose.
        /// </summary>
        private TinyStopWatchLogger _Logger;
        /// <summary>
        /// The patient whose PatsNumber selects which images are fetched; set by the public
        /// constructor.
        /// </summary>
        private TPat _patient;
        /// <summary>
        /// Null until a thumbnail has been clicked and its full image has loaded.
        /// </summary>
        private FilterManager _FilterManager;
        private int _CurrentIndex;

        /// <summary>
        /// Runs before the public constructor's body. The service is resolved before
        /// InitializeComponent builds the controls, and the logger starts after them.
        /// </summary>
        private Explorer()
        {
            _patientImageService = _services.GetService<IPatientImageService>();
            InitializeComponent();

            _Logger = new TinyStopWatchLogger();
            _Logger.Start(".ctor");
            _CurrentIndex = 0;
        }

        /// <summary>
        /// Shows the form modally and disposes it, and with it the logger, once the dialog closes;
        /// every path that returns gives true.
        /// </summary>
        public static bool OpenPatientImages(TPat patient)
        {
            using (var x = new Explorer(patient))
            {
                x.ShowDialog();
            }

            return true;
        }

        /// <summary>
        /// Chains to the private constructor first, so the controls, service and logger exist
        /// before the patient is stored.
        /// </summary>
        public Explorer(TPat patient) : this()
        {
            _patient = patient;
        }

        /// <summary>
        /// Async void because it is an event handler. The form stays responsive while
        /// GetPatientImages runs, and both progress bars are hidden only after that call has
        /// completed.
        /// </summary>
        private async void Explorer_Load(object sender, EventArgs e)
        {
            galleryControlThumbnails.Gallery.ItemImageLayout = ImageLayoutMode.Stretch;
            galleryControlThumbnails.Gallery.ImageSize = new Size(100, 100);

            object galleryGroupLookupLock = new object();
            // One gallery group per calendar day, keyed by the date part of each image's
            // timestamp.
            ConcurrentDictionary<DateTime, GalleryItemGroup> galleryGroupLookup
                = new ConcurrentDictionary<DateTime, GalleryItemGroup>();

            // Full-image managers keyed by image name; the thumbnail click handlers read from this
            // map.
            ConcurrentDictionary<string, FilterManager> imageLookup = new ConcurrentDictionary<string, FilterManager>();

            // Progress is created here on the UI thread, so each report runs back on that thread,
            // where the gallery and progress bar may be changed. The tuple holds the image name,
            // the image and its timestamp.
            var thumbnailProgress = new Progress<(string, Image, DateTime)>(
                img =>
            {
                // The Tag starts null. The first report stores 0 and shows "Loaded 1 Thumbnails",
                // and the third stores 2 and shows 3.
                mpbThumbnails.Tag = mpbThumbnails.Tag == null ? 0 : ((int)mpbThumbnails.Tag + 1);
                mpbThumbnails.Text = $"Loaded {(int)mpbThumbnails.Tag + 1} Thumbnails";

                // Thumbnails and full images arrive through separate reports. The item's Tag
                // therefore defers the lookup: when the thumbnail is clicked, the lookup polls
                // every 100 ms until imageProgress has stored a FilterManager under the same image
                // name.
                var item = new GalleryItem(img.Item2, "", img.Item3.ToString())
                {
                    Tag = (Func<Task<FilterManager>>)(async () =>
                    {
                        return await GetImageManagerWhenLoaded(img.Item1);

                        async Task<FilterManager> GetImageManagerWhenLoaded(string imagename)
                        {
                            while (!imageLookup.ContainsKey(imagename))
                            {
                                await Task.Delay(100);
                            }

                            return imageLookup[imagename];
                        }
                    })
                };

                item.ItemClick += Explorer_ItemClick;

                // A timestamp on the default DateTime date, 1 Jan of year 1, marks an image with
                // no known date. Its Description becomes "Unidentified", so the item sort below
                // places it last instead of parsing it.
                if (img.Item3.Date == DateTime.Parse("1/1/0001").Date)
                {
                    item.Description = "Unidentified";
                }

                lock (galleryGroupLookupLock)
                {
                    // Only the first image of a day creates a group, and later images from that
                    // day reuse it. Images taken at 09:10 and at 15:30 on the same day share one
                    // group.
                    if (!galleryGroupLookup.ContainsKey(img.Item3.Date))
                    {
                        galleryGroupLookup[img.Item3.Date] = new GalleryItemGroup
                        {
                            Caption = img.Item3.Date == DateTime.Parse("1/1/0001").Date
                                    ? "Unidentified (MIRETO)" : img.Item3.Date.ToLongDateString()
                        };
                        // All groups are rebuilt on each new date. Dated groups come first, newest
                        // first, by parsing their long-date captions back into dates. The
                        // "Unidentified (MIRETO)" group always goes last. The caption text must stay
                        // exactly as set above, or it will be parsed as a date.
                        var groups = this.galleryControlThumbnails.Gallery.Groups.ToList();
                        groups.Add(galleryGroupLookup[img.Item3.Date]);
                        this.galleryControlThumbnails.Gallery.Groups.Clear();
                        foreach (var grp in groups.Where(x => !x.Caption.Equals("Unidentified (MIRETO)")).OrderByDescending(x => DateTime.Parse(x.Caption)))
                        {
                            this.galleryControlThumbnails.Gallery.Groups.Add(grp);
                        }
                        if (groups.Any(x => x.Caption.Equals("Unidentified (MIRETO)")))
                        {
                            this.galleryControlThumbnails.Gallery.Groups.Add(
                                groups.First(x => x.Caption.Equals("Unidentified (MIRETO)")));
                        }
                    }
                    // Items are re-sorted on every insert by clearing and re-adding them. Dated
                    // items come first, newest first, by parsing each Description back into a
                    // DateTime, and "Unidentified" items follow in arrival order.
                    var itemGroup = galleryGroupLookup[img.Item3.Date];
                    var items = itemGroup.Items.ToList();
                    items.Add(item);
                    itemGroup.Items.Clear();
                    foreach (var x in items.Where(x => !x.Description.Equals("Unidentified")).OrderByDescending(x => DateTime.Parse(x.Description)))
                    {
                        itemGroup.Items.Add(x);
                    }
                    foreach (var x in items.Where(x => x.Description.Equals("Unidentified")))
                    {
                        itemGroup.Items.Add(x);
                    }
                }
            });

            // Full images can arrive before or after their thumbnails. Each one is wrapped in a
            // FilterManager and stored under its image name.
            var imageProgress = new Progress<(string, Image, DateTime)>(
                img =>
                {
                    // Counts the same way as the thumbnail counter: the first report shows "Loaded
                    // 1 Images".
                    mpbImages.Tag = mpbImages.Tag == null ? 0 : ((int)mpbImages.Tag + 1);
                    mpbImages.Text = $"Loaded {(int)mpbImages.Tag + 1} Images";

                    // The cast throws InvalidCastException if the reported image is not a Bitmap.
                    var manager = FilterManager.Load(img.Item1, (Bitmap)img.Item2);
                    // Storing the manager ends the polling of any thumbnail click that is waiting
                    // for this name.
                    imageLookup[img.Item1] = manager;
                });

            // Images go to an Xrays subfolder of the configured cache folder. DirectoryInfo.Create
            // does nothing if the folder already exists.
            var folder = new DirectoryInfo(System.IO.Path.Combine(DPMS.Business.Maint.TConfig.Current.CacheSettings.CacheFolder, "Xrays"));
            folder.Create();
            // Both reporters fire while this await is pending.
            await _patientImageService.GetPatientImages(folder.FullName, _patient.PatsNumber, thumbnailProgress, imageProgress);

            mpbImages.Visible = false;
            mpbThumbnails.Visible = false;
        }

        /// <summary>
        /// Fills the ribbon's filter gallery with five preset entries. It can run many times, once
        /// for each image chosen, so it clears the images and items first.
        /// </summary>
        private void FillRibbonGalleryBar(Bitmap bitmap)
        {
            _Logger.Lap("FillRibbonGalleryBar");

            imageListFilters.Images.Clear();
            imageListFilters.Images.Add(Properties.Resources.ImageFilter_0);
            imageListFilters.Images.Add(Properties.Resources.ImageFilter_1);
            imageListFilters.Images.Add(Properties.Resources.ImageFilter_2);
            imageListFilters.Images.Add(Properties.Resources.ImageFilter_3);
            imageListFilters.Images.Add(Properties.Resources.ImageFilter_4);


            // The designer adds exactly one group to this gallery, so VisibleGroups[0] is that
            // group. Clearing it leaves exactly five items after each call.
            var galleryGroup1 = (GalleryItemGroup)ribbonGalleryBarItemFilters.Gallery.Groups.VisibleGroups[0];
            galleryGroup1.Items.Clear();

            // Invert
            var galleryItemInvert = new GalleryItem(imageListFilters.Images[0], "", "");
            galleryItemInvert.ItemClick += galleryItemInvert_ItemClick;
            // Items go in at indexes 0 to 4 in this order: Invert, Preset 1, Preset 2, Preset 3,
            // Sharpen. ribbonGalleryBarItemFilters_GalleryInitDropDownGallery attaches handlers by
            // these same indexes, so both lists must keep the same order.
            galleryGroup1.Items.Add(galleryItemInvert);
            galleryGroup1.Items[0].SuperTip = new SuperToolTip();
            galleryGroup1.Items[0].SuperTip.Items.AddTitle("Invert");

            // Preset 1
            var galleryItemPreset1 = new GalleryItem(imageListFilters.Images[1], "", "");
            galleryItemPreset1.ItemClick += galleryItemPreset1_ItemClick;
            galleryGroup1.Items.Add(galleryItemPreset1);
            galleryGroup1.Items[1].SuperTip = new SuperToolTip();
            galleryGroup1.Items[1].SuperTip.Items.AddTitle("Preset 1");

            // Preset 2
            var galleryItemPreset2 = new GalleryItem(imageListFilters.Images[2], "", "");
            galleryItemPreset2.ItemClick += galleryItemPreset2_ItemClick;
            galleryGroup1.Items.Add(galleryItemPreset2);
            galleryGroup1.Items[2].SuperTip = new SuperToolTip();
            galleryGroup1.Items[2].SuperTip.Items.AddTitle("Preset 2");

            // Preset 3
            var galleryItemPreset3 = new GalleryItem(imageListFilters.Images[3], "", "");
            galleryItemPreset3.ItemClick += galleryItemPreset3_ItemClick;
            galleryGroup1.Items.Add(galleryItemPreset3);
            galleryGroup1.Items[3].SuperTip = new SuperToolTip();
            galleryGroup1.Items[3].SuperTip.Items.AddTitle("Preset 3");

            // Sharpen
            var galleryItemSharpen = new GalleryItem(imageListFilters.Images[4], "", "");
            galleryItemSharpen.ItemClick += galleryItemSharpen_ItemClick;
            galleryGroup1.Items.Add(galleryItemSharpen);
            galleryGroup1.Items[4].SuperTip = new SuperToolTip();
            galleryGroup1.Items[4].SuperTip.Items.AddTitle("Sharpen");

            BarButtonItem item = new BarButtonItem();

            item.Tag = "tag";
            item.Glyph = new Bitmap(imageListFilters.Images[4]);
            item.GlyphDisabled = new Bitmap(imageListFilters.Images[4]);
            item.LargeGlyph = new Bitmap(imageListFilters.Images[4]);
            item.LargeGlyphDisabled = new Bitmap(imageListFilters.Images[4]);


            // Init dropdown gallery
            ribbonGalleryBarItemFilters.GalleryInitDropDownGallery -= ribbonGalleryBarItemFilters_GalleryInitDropDownGallery;
            // Removing the handler before adding it keeps exactly one subscription, however many
            // times this method runs.
            ribbonGalleryBarItemFilters.GalleryInitDropDownGallery += ribbonGalleryBarItemFilters_GalleryInitDropDownGallery;

            _Logger.Lap("FillRibbonGalleryBar");
        }

        /// <summary>
        /// Makes the given manager current for every filter handler and for the picture box.
        /// </summary>
        private void SetFilterManager(FilterManager manager)
        {
            _Logger.Lap("SetFilterManager");

            _FilterManager = manager;
            // picImage's EditValue is bound to CurrentImage through this BindingSource, so
            // replacing the DataSource shows the new manager's image.
            bsFilterManager.DataSource = _FilterManager;
            FillRibbonGalleryBar(new Bitmap(_FilterManager.OriginalImage));

            _Logger.Lap("SetFilterManager");
        }



        /// <summary>
        /// Asks the manager to drop all applied filters.
        /// </summary>
        private void bbtnOriginal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnOriginal_ItemClick");

            _FilterManager.ResetFilters();

            _Logger.Lap("bbtnOriginal_ItemClick");
        }

        /// <summary>
        /// Adds an InvertFilter on top of any filters already applied.
        /// </summary>
        private void bbtnInvert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnInvert_ItemClick");

            _FilterManager.AddFilter(new InvertFilter());

            _Logger.Lap("bbtnInvert_ItemClick");
        }

        /// <summary>
        /// Each click adds its own filter of +5, so three clicks stack three brightness filters of
        /// 5 each.
        /// </summary>
        private void bbtnBrightPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnBrightPlus_ItemClick");

            var filter = new BrightnessFilter();
            filter.Value = 5;

            _FilterManager.AddFilter(filter);
            _FilterManager.SetImage(_FilterManager.CurrentImage);

            _Logger.Lap("bbtnBrightPlus_ItemClick");
        }

        /// <summary>
        /// Adds a filter of -5 per click; these stack the same way as Brightness +.
        /// </summary>
        private void bbtnBrightMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnBrightMinus_ItemClick");

            var filter = new BrightnessFilter();
            filter.Value = -5;
            _FilterManager.AddFilter(filter);

            _Logger.Lap("bbtnBrightMinus_ItemClick");
        }

        /// <summary>
        /// Adds a separate contrast filter of +5 per click.
        /// </summary>
        private void bbtnContrastPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnContrastPlus_ItemClick");

            var filter = new ContrastFilter();
            filter.Value = 5;
            _FilterManager.AddFilter(filter);

            _Logger.Lap("bbtnContrastPlus_ItemClick");
        }

        /// <summary>
        /// Adds a separate contrast filter of -5 per click.
        /// </summary>
        private void bbtnContrastMinus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnContrastMinus_ItemClick");

            var filter = new ContrastFilter();
            filter.Value = -5;
            _FilterManager.AddFilter(filter);

            _Logger.Lap("bbtnContrastMinus_ItemClick");
        }

        private void bbtnFilter1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbtnFilter2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbtnFilter3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Builds a GaussianSharpenFilter only when both the Sigma and Size editors hold a value.
        /// Their text is parsed with the current culture.
        /// </summary>
        private void bbtnGauss_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnGauss_ItemClick");

            if (beiSigma.EditValue != null && beiSize.EditValue != null)
            {
                double sigma = 5.5;
                int size = 25;

                double.TryParse(beiSigma.EditValue.ToString(), out sigma);
                int.TryParse(beiSize.EditValue.ToString(), out size);

                _FilterManager.AddFilter(new GaussianSharpenFilter(sigma, size));
            }

            _Logger.Lap("bbtnGauss_ItemClick");
        }

        /// <summary>
        /// Stacks a SharpenFilter on top of any filters already applied.
        /// </summary>
        private void bbtnSharpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnSharpen_ItemClick");

            _FilterManager.AddFilter(new SharpenFilter());

            _Logger.Lap("bbtnSharpen_ItemClick");
        }

        private void bbtnBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void bbtnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Hands the save to the current manager.
        /// </summary>
        private void bbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("bbtnSave_ItemClick");

            _FilterManager.Save();

            _Logger.Lap("bbtnSave_ItemClick");
        }

        /// <summary>
        /// Asks the current manager to undo.
        /// </summary>
        private void rbtnUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("rbtnUndo_ItemClick");

            _FilterManager.Undo();

            _Logger.Lap("rbtnUndo_ItemClick");
        }

        /// <summary>
        /// Opens a print preview of the manager's current image, with the filters applied.
        /// </summary>
        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _Logger.Lap("barButtonItemPrint_ItemClick");

            PrintPreview _printPreview = new PrintPreview();
            _printPreview.Show_PrintPreviewImage(_FilterManager.CurrentImage);

            _Logger.Lap("barButtonItemPrint_ItemClick");
        }

        /// <summary>
        /// Adds a SharpenFilter on top of the filters already applied, without resetting them.
        /// </summary>
        private void galleryItemPreset3_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            _Logger.Lap("galleryItemPreset3_ItemClick");

            SharpenFilter filter = new SharpenFilter();
            _FilterManager.AddFilter(filter);

            _Logger.Lap("galleryItemPreset3_ItemClick");
        }

        /// <summary>
        /// Same action as Preset 3: one more SharpenFilter is stacked on top of the current
        /// filters.
        /// </summary>
        private void galleryItemPreset2_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            _Logger.Lap("galleryItemPreset2_ItemClick");

            SharpenFilter filter = new SharpenFilter();
            _FilterManager.AddFilter(filter);

            _Logger.Lap("galleryItemPreset2_ItemClick");
        }

        /// <summary>
        /// Same action as Presets 2 and 3: one more SharpenFilter is stacked on top of the current
        /// filters.
        /// </summary>
        private void galleryItemPreset1_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            _Logger.Lap("galleryItemPreset1_ItemClick");

            SharpenFilter filter = new SharpenFilter();
            _FilterManager.AddFilter(filter);

            _Logger.Lap("galleryItemPreset1_ItemClick");
        }

        /// <summary>
        /// Clears the filters first, so this entry leaves exactly one SharpenFilter applied, while
        /// bbtnSharpen keeps stacking them.
        /// </summary>
        private void galleryItemSharpen_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            _Logger.Lap("galleryItemSharpen_ItemClick");

            _FilterManager.ResetFilters();
            _FilterManager.AddFilter(new SharpenFilter());

            _Logger.Lap("galleryItemSharpen_ItemClick");
        }

        /// <summary>
        /// Clears the filters first, so this entry leaves exactly one InvertFilter applied, while
        /// bbtnInvert stacks on top of earlier filters.
        /// </summary>
        private void galleryItemInvert_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            _Logger.Lap("galleryItemInvert_ItemClick");

            _FilterManager.ResetFilters();
            _FilterManager.AddFilter(new InvertFilter());

            _Logger.Lap("galleryItemInvert_ItemClick");
        }

        /// <summary>
        /// Attaches the click handlers to the popup gallery's items by position. Indexes 0 to 4
        /// must match the order in which FillRibbonGalleryBar adds the items.
        /// </summary>
        private void ribbonGalleryBarItemFilters_GalleryInitDropDownGallery(object sender, InplaceGalleryEventArgs e)
        {
            _Logger.Lap("ribbonGalleryBarItemFilters_GalleryInitDropDownGallery");

            e.PopupGallery.Groups[0].Items[0].ItemClick += galleryItemInvert_ItemClick;
            e.PopupGallery.Groups[0].Items[1].ItemClick += galleryItemPreset1_ItemClick;
            e.PopupGallery.Groups[0].Items[2].ItemClick += galleryItemPreset2_ItemClick;
            e.PopupGallery.Groups[0].Items[3].ItemClick += galleryItemPreset3_ItemClick;
            e.PopupGallery.Groups[0].Items[4].ItemClick += galleryItemSharpen_ItemClick;

            _Logger.Lap("ribbonGalleryBarItemFilters_GalleryInitDropDownGallery");
        }

        private async void Explorer_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            _Logger.Lap("Explorer_ItemClick");

            // The sender is the thumbnail item built in Explorer_Load, whose Tag holds the
            // function that waits for its FilterManager.
            var item = (GalleryItem)sender;

            // Hides both progress bars when an image is chosen, even if loading has not finished.
            mpbImages.Visible = false;
            mpbThumbnails.Visible = false;

            // If the full image has not arrived yet, this awaits the polling function without
            // blocking the UI, then gets the manager stored under this thumbnail's image name.
            var filterManager = await ((Func<Task<FilterManager>>)item.Tag)();

            FillRibbonGalleryBar(
                new Bitmap(filterManager.OriginalImage));


            // Binds the manager to the picture box and makes it the target of every filter
            // handler.
            SetFilterManager(filterManager);
            // The ribbon starts disabled in the designer. It is enabled only once the chosen image
            // has arrived, so the filter handlers always have a _FilterManager.
            rbnExplorer.Enabled = true;

            _Logger.Lap("Explorer_ItemClick");
        }
    }
}
