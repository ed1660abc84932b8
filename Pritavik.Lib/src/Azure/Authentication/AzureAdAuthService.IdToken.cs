using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace Pritavik.Lib.Azure.Authentication
{
    public partial class AzureAdAuthService
    {
        /// <summary>
        /// Reads the user name from the claims (the JWT's middle part, base64url): preferred_username,
        /// else the first of emails, else name; null when none is there.
        /// </summary>
        private static string GetUserNameFromIdToken(string idToken)
        {
            var parts = idToken.Split('.');
            if (parts.Length < 2)
                throw new ArgumentException("The id token is not a JWT.", nameof(idToken));

            var payload = parts[1].Replace('-', '+').Replace('_', '/');
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            var json = Encoding.UTF8.GetString(Convert.FromBase64String(payload));
            var claims = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);

            if (claims.TryGetValue("preferred_username", out var userName) && userName != null)
                return userName.ToString();
            if (claims.TryGetValue("emails", out var emails) && emails is IList list && list.Count > 0)
                return list[0]?.ToString();
            return claims.TryGetValue("name", out var name) ? name?.ToString() : null;
        }
    }
}
