/*
 * Looks up city, county and state for a US zip code by calling a remote JSON service over plain
 * HTTP and mapping the reply onto ZiptasticResponse. The call blocks until the whole reply has
 * been read.
 */
using System;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;

namespace DPMS.Business.Utilities
{
    public static class ZiptasticAPI
    {
        public static ZiptasticResponse GetZipCodeInformation(string zipcode)
        {
            ZiptasticResponse returnValue;
            var url = string.Format("http://zip.getziptastic.com/v2/US/{0}", zipcode);
            try
            {
                string response;
                var request = WebRequest.CreateHttp(url);
                using (var streamreader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    response = streamreader.ReadToEnd();
                }
                // The body is read to the end as text first, then parsed, with JSON keys mapped
                // onto the properties by name.
                returnValue = new JavaScriptSerializer().Deserialize<ZiptasticResponse>(response);
            }
            catch (Exception)
            {
                // Every failure, whether a network error, an HTTP error status or an unparsable
                // reply, surfaces as the same ApplicationException with a user-facing message, and
                // the original exception is not kept.
                throw new ApplicationException("An error occurred while retrieving your city and state information.");
            }
            return returnValue;
        }
    }

    public class ZiptasticResponse
    {
        public string City { get; set; }
        public string Country { get; set; }
        public string County { get; set; }
        public string State { get; set; }
        public string State_Short { get; set; }
        public string Postal_Code { get; set; }
    }
}
