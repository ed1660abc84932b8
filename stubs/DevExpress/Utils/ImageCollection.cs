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

        public ImageCollectionImages Images => new ImageCollectionImages(this);

        /// <summary>The images as a Windows Forms image list.</summary>
        internal ImageList List => _list;

        public Size ImageSize { get => _list.ImageSize; set => _list.ImageSize = value; }

        /// <summary>The designer's stored images (kept as given).</summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        /// <summary>Puts a named image at an index of the list (an empty image stands in for a missing one).</summary>
        public void InsertGalleryImage(string name, string path, Image image, int index)
        {
            ImageList.ImageCollection images = _list.Images;
            Image img = image ?? new Bitmap(ImageSize.Width, ImageSize.Height);
            if (index >= images.Count)
                images.Add(name, img);
            else
            {
                var all = new Image[images.Count];
                var keys = new string[images.Count];
                for (int i = 0; i < all.Length; i++)
                {
                    all[i] = images[i];
                    keys[i] = images.Keys[i];
                }
                images.Clear();
                for (int i = 0; i <= all.Length; i++)
                {
                    if (i == index)
                        images.Add(name, img);
                    if (i < all.Length)
                        images.Add(keys[i], all[i]);
                }
            }
        }

        /// <summary>An empty image of the list's size, for an index whose image was not loaded.</summary>
        internal Image Blank() => new Bitmap(ImageSize.Width, ImageSize.Height);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The images of an image collection, by index or name.</summary>
    public class ImageCollectionImages
    {
        private readonly ImageCollection _owner;

        internal ImageCollectionImages(ImageCollection owner)
        {
            _owner = owner;
        }

        private ImageList.ImageCollection List => _owner.List.Images;

        public int Count => List.Count;

        public Image this[int index] => List[index];

        public Image this[string key] => List[key];

        public void Add(Image image) => List.Add(image);

        public void Add(string key, Image image) => List.Add(key, image);

        public void Clear() => List.Clear();

        /// <summary>Names the image at an index; an index past the loaded images gets an empty image first.</summary>
        public void SetKeyName(int index, string name)
        {
            while (List.Count <= index)
                List.Add(_owner.Blank());
            List.SetKeyName(index, name);
        }
    }

    /// <summary>The designer's stored form of an image collection.</summary>
    public class ImageCollectionStreamer
    {
    }
}
