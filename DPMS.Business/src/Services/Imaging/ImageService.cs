/*
 * Provides image sizing, re-encoding and format helpers built on System.Drawing. The size
 * calculators clamp width and height to limits while keeping the aspect ratio, and ResizeImage and
 * ScaleImage render new bitmaps. The Shrink pipeline decodes bytes and runs a converter. When the
 * converter returns an empty array it keeps the input bytes. The chain applies JPEG quality
 * reduction, then downscaling of images longer than 2200 px, then reduction to 24 bits per pixel.
 * GetFormat maps an image's RawFormat to a standard ImageFormat, and that result picks the encoder
 * in most save helpers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Imaging
{
    public class ImageService : IImageService
    {
        /// <summary>
        /// This is the byte ceiling for FactorScaling's JPEG output (1024 × 1024 bytes).
        /// </summary>
        private const int NEW_MAX_SIZE = 1048576; //1MB - 1024 x 1024
        /// <summary>
        /// DPIScaling multiplies this by 11 to get its target longest side: 200 × 11 = 2200 px, the
        /// same value as its trigger threshold.
        /// </summary>
        private const int MAX_DPI = 200;

        /// <summary>
        /// The limit on the longer side is applied first, then the other limit. For example,
        /// 4000x3000 with limits 1000x500 becomes 1000x750 after the width step, then 666x500 after
        /// the height step.
        /// </summary>
        public Size GetScaleImageSize(Image resultImage, int maxWidth, int maxHeight)
        {
            var resizeImage = resultImage.Size;
            if (resultImage.Width > resultImage.Height)
            {
                resizeImage = CalculateScaleImageByWidth(resizeImage, maxWidth);
                resizeImage = CalculateScaleImageByHeight(resizeImage, maxHeight);
            }
            else
            {
                resizeImage = CalculateScaleImageByHeight(resizeImage, maxHeight);
                resizeImage = CalculateScaleImageByWidth(resizeImage, maxWidth);
            }
            return resizeImage;
        }

        /// <summary>
        /// This only shrinks: a width already within the limit returns the size unchanged. The new
        /// height is truncated toward zero.
        /// </summary>
        public Size CalculateScaleImageByWidth(Size imageSize, int maxWidth)
        {
            var resizeImage = imageSize;
            if (imageSize.Width > maxWidth)
            {
                var factor = (float)maxWidth / (float)imageSize.Width;
                var newHeight = (int)(imageSize.Height * factor);
                resizeImage = new Size(maxWidth, newHeight);
            }
            return resizeImage;
        }

        public Size CalculateScaleImageByHeight(Size imageSize, int maxHeight)
        {
            var resizeImage = imageSize;
            if (imageSize.Height > maxHeight)
            {
                var factor = (float)maxHeight / (float)imageSize.Height;
                var newWidth = (int)(imageSize.Width * factor);
                resizeImage = new Size(newWidth, maxHeight);
            }

            return resizeImage;
        }

        /// <summary>
        /// The width is clamped first, keeping the ratio. The height is then clamped using the
        /// ratio recomputed from the already-rounded size. Nothing is ever enlarged. For example,
        /// 1000x400 with the default 200x200 gives 200x80. The result is a new bitmap that the
        /// caller owns.
        /// </summary>
        public Image ResizeImage(Image img, int maxWidth = 200, int maxHeight = 200)
        {
            int localWidth = img.Width;
            int localHeight = img.Height;
            int newWidth = localWidth;
            int newHeight = localHeight;

            float imageRatio = (float)localWidth / (float)localHeight;

            if (newWidth > maxWidth)
            {
                newWidth = maxWidth;
                newHeight = (int)((float)newWidth / (float)imageRatio);
            }

            if (newHeight > maxHeight)
            {
                imageRatio = (float)newWidth / (float)newHeight;
                newHeight = maxHeight;
                newWidth = (int)((float)newHeight * imageRatio);
            }
            
            // A 24bpp RGB target discards any transparency in the source.
            var newImage = new Bitmap(newWidth, newHeight, PixelFormat.Format24bppRgb);
            // Copies the source resolution so the DPI metadata survives the resize; an image read
            // back from an in-memory bitmap may report none (0 under Mono), which is not copied.
            if (img.HorizontalResolution > 0 && img.VerticalResolution > 0)
                newImage.SetResolution(img.HorizontalResolution, img.VerticalResolution);

            using (Graphics g = Graphics.FromImage(newImage))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, newWidth, newHeight);
            }

            return newImage;
        }

        /// <summary>
        /// One ratio, the smaller of the two, fits the image inside the box. It also enlarges:
        /// 400x200 into 800x800 gives ratio 2 and 800x400. The result is re-encoded in the source's
        /// format and loaded back. The MemoryStream is left open because an Image from
        /// Image.FromStream needs its stream for the image's lifetime.
        /// </summary>
        public Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            var ratio = Math.Min(ratioX, ratioY);

            var newWidth = (int)(image.Width * ratio);
            var newHeight = (int)(image.Height * ratio);
            var imgFormat = GetFormat(image);

            var stream = new MemoryStream();

            using (var newImage = new Bitmap(newWidth, newHeight))
            using (Graphics graphics = Graphics.FromImage(newImage))
            {
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);
                newImage.Save(stream, imgFormat);
            }

            return Image.FromStream(stream);
        }

        public void Save(Image image, Stream stream)
        {
            var format = GetFormat(image);
            image.Save(stream, format);
        }

        /// <summary>
        /// The returned stream is positioned at its end after the save, so a caller must reset
        /// Position before reading it.
        /// </summary>
        public Stream Save(Image image)
        {
            var format = GetFormat(image);
            var stream = new MemoryStream();
            image.Save(stream, format);
            return stream;
        }

        public byte[] ToBytes(Image image)
        {
            using (var ms = new MemoryStream())
            {
                var format = GetFormat(image);
                image.Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive. ".jpeg", ".JPG", ".gif" and any other value all
        /// give Bmp.
        /// </summary>
        public ImageFormat GetFormat(string extension)
        {
            switch (extension)
            {
                case ".jpg":
                    return ImageFormat.Jpeg;
                case ".png":
                    return ImageFormat.Png;
                case ".bmp":
                    return ImageFormat.Bmp;
                case ".tiff":
                    return ImageFormat.Tiff;
                default:
                    return ImageFormat.Bmp;
            }
        }

        /// <summary>
        /// This caps the longer side at maxSize; square images take the first branch. resizeFactor
        /// is the fraction to remove. For example, 3000x2000 with maxSize 1500 gives a factor of
        /// 0.5 and a 1500x1000 result. When no resize is needed, the same instance comes back, not
        /// a copy.
        /// </summary>
        public Image ResizeIfGreater(Image image, int maxSize)
        {
            var resultImage = image;
            if (image.Width >= image.Height)
            {
                if (image.Width > maxSize)
                {
                    decimal resizeFactor = ((decimal)image.Width - (decimal)maxSize) / (decimal)image.Width;
                    int newHeight = (int)((decimal)image.Height * (1 - resizeFactor));
                    resultImage = new Bitmap(image, maxSize, newHeight);
                }
            }
            else
            {
                if (image.Height > image.Width && image.Height > maxSize)
                {
                    decimal resizeFactor = ((decimal)image.Height - (decimal)maxSize) / (decimal)image.Height;
                    int newWidth = (int)((decimal)image.Width * (1 - resizeFactor));
                    resultImage = new Bitmap(image, newWidth, maxSize);
                }
            }
            return resultImage;
        }

        /// <summary>
        /// A converter signals "nothing to do" by returning an empty array, and the original bytes
        /// are then passed through. The decoded image is disposed after the converter returns, so
        /// the converter must not keep it.
        /// </summary>
        public byte[] Shrink(byte[] imageData, Func<Image, byte[]> imageConverterFunction)
        {
            byte[] shrunkBytes = new byte[0];
            using (var ms = new MemoryStream(imageData))
            using (var rawImage = Image.FromStream(ms))
            {
                shrunkBytes = imageConverterFunction(rawImage);
                if (shrunkBytes.Length == 0)
                    shrunkBytes = imageData;
            }
            return shrunkBytes;
        }

        /// <summary>
        /// The first pass re-encodes at full size as JPEG. Each later pass shrinks both sides by a
        /// further 10% of the original (1.0, 0.9, 0.8, …) until the output fits NEW_MAX_SIZE.
        /// ResizeImage keeps the aspect ratio within those bounds.
        /// </summary>
        public byte[] FactorScaling(Image rawImage)
        {
            byte[] shrunkBytes = new byte[0];
            using (var ms = new MemoryStream())
            {
                float resampleFactor = 1.0f;

                do
                {
                    // Clearing the stream means the loop condition measures only the current
                    // attempt.
                    ms.SetLength(0);
                    int newWidth = (int)(rawImage.Width * resampleFactor);
                    int newHeight = (int)(rawImage.Height * resampleFactor);
                    using (var resizedImage = ResizeImage(rawImage, newWidth, newHeight))
                        resizedImage.Save(ms, ImageFormat.Jpeg);
                    resampleFactor -= 0.1f;
                } while (ms.Length > NEW_MAX_SIZE);

                shrunkBytes = ms.ToArray();
            }
            return shrunkBytes;
        }

        /// <summary>
        /// This applies only when the longer side exceeds 2200 px; otherwise it returns an empty
        /// array. The longer side is scaled to 2200, so 4400x3300 gives a factor of 0.5 and
        /// 2200x1650. PNG sources stay PNG, and every other source is written as JPEG.
        /// </summary>
        public byte[] DPIScaling(Image rawImage)
        {
            byte[] shrunkBytes = new byte[0];
            int rawImageSize = rawImage.Width > rawImage.Height ? rawImage.Width : rawImage.Height;
            if (rawImageSize > 2200)
            {
                using (var ms = new MemoryStream())
                {
                    ms.SetLength(0);
                    int newWidth = 0;
                    int newHeight = 0;
                    Image resizedImage;
                    if (rawImage.Height > rawImage.Width)
                    {
                        var resampleFactor = MAX_DPI * 11.0f / rawImage.Height;
                        newWidth = (int)(rawImage.Width * resampleFactor);
                        newHeight = (int)(rawImage.Height * resampleFactor);
                    }
                    else
                    {
                        var resampleFactor = MAX_DPI * 11.0f / rawImage.Width;
                        newWidth = (int)(rawImage.Width * resampleFactor);
                        newHeight = (int)(rawImage.Height * resampleFactor);
                    }

                    resizedImage = ResizeImage(rawImage, newWidth, newHeight);
                    //in the event that a newImage is created instead of a resized existing image, retain the 
                    //original image type instead of converting to JPG.

                    if (GetFormat(rawImage) == ImageFormat.Png)
                        resizedImage.Save(ms, ImageFormat.Png);
                    else
                        resizedImage.Save(ms, ImageFormat.Jpeg);

                    shrunkBytes = ms.ToArray();
                }
            }
            return shrunkBytes;
        }

        /// <summary>
        /// Only images above 24 bits per pixel, such as 32bpp ARGB, are redrawn into 24bpp RGB and
        /// saved in their original format, which drops the alpha channel. Any other image returns
        /// an empty array.
        /// </summary>
        public byte[] BPPScaling(Image rawImage)
        {
            byte[] shrunkBytes = new byte[0];

            if (Image.GetPixelFormatSize(rawImage.PixelFormat) > 24)
            {
                using (var ms = new MemoryStream())
                {
                    ms.SetLength(0);
                    var newImage = SetPixelFormat(rawImage, PixelFormat.Format24bppRgb);
                    var imageFormat = GetFormat(rawImage);
                    newImage.Save(ms, imageFormat);

                    shrunkBytes = ms.ToArray();
                }
            }

            return shrunkBytes;
        }

        /// <summary>
        /// This applies only to JPEG sources. Each pass re-encodes at quality 100, then 99, and so
        /// on, while the output exceeds the limit. The lowest quality tried is 76, so at most 25
        /// encodings run. The last attempt's bytes are returned even if they are still over the
        /// limit.
        /// </summary>
        public byte[] JPGScaling(Image rawImage)
        {
            byte[] shrunkBytes = new byte[0];
            // First throws if no JPEG encoder is registered.
            var jpgEncoder = ImageCodecInfo.GetImageEncoders().First(enc => enc.FormatID == ImageFormat.Jpeg.Guid);
            if (GetFormat(rawImage) == ImageFormat.Jpeg)
            {
                // This constant is compared with the encoded length, so it is a byte count.
                const long MAX_QUALITY_VALUE = 4000000; //4MB
                long qualityValue = 100;
                long length = 0;
                do
                {
                    using (var ms = new MemoryStream())
                    {
                        var dpiParams = new EncoderParameters(1);
                        var dpiParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualityValue);
                        dpiParams.Param[0] = dpiParam;
                        rawImage.Save(ms, jpgEncoder, dpiParams);
                        length = ms.Length;
                        shrunkBytes = ms.ToArray();
                    }
                    qualityValue--;
                } while (length > MAX_QUALITY_VALUE && qualityValue > 75);
            }

            return shrunkBytes;
        }

        public Image RotateImage(byte[] imageBytes, RotateFlipType flipType)
        {
            var rawImage = Image.FromStream(new MemoryStream(imageBytes));

            return RotateImage(rawImage, flipType);
        }

        /// <summary>
        /// RotateFlip changes the image in place, so the caller's image is altered and the same
        /// instance is returned.
        /// </summary>
        public Image RotateImage(Image image, RotateFlipType flipType)
        {
            image.RotateFlip(flipType);

            return image;
        }

        /// <summary>
        /// The source is redrawn into a new bitmap of the requested format. Indexed formats cannot
        /// be targets, because Graphics.FromImage throws for them.
        /// </summary>
        public Bitmap SetPixelFormat(Image originalImage, PixelFormat format)
        {
            var image = new Bitmap(originalImage.Width, originalImage.Height, format);
            using (Graphics gr = Graphics.FromImage(image))
            {
                gr.DrawImage(originalImage, new Rectangle(0, 0, image.Width, image.Height));
            }

            return image;
        }

        /// <summary>
        /// Each stage receives the previous stage's bytes, and a stage that does not apply passes
        /// them through unchanged. A JPEG larger than 2200 px is therefore quality-reduced first,
        /// then downscaled and re-encoded by DPIScaling.
        /// </summary>
        public byte[] Shrink(byte[] imageData)
        {
            var jpgResult = Shrink(imageData, JPGScaling);
            var dpiResult = Shrink(jpgResult, DPIScaling);
            var bppResult = Shrink(dpiResult, BPPScaling);

            return bppResult;
        }

        /// <summary>
        /// The result is a new bitmap the size of the original, and neither input is modified.
        /// newPart is drawn at its own pixel size with its top-left corner at (x, y), and whatever
        /// falls outside the canvas is clipped.
        /// </summary>
        public Image DrawOn(Image originalImage, Image newPart, int x, int y)
        {
            var image = new Bitmap(originalImage.Width, originalImage.Height);
            using (var newImage = Graphics.FromImage(image))
            {
                var rect = new Rectangle(0, 0, originalImage.Width, originalImage.Height);
                //Draw the original image onto the new image scaling up as necessary
                newImage.DrawImage(originalImage, rect);

                //Draw the new part on top of the original image
                rect = new Rectangle(x, y, newPart.Width, newPart.Height);
                newImage.DrawImage(newPart, rect);
            }
            return image;
        }

        public Image DrawOn(Image originalImage, Image newPart, Point location)
        {
            return DrawOn(originalImage, newPart, location.X, location.Y);
        }

        /// <summary>
        /// Equals compares the formats' GUIDs. Returning the static ImageFormat instances lets
        /// callers such as DPIScaling and JPGScaling compare the result with ==. A format that
        /// matches none of these, such as the in-memory format of a newly created Bitmap, gives
        /// Jpeg, so ScaleImage and Save encode such bitmaps as JPEG. If reading RawFormat throws,
        /// Bmp is returned.
        /// </summary>
        public ImageFormat GetFormat(Image image)
        {
            try
            {
                var format = image.RawFormat;
                if (ImageFormat.Bmp.Equals(format))
                    return ImageFormat.Bmp;

                if (ImageFormat.Gif.Equals(format))
                    return ImageFormat.Gif;

                if (ImageFormat.Jpeg.Equals(format))
                    return ImageFormat.Jpeg;

                if (ImageFormat.Png.Equals(format))
                    return ImageFormat.Png;

                if (ImageFormat.Tiff.Equals(format))
                    return ImageFormat.Tiff;

                if (ImageFormat.Icon.Equals(format))
                    return ImageFormat.Icon;

                //if even one of the above, the below won't happen.
                return ImageFormat.Jpeg;
            }catch
            {
                return ImageFormat.Bmp;
            }
        }
        
        /// <summary>
        /// The stream is left open because the returned image depends on it.
        /// </summary>
        public Image FromBytes(byte[] imageBytes)
        {
            return Image.FromStream(new MemoryStream(imageBytes));
        }

        public byte[] ConvertToFormat(byte[] imageBytes, ImageFormat imageFormat)
        {
            using (var ms = new MemoryStream(imageBytes))
            using (var rawImage = Image.FromStream(ms))
            {
                var resultStream = new MemoryStream();
                rawImage.Save(resultStream, imageFormat);
                return resultStream.ToArray();
            }
        }

        /// <summary>
        /// The filename's extension is not consulted, so the format comes from the image itself.
        /// </summary>
        public void Save(Image image, string filename)
        {
            image.Save(filename);
        }

        public void Save(byte[] imageBytes, string filename)
        {
            Save(FromBytes(imageBytes), filename);
        }
    }
}
