/*
 * Holds a person's name parts and builds each display string fresh on every read, so a change made
 * through a setter shows up at once. Each shorter constructor chains to the four-part one and
 * fills the missing parts with empty strings.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Utilities
{
    public class NameFormatter : INameFormatter
    {
        public string LastNameFirst => $"{LastName}, {FirstName}";
        public string FirstNameLast => $"{FirstName} {LastName}";
        /// <summary>
        /// An empty MiddleName leaves two spaces between the names, e.g. "Ann", "", "Lee" gives
        /// "Ann  Lee".
        /// </summary>
        public string FirstMiddleInitLast => $"{FirstName} {MiddleName} {LastName}";
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }

        /// <summary>
        /// The single argument becomes FirstName, so for "Ann" LastNameFirst yields ", Ann".
        /// </summary>
        public NameFormatter(string FirstName) : this("", FirstName, "", "")
        {
        }

        public NameFormatter(string FirstName, string LastName) : this("", FirstName, "", LastName)
        {
        }

        public NameFormatter(string FirstName, string MiddleName, string LastName) : this("", FirstName, MiddleName, LastName)
        {
        }

        public NameFormatter(string Title, string FirstName, string MiddleName, string LastName)
        {
            this.Title = Title;
            this.FirstName = FirstName;
            this.MiddleName = MiddleName;
            this.LastName = LastName;
        }
    }
}
