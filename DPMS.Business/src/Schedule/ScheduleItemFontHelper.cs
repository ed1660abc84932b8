/*
 * Works out where and in which font to draw up to five text blocks inside one rectangle on a
 * Graphics canvas. Callers build it from the rectangle, a base font and the canvas, queue text
 * with AddMessage, then call Calculate and read Messages. Calculate measures the corner texts,
 * shortens a comma-separated middle-left text when the block is too short, trims the bottom-right
 * text when the corners are too wide, then places each text and shrinks the middle-left font to
 * fit what is left. Trims are written back into the queued text, so a later Calculate starts from
 * the trimmed text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DPMS.Business.Schedule
{
    public class ScheduleItemFontHelper : IDisposable
    {
        public enum MessagePosition
        {
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight,
            MiddleLeft
        }

        /// <summary>
        /// Floor for the shrinking middle-left font, and the size the middle-left text is first
        /// measured at.
        /// </summary>
        private const float _MinimumFontSize = 6.5F;
        private Rectangle _Rectangle;
        private FontFamily _FontFamily;
        private FontStyle _FontStyle;
        private float _FontSize;
        private Graphics _Canvas;
        /// <summary>
        /// One text per position. Repeated adds to the same position are joined by a newline.
        /// </summary>
        private Dictionary<MessagePosition, string> _InputMessages;
        private List<ScheduleItemMessage> _Messages;
        public List<ScheduleItemMessage> Messages { get { return this._Messages; } }

        private ScheduleItemFontHelper()
        {
            this._InputMessages = new Dictionary<MessagePosition, string>();
            _Messages = new List<ScheduleItemMessage>();
        }

        public ScheduleItemFontHelper(Rectangle rect, Font font, Graphics canvas) : this()
        {
            this._Rectangle = rect;
            this._FontFamily = font.FontFamily;
            this._FontStyle = font.Style;
            this._FontSize = font.Size;
            this._Canvas = canvas;
        }

        /// <summary>
        /// Adding "A" then "B" at TopLeft stores "A\nB", which is measured and drawn as two lines.
        /// </summary>
        public void AddMessage(string message, MessagePosition position)
        {
            if (_InputMessages.ContainsKey(position))
                _InputMessages[position] = string.Format("{0}\n{1}", this._InputMessages[position], message);
            else
                _InputMessages[position] = message;
        }

        public void Calculate(bool isPrinting)
        {
            _Messages.Clear();

            // Corner texts use the base size in regular style. The middle-left text is measured at
            // the minimum size, so the height test below uses the smallest height it can reach.
            var baseFontSize = CalculateBaseFontSize();
            Font font = new Font(this._FontFamily, baseFontSize, FontStyle.Regular);
            Font fontMiddleLeft = new Font(this._FontFamily, _MinimumFontSize, this._FontStyle);

            // A middle-left message is optional (the scheduler adds none); without one it measures as empty.
            string middleLeft = this._InputMessages.TryGetValue(MessagePosition.MiddleLeft, out string added) ? added : string.Empty;
            SizeF sizeMiddleLeft = this._Canvas.MeasureString(middleLeft, fontMiddleLeft, new SizeF(this._Rectangle.Width, this._Rectangle.Height));
            SizeF totalSize = new SizeF(0, 0);

            // Widths of the corner texts are summed, but Height is overwritten on each pass, so it
            // holds the height of whichever corner text is enumerated last.
            foreach (var message in this._InputMessages.Where(x => x.Key != MessagePosition.MiddleLeft))
            {
                SizeF messageSize = this._Canvas.MeasureString(message.Value, font, new SizeF(this._Rectangle.Width, this._Rectangle.Height));
                totalSize.Height = messageSize.Height;
                totalSize.Width = totalSize.Width + messageSize.Width;
            }

            // If even the smallest middle-left text plus the corner height overflows, the part
            // after the first comma is cut to three letters. " Smith, Jonathan\nRoom 4" becomes
            // "Smith, Jon\nRoom 4". Parts after a second comma and lines after a second line are
            // dropped. Text without a comma is left as it is.
            if (sizeMiddleLeft.Height + totalSize.Height > this._Rectangle.Height)
            {
                string[] name = middleLeft.Split(',');

                if (name.Length > 1)
                {
                    string reformattedName = string.Empty;

                    string[] fnameArray = name[1].Split('\n');
                    if (fnameArray.Length > 1)
                    {
                        reformattedName = string.Format("{0}, {1}\n{2}", name[0], fnameArray[0].Trim().Substring(0, Math.Min(3, fnameArray[0].Trim().Length)), fnameArray[1]);
                    }
                    else
                    {
                        reformattedName = string.Format("{0}, {1}", name[0], fnameArray[0].Trim().Substring(0, Math.Min(3, fnameArray[0].Trim().Length)));

                    }

                    this._InputMessages[MessagePosition.MiddleLeft] = reformattedName;
                }

            }

            // The ratio of summed corner width to rectangle width picks how much to cut from the
            // end of the bottom-right text. With width 100 and total 140 the ratio is 1.4, so 4
            // characters go. At 1.2, 3 go. At 1.0, 2 go. Math.Max turns a 3-character text into an
            // empty one in the first case.
            if (_InputMessages.ContainsKey(MessagePosition.BottomLeft) && _InputMessages.ContainsKey(MessagePosition.BottomRight))
            {
                if ((totalSize.Width / this._Rectangle.Width) > 1.3F && this._InputMessages[MessagePosition.BottomRight].Length > 2)
                {
                    this._InputMessages[MessagePosition.BottomRight] = this._InputMessages[MessagePosition.BottomRight].Substring(0, Math.Max(0, this._InputMessages[MessagePosition.BottomRight].Length - 4));
                }
                else if ((totalSize.Width / this._Rectangle.Width) > 1.1F && this._InputMessages[MessagePosition.BottomRight].Length > 3)
                {
                    this._InputMessages[MessagePosition.BottomRight] = this._InputMessages[MessagePosition.BottomRight].Substring(0, Math.Max(0, this._InputMessages[MessagePosition.BottomRight].Length - 3));
                }
                else if ((totalSize.Width / this._Rectangle.Width) > 0.9F && this._InputMessages[MessagePosition.BottomRight].Length > 4)
                {
                    this._InputMessages[MessagePosition.BottomRight] = this._InputMessages[MessagePosition.BottomRight].Substring(0, Math.Max(0, this._InputMessages[MessagePosition.BottomRight].Length - 2));
                }
            }

            // Ordering by enum value puts MiddleLeft last. Its case replaces the shared font
            // variable, so the corner entries have already taken the base font before that
            // happens.
            foreach (var message in this._InputMessages.OrderBy(x => (int)x.Key))
            {
                SizeF drawingSize;
                Point position = new Point(0, 0);

                // Offsets are relative to the rectangle's top-left. Right and bottom alignment
                // subtract the measured size, clamped at 0 when the text is larger than the box.
                switch (message.Key)
                {
                    case MessagePosition.TopLeft:
                        position = new Point(0, 0);
                        break;
                    case MessagePosition.TopRight:
                        drawingSize = this._Canvas.MeasureString(message.Value, font, new SizeF(this._Rectangle.Width, this._Rectangle.Height));
                        position = new Point(Math.Max(0, (int)((this._Rectangle.Width - drawingSize.Width))), 0);
                        break;
                    case MessagePosition.BottomLeft:
                        drawingSize = this._Canvas.MeasureString(message.Value, font, new SizeF(this._Rectangle.Width, this._Rectangle.Height));
                        position = new Point(0, Math.Max(0, (int)((this._Rectangle.Height - drawingSize.Height))));
                        break;
                    case MessagePosition.BottomRight:
                        // Measured against twice the rectangle width, so the text wraps less and a
                        // long text clamps its x offset to 0.
                        drawingSize = this._Canvas.MeasureString(message.Value, font, new SizeF(this._Rectangle.Width * 2, this._Rectangle.Height));

                        // On screen, in boxes taller than 50, the text moves 6 pixels right. With
                        // width 100 and text width 40, x is 60 when printing and 66 on screen.
                        if (isPrinting || this._Rectangle.Height <= 50)
                        {
                            position = new Point(Math.Max(0, (int)((this._Rectangle.Width - drawingSize.Width))), Math.Max(0, (int)((this._Rectangle.Height - drawingSize.Height))));
                        }
                        else
                        {
                            position = new Point(Math.Max(0, (int)((this._Rectangle.Width - drawingSize.Width + 6f))), Math.Max(0, (int)((this._Rectangle.Height - drawingSize.Height))));
                        }


                        break;
                    case MessagePosition.MiddleLeft:
                        // Area left after the corner height. The font starts from the caller's
                        // full size and style, not the base size, and shrinks by 2% per step (10,
                        // 9.8, 9.604 and so on) until the measured box area fits or the size
                        // passes the minimum.
                        float availableArea = (this._Rectangle.Width * (this._Rectangle.Height - totalSize.Height));
                        font = new Font(this._FontFamily, this._FontSize, this._FontStyle);
                        drawingSize = this._Canvas.MeasureString(message.Value, font, new SizeF(this._Rectangle.Width, this._Rectangle.Height));

                        while (drawingSize.Height * drawingSize.Width > availableArea && font.Size >= _MinimumFontSize)
                        {
                            font = new Font(this._FontFamily, (font.Size) * 0.98F, this._FontStyle);
                            drawingSize = this._Canvas.MeasureString(message.Value, font, new SizeF(this._Rectangle.Width, this._Rectangle.Height));
                        }


                        // The last step can drop below the minimum, so the size is raised back to
                        // it.
                        if (font.Size < _MinimumFontSize)
                            font = new Font(this._FontFamily, _MinimumFontSize, this._FontStyle);



                        position = new Point(0, 0);
                        break;
                }

                // The MiddleLeft entry gets its own font. The other entries share the single base
                // font object.
                _Messages.Add(new ScheduleItemMessage { Message = message.Value, MessageFont = font, MessageOffset = position, MessagePosition = message.Key });
            }
        }

        /// <summary>
        /// Rectangles whose area is at most 5000 square pixels use one point less than the caller's
        /// size. A 100x40 box (4000) gets size-1, and a 100x60 box (6000) keeps the size.
        /// </summary>
        private float CalculateBaseFontSize()
        {
            float baseFontSize;

            if ((this._Rectangle.Width * this._Rectangle.Height) > 5000)
            {
                baseFontSize = this._FontSize;
            }
            else
            {
                baseFontSize = (this._FontSize - 1F);
            }

            return baseFontSize;
        }

        /// <summary>
        /// Fonts made by Calculate go out through Messages and are not disposed here.
        /// </summary>
        public void Dispose()
        {
            // The font family is the caller's font's own, only borrowed, so it is let go, not
            // disposed.
            _FontFamily = null;
        }

    }

    /// <summary>
    /// One placed text, with the font to draw it in, its offset from the rectangle's top-left
    /// corner and the position it was queued at.
    /// </summary>
    public class ScheduleItemMessage
    {
        public Point MessageOffset { get; set; }
        public string Message { get; set; }
        public Font MessageFont { get; set; }
        public ScheduleItemFontHelper.MessagePosition MessagePosition { get; set; }
    }
}
