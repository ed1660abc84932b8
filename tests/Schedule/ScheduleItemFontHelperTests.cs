using System.Drawing;
using System.Linq;
using DPMS.Business.Schedule;
using Xunit;

namespace DPMS.Tests.Schedule
{
    /// <summary>
    /// The layout of an appointment's texts in its box, as the scheduler's day view draws them: the
    /// patient at the top left, the task at the bottom left, the age at the bottom right.
    /// </summary>
    public class ScheduleItemFontHelperTests
    {
        [Fact]
        public void Calculate_TheSchedulersTexts_PlacesEachInItsCorner()
        {
            using (var bitmap = new Bitmap(200, 100))
            using (Graphics canvas = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                var helper = new ScheduleItemFontHelper(new Rectangle(0, 0, 160, 60), font, canvas);
                helper.AddMessage("Smith, John", ScheduleItemFontHelper.MessagePosition.TopLeft);
                helper.AddMessage("APRO", ScheduleItemFontHelper.MessagePosition.BottomLeft);
                helper.AddMessage("42", ScheduleItemFontHelper.MessagePosition.BottomRight);

                helper.Calculate(false);

                Assert.Equal(new[] { "Smith, John", "APRO", "42" }, helper.Messages.Select(m => m.Message));
                Assert.Equal(Point.Empty, helper.Messages[0].MessageOffset);
                Assert.Equal(0, helper.Messages[1].MessageOffset.X);
                Assert.True(helper.Messages[1].MessageOffset.Y > 0);
                Assert.True(helper.Messages[2].MessageOffset.X > 0 && helper.Messages[2].MessageOffset.Y > 0);
            }
        }

        [Fact]
        public void Calculate_ANameTooTallForTheBox_ShortensTheFirstName()
        {
            using (var bitmap = new Bitmap(200, 100))
            using (Graphics canvas = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                var helper = new ScheduleItemFontHelper(new Rectangle(0, 0, 60, 12), font, canvas);
                helper.AddMessage("Smithson, Jonathan", ScheduleItemFontHelper.MessagePosition.MiddleLeft);
                helper.AddMessage("APRO", ScheduleItemFontHelper.MessagePosition.BottomLeft);

                helper.Calculate(false);

                Assert.Equal("Smithson, Jon", helper.Messages.Single(m => m.MessagePosition == ScheduleItemFontHelper.MessagePosition.MiddleLeft).Message);
            }
        }

        [Fact]
        public void DisposingTheHelper_LeavesTheCallersFontWhole()
        {
            using (var bitmap = new Bitmap(200, 100))
            using (Graphics canvas = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                string family = font.FontFamily.Name;
                new ScheduleItemFontHelper(new Rectangle(0, 0, 160, 60), font, canvas).Dispose();

                Assert.Equal(family, font.FontFamily.Name);
            }
        }
    }
}
