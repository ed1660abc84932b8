/*
 * Provides System.Drawing image helpers: convert between bytes, streams and Image, scale and
 * resize, rotate, draw one image onto another, change the pixel format or file format, and shrink
 * image data.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DPMS.Business.Services.Imaging
{
    public interface IImageService
    {
        byte[] BPPScaling(Image rawImage);
        /// <summary>
        /// These two return only a target Size, and no image is changed.
        /// </summary>
        Size CalculateScaleImageByWidth(Size imageSize, int maxWidth);
        Size CalculateScaleImageByHeight(Size imageSize, int maxHeight);
        byte[] ConvertToFormat(byte[] imageBytes, ImageFormat imageFormat);
        byte[] DPIScaling(Image rawImage);
        Size GetScaleImageSize(Image resultImage, int maxWidth, int maxHeight);
        Image DrawOn(Image originalImage, Image newPart, int x, int y);
        Image DrawOn(Image originalImage, Image newPart, Point location);
        byte[] FactorScaling(Image rawImage);
        Image FromBytes(byte[] imageBytes);
        /// <summary>
        /// The format can be found from an extension string or from an existing Image.
        /// </summary>
        ImageFormat GetFormat(string extension);
        ImageFormat GetFormat(Image image);
        Image ResizeIfGreater(Image image, int maxSize);
        /// <summary>
        /// With no limits given, the bound defaults to 200 by 200.
        /// </summary>
        Image ResizeImage(Image img, int maxWidth = 200, int maxHeight = 200);
        Image RotateImage(Image image, RotateFlipType flipType);
        /// <summary>
        /// Takes encoded bytes instead of an Image, for callers that hold raw data.
        /// </summary>
        Image RotateImage(byte[] image, RotateFlipType flipType);
        void Save(Image image, string filename);
        void Save(Image image, Stream stream);
        void Save(byte[] imageBytes, string filename);
        /// <summary>
        /// Returns a new Stream instead of writing into one the caller owns.
        /// </summary>
        Stream Save(Image image);
        Image ScaleImage(Image image, int maxWidth, int maxHeight);
        Bitmap SetPixelFormat(Image originalImage, PixelFormat format);
        /// <summary>
        /// This overload takes the function that turns the Image into bytes, and the next one takes
        /// none.
        /// </summary>
        byte[] Shrink(byte[] imageData, System.Func<Image, byte[]> imageConverterFunction);
        byte[] Shrink(byte[] imageData);
        byte[] ToBytes(Image image);
    }
}
