using System.Collections.Generic;
using System.Drawing;
using DICOM_Final_Project.Filters;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// The image explorer's filters (001's FilterManager): each filter applies to the image shown,
    /// Undo drops the last one, Reset goes back to the original.
    /// </summary>
    public class ImageFilterTests
    {
        private static Bitmap Image(params Color[] pixels)
        {
            var bitmap = new Bitmap(pixels.Length, 1);
            for (int x = 0; x < pixels.Length; x++)
                bitmap.SetPixel(x, 0, pixels[x]);
            return bitmap;
        }

        private static int Red(Bitmap image, int x = 0) => image.GetPixel(x, 0).R;

        [Fact]
        public void FiltersApplyInTurn_UndoAndResetGoBack()
        {
            var original = Image(Color.FromArgb(100, 100, 100), Color.FromArgb(200, 200, 200));
            var manager = FilterManager.Load("pano.png", original);
            var changes = new List<string>();
            manager.PropertyChanged += (s, e) => changes.Add(e.PropertyName);

            manager.AddFilter(new InvertFilter());
            Assert.Equal(155, Red(manager.CurrentImage));
            manager.AddFilter(new BrightnessFilter { Value = 20 });
            Assert.Equal(206, Red(manager.CurrentImage));
            Assert.Equal(106, Red(manager.CurrentImage, 1));

            manager.Undo();
            Assert.Equal(155, Red(manager.CurrentImage));
            manager.ResetFilters();
            Assert.Equal(100, Red(manager.CurrentImage));
            Assert.Equal(100, Red(manager.OriginalImage));
            Assert.Equal(new[] { "CurrentImage", "CurrentImage", "CurrentImage", "CurrentImage" }, changes);
        }

        [Fact]
        public void ContrastAndSharpening_SpreadTheValues()
        {
            var image = Image(Color.FromArgb(100, 100, 100), Color.FromArgb(200, 200, 200), Color.FromArgb(100, 100, 100));

            var more = new ContrastFilter { Value = 50 }.Apply(image);
            Assert.Equal(86, Red(more));
            Assert.Equal(236, Red(more, 1));
            Assert.Equal(114, Red(new ContrastFilter { Value = -50 }.Apply(image)));

            // The middle pixel stands out from its neighbours more after sharpening; flat areas stay.
            Assert.Equal(255, Red(new SharpenFilter().Apply(image), 1));
            Assert.True(Red(new GaussianSharpenFilter(1, 3).Apply(image), 1) > 200);
            var flat = Image(Color.Gray, Color.Gray, Color.Gray);
            Assert.Equal(Color.Gray.R, Red(new GaussianSharpenFilter(5.5, 25).Apply(flat), 1));
            Assert.Equal(0, Red(new BrightnessFilter { Value = -100 }.Apply(image), 1));
        }
    }
}
