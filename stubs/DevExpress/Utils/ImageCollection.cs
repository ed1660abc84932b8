// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A list of images, with names, as editors and bars take them by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList _list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageList.ImageCollection Images => _list.Images;

        /// <summary>The images as a Windows Forms image list.</summary>
        internal ImageList List => _list;

        public Size ImageSize { get => _list.ImageSize; set => _list.ImageSize = value; }

        /// <summary>The designer's stored images (kept as given).</summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        /// <summary>Puts a named image at an index of the list (an empty image stands in for a missing one).</summary>
        public void InsertGalleryImage(string name, string path, Image image, int index)
        {
            Image img = image ?? new Bitmap(ImageSize.Width, ImageSize.Height);
            if (index >= Images.Count)
                Images.Add(name, img);
            else
            {
                var all = new Image[Images.Count];
                var keys = new string[Images.Count];
                for (int i = 0; i < all.Length; i++)
                {
                    all[i] = Images[i];
                    keys[i] = Images.Keys[i];
                }
                Images.Clear();
                for (int i = 0; i <= all.Length; i++)
                {
                    if (i == index)
                        Images.Add(name, img);
                    if (i < all.Length)
                        Images.Add(keys[i], all[i]);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The designer's stored form of an image collection.</summary>
    public class ImageCollectionStreamer
    {
    }
}
