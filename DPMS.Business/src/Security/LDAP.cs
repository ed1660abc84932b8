/*
 * Checks Active Directory group membership. The string overload finds the user and the group by
 * account name under a fixed directory root, escaping both values for the search filter. It then
 * hands both entries to the DirectoryEntry overload, which compares the group's SID with the SIDs
 * in the user's tokenGroups attribute.
 */
using System.DirectoryServices;
using System.Security.Principal;
using System.Text;

namespace DPMS.Business.Security
{
    public static class LDAP
    {
        public static bool IsMember(string userName, string roleName)
        {
            // Only the empty string short-circuits. Names are lowercased and a fixed domain prefix
            // is removed before searching.
            if (userName == string.Empty) return false;
            userName = userName.ToLower();

            DirectoryEntry directoryEntry = new DirectoryEntry("LDAP://DC=jalbetia,DC=com");

            DirectorySearcher userSearcher = new DirectorySearcher(directoryEntry);
            userSearcher.Filter = string.Format("(&(objectCategory=user)(SAMAccountName={0}))", EscapeFilterValue(userName.Replace("jalbetia\\", string.Empty)));

            DirectorySearcher groupSearcher = new DirectorySearcher(directoryEntry);
            groupSearcher.Filter = string.Format("(&(objectCategory=group)(SAMAccountName={0}))", EscapeFilterValue(roleName));

            SearchResult user = userSearcher.FindOne();
            SearchResult group = groupSearcher.FindOne();

            // Returns false when either search finds nothing, before any SID comparison.
            return (user != null && group != null && IsMember(user.GetDirectoryEntry(), group.GetDirectoryEntry()));
        }

        public static bool IsMember(DirectoryEntry user, DirectoryEntry group)
        {
            // tokenGroups is a computed attribute that must be requested explicitly. It lists the
            // SIDs of every group the user belongs to, including through nested groups.
            user.RefreshCache(new string[] { "tokenGroups" });

            bool isMember = false;
            SecurityIdentifier sidGroup = new SecurityIdentifier((byte[])group.Properties["objectSid"].Value, 0);

            // Stops at the first match; a user with no groups returns false.
            foreach (byte[] sidBytes in user.Properties["tokenGroups"])
            {
                isMember = new SecurityIdentifier(sidBytes, 0).Equals(sidGroup);
                if (isMember) break;
            }

            return isMember;
        }

        /// <summary>
        /// Replaces the filter's special characters with a backslash and two hex digits, so "a*b"
        /// becomes "a\2ab" and a wildcard cannot widen the search. A null value passes through as
        /// null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null) return null;

            var escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(c); break;
                }
            }

            return escaped.ToString();
        }
    }
}
