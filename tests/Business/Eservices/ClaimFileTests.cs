using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DPMS.Business;
using DPMS.Business.Eservices;
using DPMS.Business.Letters;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The electronic claim file (X12 837D) that the e-services send: the office's headers, each
    /// electronic claim's stored segments under its subscriber (and patient) level, the trailers.
    /// Reads the office from the database's tConfig.
    /// </summary>
    public class ClaimFileTests
    {
        public ClaimFileTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static TLetterLog ClaimLetter(bool patientIsSubscriber)
        {
            var xml = new XmlDocument();
            var root = xml.AppendChild(xml.CreateElement("Claim"));
            root.AppendChild(xml.CreateElement("Subscriber")).InnerText = $"22*{(patientIsSubscriber ? 0 : 1)}~\r\nSBR*P*18*G1****6***CI~\r\nNM1*IL*1*DOE*JOHN****MI*123~\r\n";
            root.AppendChild(xml.CreateElement("Payor")).InnerText = "NM1*PR*2*ACME DENTAL*****PI*06126~\r\n";
            if (!patientIsSubscriber)
                root.AppendChild(xml.CreateElement("Patient")).InnerText = "PAT*19~\r\nNM1*QC*1*DOE*JANE~\r\n";
            root.AppendChild(xml.CreateElement("InitialClaim")).InnerText = "CLM*55*100.00***11::1*Y**Y*Y~\r\nREF*D9*55~";
            var letter = TLetterLog.NewTLetterLog();
            letter.Xml = xml;
            return letter;
        }

        private static string[] File(List<TLetterLog> letters)
        {
            var memory = new MemoryStream();
            using (var writer = new StreamWriter(memory, new UTF8Encoding(false)))
            {
                var file = new ClaimXmlHeader();
                file.GetHeader(writer, 12);
                file.GetClaim(writer, letters);
                file.GetTrailer(writer, 12);
            }
            return Encoding.UTF8.GetString(memory.ToArray()).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void ClaimFile_HasEnvelopeClaimsUnderTheirLevelsAndCountedTrailer()
        {
            var paper = TLetterLog.NewTLetterLog();

            var lines = File(new List<TLetterLog> { ClaimLetter(false), paper, ClaimLetter(true) });

            Assert.StartsWith("ISA*", lines[0]);
            Assert.StartsWith("GS*HC*", lines[1]);
            Assert.Equal("ST*837*0012*005010X224A2~", lines[2]);
            Assert.Equal("HL*1**20*1~", lines.Single(l => l.StartsWith("HL*1*")));
            Assert.Equal(new[] { "HL*2*1*22*1~", "HL*3*2*23*0~", "HL*4*1*22*0~" }, lines.Where(l => l.StartsWith("HL*") && !l.StartsWith("HL*1*")));
            Assert.Equal(2, lines.Count(l => l.StartsWith("CLM*")));
            Assert.Equal("NM1*QC*1*DOE*JANE~", lines[Array.IndexOf(lines, "HL*3*2*23*0~") + 2]);

            int st = Array.IndexOf(lines, "ST*837*0012*005010X224A2~");
            int se = Array.FindIndex(lines, l => l.StartsWith("SE*"));
            Assert.Equal($"SE*{se - st + 1}*0012~", lines[se]);
            Assert.Equal(new[] { "GE*1*12~", "IEA*1*000000012~" }, lines.Skip(se + 1));
        }
    }
}
