using DPMS.Business.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DPMS.Business.Treatment.Tooth
{
    /// <summary>
    /// Builds a tooth bitmap for a chart position from the shared Tooth resource by recolouring
    /// surface regions, then rotating and flipping it to suit the jaw quadrant.
    /// </summary>
    public class ToothImage
    {
        /// <summary>
        /// Declaration order matters: the range checks in GetTooth compare enum values, so _1.._32
        /// and A..T must stay in this sequence.
        /// </summary>
        public enum Tooth
        {
            _1, _2, _3, _4, _5, _6, _7, _8, _9, _10,
            _11, _12, _13, _14, _15, _16, _17, _18, _19, _20,
            _21, _22, _23, _24, _25, _26, _27, _28, _29, _30,
            _31, _32, A, B, C, D, E, F, G, H, I,
            J, K, L, M, N, O, P, Q, R, S, T
        };


        /// <summary>
        /// Rotation in degrees per position, passed to Graphics.RotateTransform; every enum value
        /// needs an entry or the lookup in GetTooth throws KeyNotFoundException.
        /// </summary>
        static Dictionary<Tooth, int> toothAngles = new Dictionary<Tooth, int>()
        {
            { Tooth._1, -45 },
            { Tooth._2, -45 },
            { Tooth._3, -45 },
            { Tooth._4, -45 },
            { Tooth._5, 0 },

            { Tooth._6, 0 },
            { Tooth._7, 45 },
            { Tooth._8, 45 },
            { Tooth._9, 45 },
            { Tooth._10, 45 },

            { Tooth._11, 0 },
            { Tooth._12, 0 },
            { Tooth._13, -45 },
            { Tooth._14, -45 },
            { Tooth._15, -45 },

            { Tooth._16, -45 },
            { Tooth._17, -45 },
            { Tooth._18, -45 },
            { Tooth._19, -45 },
            { Tooth._20, -45 },

            { Tooth._21, 0 },
            { Tooth._22, 0 },
            { Tooth._23, 45 },
            { Tooth._24, 45 },
            { Tooth._25, 45 },

            { Tooth._26, 45 },
            { Tooth._27, 0 },
            { Tooth._28, 0 },
            { Tooth._29, -45 },
            { Tooth._30, -45 },
            { Tooth._31, -45 },
            { Tooth._32, -45 },

            { Tooth.A, -45 },
            { Tooth.B, -45 },
            { Tooth.C, 0 },
            { Tooth.D, 0 },
            { Tooth.E, 45 },

            { Tooth.F, 45 },
            { Tooth.G, 0 },
            { Tooth.H, 0 },
            { Tooth.I, -45 },
            { Tooth.J, -45 },

            { Tooth.K, -45 },
            { Tooth.L, -45 },
            { Tooth.M, 0 },
            { Tooth.N, 0 },
            { Tooth.O, 45 },

            { Tooth.P, 45 },
            { Tooth.Q, 0 },
            { Tooth.R, 0 },
            { Tooth.S, -45 },
            { Tooth.T, -45 }
        };

        /// <summary>
        /// Keys are surface letters, values are the exact marker colours painted in the resource
        /// image; ReplaceColor matches on full ARGB, so a key colour must equal the bitmap pixels
        /// exactly.
        /// </summary>
        static Dictionary<char, Color> surfaceColors = new Dictionary<char, Color>()
        {
            { 'I', Color.Cyan },    // Incizal
            { 'O', Color.Cyan },    // Occlusal
            { 'M', Color.Lime },    // Mesial
            { 'L', Color.Blue },    // Lingual
            { 'D', Color.Magenta }, // Distal
            { 'F', Color.Yellow },  // Facial
            { 'B', Color.Yellow },  // Buccal
            
        };

        /// <summary>
        /// Teeth listed here use the incisal surface set "MIDFL"; all others use the
        /// occlusal/buccal set "MODBL".
        /// </summary>
        static Tooth[] AnteriorTeeth = new Tooth[]
        {
            Tooth._6, Tooth._7, Tooth._8, Tooth._9, Tooth._10, Tooth._11, Tooth._22, Tooth._23, Tooth._24,
            Tooth._25, Tooth._26, Tooth._27, Tooth.C, Tooth.D, Tooth.E, Tooth.F, Tooth.G, Tooth.H, Tooth.M,
            Tooth.N, Tooth.O, Tooth.P, Tooth.Q, Tooth.R
        };

        private ToothImage() { }

        /// <summary>
        /// Converts the flag set to its letter string and draws with forceFull left false.
        /// </summary>
        public static Bitmap GetTooth(Tooth position, ToothSurfaces surfaceFlags)
        {
            return ToothImage.GetTooth(position, TDentalTreatmentPlan.GetToothSurfaceDesc(surfaceFlags));
        }

        /// <summary>
        /// Each surface letter found in surfaceFlags is painted red and the rest white; forceFull
        /// paints every surface red. Letters outside the chosen five-letter set are ignored.
        /// </summary>
        public static Bitmap GetTooth(Tooth position, string surfaceFlags, bool forceFull = false)
        {
            var image = Resources.Tooth;
            var angle = toothAngles[position];
            // Every letter in either set must be a key in surfaceColors, or the lookup below
            // throws.
            var doTransforms = AnteriorTeeth.Contains(position) ? "MIDFL" : "MODBL";



            for (int i = 0; i < doTransforms.Length; i++)
            {
                var key = doTransforms[i];
                // A case-sensitive substring test, so lower-case surface letters are not
                // highlighted.
                var color = surfaceFlags.Contains(key) ? Color.Red : Color.White;

                if (forceFull) color = Color.Red;

                ReplaceColor(image, surfaceColors[key], color);
            }

            // Rotation runs before the quadrant flip, so the flip also mirrors the rotation
            // direction, e.g. -45 becomes +45 on screen after RotateNoneFlipX.
            RotateImage(image, angle);

            // Positions below _9 and A..E fall through with no flip; the three branches cover the
            // remaining quadrants by enum order.
            if (position >= Tooth._9 && position <= Tooth._16 ||
                    position >= Tooth.F && position <= Tooth.J )
                image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            else if (position >= Tooth._17 && position <= Tooth._24 ||
                    position >= Tooth.K && position <= Tooth.O)
                image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (position >= Tooth._25 && position <= Tooth._32 ||
                    position >= Tooth.P && position <= Tooth.T)
                image.RotateFlip(RotateFlipType.Rotate180FlipX);
            
            return image;
        }

        /// <summary>
        /// Visits every pixel through GetPixel/SetPixel, so cost grows with width × height and the
        /// call runs once per surface letter.
        /// </summary>
        private static void ReplaceColor(Bitmap image, Color fromColor, Color toColor)
        {
            for (int x = 0; x < image.Width; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    Color c = image.GetPixel(x, y);
                    if (c.ToArgb() == fromColor.ToArgb())
                        image.SetPixel(x, y, toColor);
                    else
                        image.SetPixel(x, y, c);
                }
            }
        }

        /// <summary>
        /// Draws the bitmap onto itself through a rotation about its centre, so corners that turn
        /// out of frame are lost and the uncovered area keeps the old pixels.
        /// </summary>
        private static void RotateImage(Bitmap image, float angle)
        {
            Graphics g = Graphics.FromImage(image);

            // Set the rotation point to the center in the matrix
            g.TranslateTransform(image.Width / 2f, image.Height / 2f);
            // Rotate
            g.RotateTransform(angle);
            // Restore rotation point in the matrix
            g.TranslateTransform(-image.Width / 2f, -image.Height / 2f);
            // Draw the image on the bitmap
            g.DrawImage(image, new Point(0, 0));
        }
    }
}
