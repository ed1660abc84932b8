/*
 * Wraps any object as UTF-8 JSON HTTP content, serialized with Newtonsoft.Json.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;

namespace DPMS.Business.Extensions
{
  public static class JsonExtensions
  {
    public static StringContent AsJson(this object o)
      => new StringContent(JsonConvert.SerializeObject(o), Encoding.UTF8, "application/json");
  }
}
