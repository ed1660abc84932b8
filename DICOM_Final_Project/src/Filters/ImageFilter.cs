using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DICOM_Final_Project.Filters
{
    /// <summary>
    /// A filter over the pixels of an image: Apply returns a new 32-bit ARGB bitmap and leaves the
    /// source as it was. Each filter works on the colour channels (blue, green, red) and keeps
    /// alpha.
    /// </summary>
    public abstract class ImageFilter
    {
        public Bitmap Apply(Bitmap source)
        {
            int width = source.Width, height = source.Height;
            var result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(result))
                g.DrawImage(source, new Rectangle(0, 0, width, height));

            var rect = new Rectangle(0, 0, width, height);
            BitmapData data = result.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                int stride = data.Stride;
                byte[] pixels = new byte[stride * height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                Process(pixels, width, height, stride);
                Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            }
            finally
            {
                result.UnlockBits(data);
            }
            return result;
        }

        /// <summary>
        /// Changes the pixels in place: 4 bytes a pixel (blue, green, red, alpha), stride bytes a row.
        /// </summary>
        protected abstract void Process(byte[] pixels, int width, int height, int stride);

        protected static byte Clamp(double value)
        {
            return value <= 0 ? (byte)0 : value >= 255 ? (byte)255 : (byte)Math.Round(value);
        }

        /// <summary>
        /// Convolves the colour channels with a square kernel, the edges repeating the border pixels.
        /// </summary>
        protected static void Convolve(byte[] pixels, int width, int height, int stride, double[,] kernel)
        {
            int size = kernel.GetLength(0), half = size / 2;
            byte[] source = (byte[])pixels.Clone();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        double sum = 0;
                        for (int ky = 0; ky < size; ky++)
                        {
                            int sy = Math.Min(height - 1, Math.Max(0, y + ky - half));
                            for (int kx = 0; kx < size; kx++)
                            {
                                int sx = Math.Min(width - 1, Math.Max(0, x + kx - half));
                                sum += kernel[ky, kx] * source[sy * stride + sx * 4 + c];
                            }
                        }
                        pixels[y * stride + x * 4 + c] = Clamp(sum);
                    }
                }
            }
        }
    }

    /// <summary>
    /// The negative: each channel becomes 255 minus itself.
    /// </summary>
    public class InvertFilter : ImageFilter
    {
        protected override void Process(byte[] pixels, int width, int height, int stride)
        {
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < 3; c++)
                        pixels[y * stride + x * 4 + c] = (byte)(255 - pixels[y * stride + x * 4 + c]);
        }
    }

    /// <summary>
    /// Brightens (positive Value) or darkens (negative) by Value percent of the full range.
    /// </summary>
    public class BrightnessFilter : ImageFilter
    {
        public int Value { get; set; }

        protected override void Process(byte[] pixels, int width, int height, int stride)
        {
            double shift = Value * 255.0 / 100.0;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < 3; c++)
                        pixels[y * stride + x * 4 + c] = Clamp(pixels[y * stride + x * 4 + c] + shift);
        }
    }

    /// <summary>
    /// Spreads the channels away from mid-grey (positive Value) or towards it (negative) by Value
    /// percent.
    /// </summary>
    public class ContrastFilter : ImageFilter
    {
        public int Value { get; set; }

        protected override void Process(byte[] pixels, int width, int height, int stride)
        {
            double factor = (100.0 + Value) / 100.0;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < 3; c++)
                        pixels[y * stride + x * 4 + c] = Clamp((pixels[y * stride + x * 4 + c] - 128) * factor + 128);
        }
    }

    /// <summary>
    /// Sharpens with the 3x3 kernel that adds the difference from the four neighbours.
    /// </summary>
    public class SharpenFilter : ImageFilter
    {
        private static readonly double[,] Kernel = { { 0, -1, 0 }, { -1, 5, -1 }, { 0, -1, 0 } };

        protected override void Process(byte[] pixels, int width, int height, int stride)
        {
            Convolve(pixels, width, height, stride, Kernel);
        }
    }

    /// <summary>
    /// Unsharp mask: the image plus its difference from a Gaussian blur of the given sigma over a
    /// window of size pixels (made odd, at least 1).
    /// </summary>
    public class GaussianSharpenFilter : ImageFilter
    {
        private readonly double _Sigma;
        private readonly int _Size;

        public GaussianSharpenFilter(double sigma, int size)
        {
            _Sigma = sigma > 0 ? sigma : 1;
            _Size = Math.Max(1, size % 2 == 0 ? size + 1 : size);
        }

        protected override void Process(byte[] pixels, int width, int height, int stride)
        {
            int half = _Size / 2;
            double[] weights = new double[_Size];
            double total = 0;
            for (int i = 0; i < _Size; i++)
            {
                weights[i] = Math.Exp(-((i - half) * (i - half)) / (2 * _Sigma * _Sigma));
                total += weights[i];
            }
            for (int i = 0; i < _Size; i++)
                weights[i] /= total;

            // The blur is separable: rows first, then columns.
            double[] rows = new double[pixels.Length];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        double sum = 0;
                        for (int k = 0; k < _Size; k++)
                        {
                            int sx = Math.Min(width - 1, Math.Max(0, x + k - half));
                            sum += weights[k] * pixels[y * stride + sx * 4 + c];
                        }
                        rows[y * stride + x * 4 + c] = sum;
                    }

            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        double blurred = 0;
                        for (int k = 0; k < _Size; k++)
                        {
                            int sy = Math.Min(height - 1, Math.Max(0, y + k - half));
                            blurred += weights[k] * rows[sy * stride + x * 4 + c];
                        }
                        int i = y * stride + x * 4 + c;
                        pixels[i] = Clamp(2 * pixels[i] - blurred);
                    }
        }
    }
}
