using DPMS.Business.Letters;
using DPMS.Business.Maint;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace DPMS.Business.Eservices
{
    /// <summary>
    /// Writes the electronic dental claim file (X12 837D, 005010X224A2): the interchange and
    /// transaction headers with the office as submitter and billing provider, then each pending
    /// claim's stored segments (its letter-log XML from ClaimProcessor) under a subscriber and,
    /// when the patient is not the subscriber, a patient hierarchical level, then the trailers.
    /// One segment is written per line.
    /// </summary>
    public class ClaimXmlHeader
    {
        private const string Version = "005010X224A2";
        private const string Receiver = "WEBMD";

        private int _SegmentCount;
        private int _HierarchicalID;
        private readonly DateTime _Now = DateTimer.Now;

        public void GetHeader(StreamWriter writer, int processID)
        {
            var config = TConfig.Current;
            string sender = (config.ConfigECODE ?? "").Trim();
            writer.WriteLine($"ISA*00*{"",-10}*00*{"",-10}*ZZ*{sender,-15}*ZZ*{Receiver,-15}*{_Now:yyMMdd}*{_Now:HHmm}*^*00501*{processID:D9}*0*P*:~");
            writer.WriteLine($"GS*HC*{sender}*{Receiver}*{_Now:yyyyMMdd}*{_Now:HHmm}*{processID}*X*{Version}~");
            _SegmentCount = 0;
            _HierarchicalID = 0;
            Write(writer, $"ST*837*{processID:D4}*{Version}~");
            Write(writer, $"BHT*0019*00*{processID}*{_Now:yyyyMMdd}*{_Now:HHmm}*CH~");
            Write(writer, $"NM1*41*2*{config.ConfigOfficeName}*****46*{sender}~");
            Write(writer, $"PER*IC*{config.ConfigOfficeName}*TE*{config.ConfigOfficePhone}~");
            Write(writer, $"NM1*40*2*{Receiver}*****46*{Receiver}~");
            Write(writer, $"HL*{++_HierarchicalID}**20*1~");
            Write(writer, $"NM1*85*2*{config.ConfigOfficeName}*****XX*{config.NPIBillingNumber}~");
            Write(writer, $"N3*{config.ConfigOfficeAddress1}~");
            Write(writer, $"N4*{config.ConfigOfficeCity}*{config.ConfigOfficeState}*{config.ConfigOfficeZIP}~");
            Write(writer, $"REF*EI*{config.TaxIDNumber}~");
        }

        /// <summary>
        /// Paper claims (letters without segments) are skipped.
        /// </summary>
        public void GetClaim(StreamWriter writer, List<TLetterLog> pendingLetters)
        {
            foreach (var letter in pendingLetters.Where(l => l.Xml != null && l.Xml.DocumentElement != null))
            {
                var parts = letter.Xml.DocumentElement.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.Name, e => e.InnerText);
                string subscriber;
                if (!parts.TryGetValue("Subscriber", out subscriber))
                    continue;

                int subscriberLevel = ++_HierarchicalID;
                // The subscriber part starts with the rest of its HL segment ("22*child~").
                var segments = Segments(subscriber).ToList();
                Write(writer, $"HL*{subscriberLevel}*1*{segments[0]}");
                foreach (var segment in segments.Skip(1))
                    Write(writer, segment);
                WritePart(writer, parts, "Payor");

                string patient;
                if (parts.TryGetValue("Patient", out patient))
                {
                    Write(writer, $"HL*{++_HierarchicalID}*{subscriberLevel}*23*0~");
                    foreach (var segment in Segments(patient))
                        Write(writer, segment);
                }
                WritePart(writer, parts, "InitialClaim");
            }
        }

        public void GetTrailer(StreamWriter writer, int processID)
        {
            Write(writer, $"SE*{_SegmentCount + 1}*{processID:D4}~");
            writer.WriteLine($"GE*1*{processID}~");
            writer.WriteLine($"IEA*1*{processID:D9}~");
        }

        private void WritePart(StreamWriter writer, Dictionary<string, string> parts, string name)
        {
            string part;
            if (parts.TryGetValue(name, out part))
                foreach (var segment in Segments(part))
                    Write(writer, segment);
        }

        private static IEnumerable<string> Segments(string part)
        {
            return part.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim())
                .Where(s => s.Length > 0);
        }

        private void Write(StreamWriter writer, string segment)
        {
            writer.WriteLine(segment);
            _SegmentCount++;
        }
    }
}
