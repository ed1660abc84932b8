using System.Xml;
using PaymentGateway.Library.Gateway;
using Pritavik.Lib.PaymentGateway;
using Xunit;

namespace DPMS.Tests.Pritavik
{
    public class XmlServiceTests
    {
        [Fact]
        public void SerializeToXmlDoc_ThenDeserialize_GivesTheSameMerchantInfo()
        {
            var service = new XmlService();
            var merchant = new MerchantInfoModel { MerchantNumber = "M-100", KeyID = "77", HmacKey = "h&k<1>", ExactID = "AD1234-05", Password = "pw" };

            var doc = service.SerializeToXmlDoc(merchant);
            Assert.Equal("MerchantInfoModel", doc.DocumentElement.Name);
            Assert.Equal("h&k<1>", service.Get(doc, "HmacKey"));

            var back = service.Deserialize<MerchantInfoModel>(doc.OuterXml);
            Assert.Equal("M-100", back.MerchantNumber);
            Assert.Equal("77", back.KeyID);
            Assert.Equal("h&k<1>", back.HmacKey);
            Assert.Equal("AD1234-05", back.ExactID);
            Assert.Equal("pw", back.Password);
        }

        [Fact]
        public void Deserialize_RefusesADtd()
        {
            var xml = "<!DOCTYPE MerchantInfoModel [<!ENTITY e \"x\">]><MerchantInfoModel><KeyID>&e;</KeyID></MerchantInfoModel>";
            var error = Assert.Throws<System.InvalidOperationException>(() => new XmlService().Deserialize<MerchantInfoModel>(xml));
            Assert.IsType<XmlException>(error.InnerException);
        }

        [Fact]
        public void Readers_TakeTheFirstTagAndFallBackWhenMissing()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<r><a><Amount>12.50</Amount><Count>3</Count></a><Count>9</Count><Bad>x</Bad></r>");
            var service = new XmlService();

            Assert.Equal(3, service.GetInt(doc, "Count"));
            Assert.Equal(12.50m, service.GetDecimal(doc, "Amount"));
            Assert.Equal((byte)3, service.GetByte(doc, "Count"));
            Assert.Equal(string.Empty, service.Get(doc, "Missing"));
            Assert.Equal(0, service.GetInt(doc, "Missing"));
            Assert.Equal(0m, service.GetDecimal(doc, "Bad"));
            Assert.Throws<System.FormatException>(() => service.GetInt(doc, "Bad"));

            var core = new global::Pritavik.Xml.XmlService();
            Assert.Equal("3", core.Get(doc, "Count"));
            Assert.Equal(0, core.GetInt(doc, "Missing"));
        }
    }
}
