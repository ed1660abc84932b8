using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DICOM_Final_Project.Filters
{
    /// <summary>
    /// One image of the explorer with the filters applied to it, in order. CurrentImage is the
    /// original with every filter applied; it raises PropertyChanged so the bound picture follows.
    /// </summary>
    public class FilterManager : INotifyPropertyChanged
    {
        private readonly List<ImageFilter> _Filters = new List<ImageFilter>();
        private Bitmap _CurrentImage;

        private FilterManager(string imageName, Bitmap image)
        {
            ImageName = imageName;
            OriginalImage = image;
            _CurrentImage = image;
        }

        public static FilterManager Load(string imageName, Bitmap image)
        {
            return new FilterManager(imageName, image);
        }

        public string ImageName { get; private set; }

        public Bitmap OriginalImage { get; private set; }

        public Bitmap CurrentImage
        {
            get { return _CurrentImage; }
        }

        public void AddFilter(ImageFilter filter)
        {
            _Filters.Add(filter);
            SetImage(filter.Apply(_CurrentImage));
        }

        /// <summary>
        /// Drops the last filter applied and shows the rest applied to the original.
        /// </summary>
        public void Undo()
        {
            if (_Filters.Count == 0)
                return;
            _Filters.RemoveAt(_Filters.Count - 1);
            Bitmap image = OriginalImage;
            foreach (var filter in _Filters)
                image = filter.Apply(image);
            SetImage(image);
        }

        public void ResetFilters()
        {
            _Filters.Clear();
            SetImage(OriginalImage);
        }

        public void SetImage(Bitmap image)
        {
            _CurrentImage = image;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentImage)));
        }

        /// <summary>
        /// Asks where to save the filtered image (named after the original) and writes it there as a
        /// PNG, JPEG or BMP by the chosen extension.
        /// </summary>
        public void Save()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.FileName = Path.GetFileNameWithoutExtension(ImageName) + ".png";
                dialog.Filter = "PNG image|*.png|JPEG image|*.jpg;*.jpeg|Bitmap|*.bmp";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                string extension = Path.GetExtension(dialog.FileName).ToLowerInvariant();
                ImageFormat format = extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg
                    : extension == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png;
                _CurrentImage.Save(dialog.FileName, format);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
