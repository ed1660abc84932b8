/*
 * Builds a bitmap of one tooth for charting. It starts from the resource template, whose surface
 * regions are painted in marker colors. Each region relevant to the tooth is turned red if its
 * letter is flagged, otherwise white. The image is then rotated by the tooth's angle, and flipped
 * or turned by quadrant. The flag-enum overload converts to a letter string and delegates to the
 * string overload. The constructor is private, so the class is used only through its static
 * methods.
 */
using DPMS.Business.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DPMS.Business.Treatment.Tooth
{
    public class ToothImage
    {
        /// <summary>
        /// Declaration order matters: the range checks in GetTooth compare enum values, so T1..T32
        /// and TA..TT must stay in this sequence.
        /// </summary>
        public enum Tooth
        {
            T1, T2, T3, T4, T5, T6, T7, T8, T9, T10,
            T11, T12, T13, T14, T15, T16, T17, T18, T19, T20,
            T21, T22, T23, T24, T25, T26, T27, T28, T29, T30,
            T31, T32, TA, TB, TC, TD, TE, TF, TG, TH, TI,
            TJ, TK, TL, TM, TN, TO, TP, TQ, TR, TS, TT
        };


        /// <summary>
        /// Degrees passed to RotateImage; GDI+ turns positive values clockwise. Every Tooth member
        /// has an entry, so the lookup in GetTooth does not throw for defined values.
        /// </summary>
        static Dictionary<Tooth, int> toothAngles = new Dictionary<Tooth, int>()
        {
            { Tooth.T1, -45 },
            { Tooth.T2, -45 },
            { Tooth.T3, -45 },
            { Tooth.T4, -45 },
            { Tooth.T5, 0 },

            { Tooth.T6, 0 },
            { Tooth.T7, 45 },
            { Tooth.T8, 45 },
            { Tooth.T9, 45 },
            { Tooth.T10, 45 },

            { Tooth.T11, 0 },
            { Tooth.T12, 0 },
            { Tooth.T13, -45 },
            { Tooth.T14, -45 },
            { Tooth.T15, -45 },

            { Tooth.T16, -45 },
            { Tooth.T17, -45 },
            { Tooth.T18, -45 },
            { Tooth.T19, -45 },
            { Tooth.T20, -45 },

            { Tooth.T21, 0 },
            { Tooth.T22, 0 },
            { Tooth.T23, 45 },
            { Tooth.T24, 45 },
            { Tooth.T25, 45 },

            { Tooth.T26, 45 },
            { Tooth.T27, 0 },
            { Tooth.T28, 0 },
            { Tooth.T29, -45 },
            { Tooth.T30, -45 },
            { Tooth.T31, -45 },
            { Tooth.T32, -45 },

            { Tooth.TA, -45 },
            { Tooth.TB, -45 },
            { Tooth.TC, 0 },
            { Tooth.TD, 0 },
            { Tooth.TE, 45 },

            { Tooth.TF, 45 },
            { Tooth.TG, 0 },
            { Tooth.TH, 0 },
            { Tooth.TI, -45 },
            { Tooth.TJ, -45 },

            { Tooth.TK, -45 },
            { Tooth.TL, -45 },
            { Tooth.TM, 0 },
            { Tooth.TN, 0 },
            { Tooth.TO, 45 },

            { Tooth.TP, 45 },
            { Tooth.TQ, 0 },
            { Tooth.TR, 0 },
            { Tooth.TS, -45 },
            { Tooth.TT, -45 }
        };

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
        /// Membership selects the "MIDFL" letter set; every other tooth uses "MODBL".
        /// </summary>
        static Tooth[] AnteriorTeeth = new Tooth[]
        {
            Tooth.T6, Tooth.T7, Tooth.T8, Tooth.T9, Tooth.T10, Tooth.T11, Tooth.T22, Tooth.T23, Tooth.T24,
            Tooth.T25, Tooth.T26, Tooth.T27, Tooth.TC, Tooth.TD, Tooth.TE, Tooth.TF, Tooth.TG, Tooth.TH, Tooth.TM,
            Tooth.TN, Tooth.TO, Tooth.TP, Tooth.TQ, Tooth.TR
        };

        private ToothImage() { }

        public static Bitmap GetTooth(Tooth position, ToothSurfaces surfaceFlags)
        {
            // Converts the flags to a letter string with TDentalTreatmentPlan.GetToothSurfaceDesc,
            // then uses the string overload with forceFull false.
            return ToothImage.GetTooth(position, TDentalTreatmentPlan.GetToothSurfaceDesc(surfaceFlags));
        }

        /// <summary>
        /// forceFull paints every region red whatever the flags say. Example: T8 is anterior, so
        /// with "MO" it uses "MIDFL" and turns M red; I, D, F and L become white. The O is ignored
        /// because that letter is not in the set. The angle is 45.
        /// </summary>
        public static Bitmap GetTooth(Tooth position, string surfaceFlags, bool forceFull = false)
        {
            var image = Resources.Tooth;
            var angle = toothAngles[position];
            var doTransforms = AnteriorTeeth.Contains(position) ? "MIDFL" : "MODBL";



            // Red and white are not marker colors, so a later pass never recolors a region painted
            // by an earlier one.
            for (int i = 0; i < doTransforms.Length; i++)
            {
                var key = doTransforms[i];
                var color = surfaceFlags.Contains(key) ? Color.Red : Color.White;

                if (forceFull) color = Color.Red;

                ReplaceColor(image, surfaceColors[key], color);
            }

            // Recoloring must come first: ReplaceColor matches exact ARGB values, and a rotated
            // redraw may not keep them at region edges.
            RotateImage(image, angle);

            // Positions below T9 and TA..TE fall through with no flip; the three branches cover the
            // remaining quadrants by enum order.
            if (position >= Tooth.T9 && position <= Tooth.T16 ||
                    position >= Tooth.TF && position <= Tooth.TJ )
                image.RotateFlip(RotateFlipType.RotateNoneFlipX);
            else if (position >= Tooth.T17 && position <= Tooth.T24 ||
                    position >= Tooth.TK && position <= Tooth.TO)
                image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (position >= Tooth.T25 && position <= Tooth.T32 ||
                    position >= Tooth.TP && position <= Tooth.TT)
                image.RotateFlip(RotateFlipType.Rotate180FlipX);
            
            // Example: T20 uses "MODBL", turns -45 degrees, then falls in the T17–T24 branch and
            // is rotated 180 degrees without mirroring.
            return image;
        }

        /// <summary>
        /// Visits every pixel with GetPixel and SetPixel and writes non-matching pixels back
        /// unchanged. It compares ToArgb integers rather than Color values, because Color equality
        /// also compares whether a color is named. Alpha counts, so a pixel with the same RGB but a
        /// different alpha does not match.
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
        /// Moves the origin to the center, rotates, and moves it back, so the turn is about the
        /// center; for a 40×40 image the pivot is (20, 20). The bitmap is then drawn onto itself at
        /// (0, 0), and parts turned past the edges are cut off.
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
