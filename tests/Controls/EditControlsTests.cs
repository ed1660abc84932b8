using System;
using System.Windows.Forms;
using DPMS.Controls.TextEdits;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>The edit controls of DPMS.Controls as a form uses them: typed input, the text shown and the value read back.</summary>
    [Collection("Controls forms")]
    public class EditControlsTests
    {
        public EditControlsTests()
        {
            Keyboard.UseUsCulture();
        }

        [Fact]
        public void MoneyEdit_TypedAmount_ShowsCurrencyAndReturnsDecimal()
        {
            var money = new MoneyEdit();
            var other = new TextBox();
            using (Keyboard.ShowForm(other, money))
            {
                Assert.Equal("$0.00", money.Text);
                Keyboard.Type(money, "1234.5");
                Keyboard.Focus(other);

                Assert.Equal("$1,234.50", money.Text);
                Assert.Equal(1234.5m, money.MoneyValue);
                Assert.Equal(HorizontalAlignment.Right, money.TextAlign);
            }
        }

        [Fact]
        public void MoneyEdit_RefusesLettersAndAThirdDecimal()
        {
            var money = new MoneyEdit();
            var other = new TextBox();
            using (Keyboard.ShowForm(money, other))
            {
                Keyboard.Type(money, "12a.345");
                Assert.Equal("12.34", money.Text);
                Keyboard.Focus(other);
                Assert.Equal(12.34m, money.MoneyValue);
            }
        }

        [Fact]
        public void MoneyEdit_ClearedEntryReadsZeroUnlessNullAllowed()
        {
            var money = new MoneyEdit { MoneyValue = 5m };
            var nullable = new MoneyEdit { MoneyValue = 5m, AllowNull = true };
            var other = new TextBox();
            using (Keyboard.ShowForm(money, nullable, other))
            {
                Keyboard.Type(money, "\b");
                Keyboard.Type(nullable, "\b");
                Keyboard.Focus(other);

                Assert.Equal(0m, money.EditValue);
                Assert.Null(nullable.EditValue);
                money.EditValue = "abc";
                Assert.Equal(0m, money.MoneyValue);
            }
        }

        [Fact]
        public void MoneyEdit_NullAllowedAndNull_MoneyValueReadsZero()
        {
            var money = new MoneyEdit { AllowNull = true, EditValue = null };
            Assert.Equal(0m, money.MoneyValue);
        }

        [Fact]
        public void PhoneNumberEdit_DefaultAreaCodeThenTypedNumber_ShowsMaskAndReturnsDigits()
        {
            var phone = new PhoneNumberEdit { DefaultAreaCode = "4155" };
            var other = new TextBox();
            using (Keyboard.ShowForm(phone, other))
            {
                Keyboard.Focus(phone);
                Assert.Equal("(415)", phone.Text);
                Keyboard.Type(phone, "555x1212");
                Keyboard.Focus(other);

                Assert.Equal("(415)555-1212", phone.Text);
                Assert.Equal("4155551212", phone.EditValue);
                Assert.Equal("4155551212", phone.PhoneValue);
            }
        }

        [Fact]
        public void PhoneNumberEdit_LeftWithOnlyTheDefaultAreaCode_IsEmpty()
        {
            var phone = new PhoneNumberEdit { DefaultAreaCode = "415" };
            var other = new TextBox();
            using (Keyboard.ShowForm(phone, other))
            {
                Keyboard.Focus(phone);
                Keyboard.Focus(other);

                Assert.Equal(string.Empty, phone.EditValue);
                Assert.Equal(string.Empty, phone.Text);
            }
        }

        [Fact]
        public void ZipCodeEdit_TypedZipPlusFour_ShowsHyphenAndReturnsDigits()
        {
            var zip = new ZipCodeEdit();
            var other = new TextBox();
            using (Keyboard.ShowForm(zip, other))
            {
                Keyboard.Type(zip, "12345678901");
                Keyboard.Focus(other);

                Assert.Equal("12345-6789", zip.Text);
                Assert.Equal("123456789", zip.ZipValue);
            }
        }

        [Fact]
        public void ZipCodeEdit_FiveDigitZip_IsAccepted()
        {
            var zip = new ZipCodeEdit();
            var other = new TextBox();
            using (Keyboard.ShowForm(zip, other))
            {
                Keyboard.Type(zip, "9410");
                Keyboard.Type(zip, "7");
                Keyboard.Focus(other);

                Assert.Equal("94107", zip.Text);
                Assert.Equal("94107", zip.ZipValue);
            }
        }

        [Fact]
        public void CapitalizedEdit_TypedText_IsCapitalizedByMode()
        {
            var words = new CapitalizedEdit { CapitalizationMode = CapitalizedEdit.CapitalizationType.ALL_WORDS };
            var first = new CapitalizedEdit { CapitalizationMode = CapitalizedEdit.CapitalizationType.FIRST_LETTER_ONLY };
            var all = new CapitalizedEdit { CapitalizationMode = CapitalizedEdit.CapitalizationType.ALL_LETTERS };
            var other = new TextBox();
            using (Keyboard.ShowForm(words, first, all, other))
            {
                Keyboard.Type(words, "john smith");
                Keyboard.Type(first, "mary ann");
                Keyboard.Type(all, "ca");
                Keyboard.Focus(other);

                Assert.Equal("John Smith", words.EditValue);
                Assert.Equal("Mary ann", first.EditValue);
                Assert.Equal("CA", all.Text);
            }
        }

        [Fact]
        public void CapitalizedEdit_AssignedValue_IsCapitalized()
        {
            var words = new CapitalizedEdit { CapitalizationMode = CapitalizedEdit.CapitalizationType.ALL_WORDS };
            using (Keyboard.ShowForm(words))
            {
                words.EditValue = "JOHN smith";
                Assert.Equal("JOHN Smith", words.Text);
            }
        }

        [Fact]
        public void DPMSDateEdit_TypedDate_ReturnsDate()
        {
            var date = new DPMSDateEdit();
            var other = new TextBox();
            using (Keyboard.ShowForm(date, other))
            {
                Keyboard.Type(date, "7/4/2021");
                Keyboard.Focus(other);

                Assert.Equal(new DateTime(2021, 7, 4), date.DateValue);
                Assert.Equal("7/4/2021", date.Text);
            }
        }

        [Fact]
        public void DPMSDateEdit_RefusesAThirteenthMonth()
        {
            var date = new DPMSDateEdit();
            var other = new TextBox();
            using (Keyboard.ShowForm(date, other))
            {
                Keyboard.Type(date, "13/4/2021");
                Keyboard.Focus(other);

                Assert.Equal("1/4/2021", date.Text);
                Assert.Equal(new DateTime(2021, 1, 4), date.DateValue);
            }
        }

        [Fact]
        public void DPMSDateEdit_UnparsableValue_ReadsAsNoDate()
        {
            var date = new DPMSDateEdit();
            using (Keyboard.ShowForm(date))
            {
                date.EditValue = "not a date";
                Assert.Null(date.EditValue);
                Assert.Null(date.DateValue);
            }
        }
    }

    [CollectionDefinition("Controls forms", DisableParallelization = true)]
    public class ControlsFormsCollection
    {
    }
}
