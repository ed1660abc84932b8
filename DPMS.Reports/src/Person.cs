/*
 * Holds a first name, a second name and a comments text as plain mutable properties, with no check
 * on any value assigned.
 */
namespace DPMS.Reports
{
	/// <summary>
	/// Summary description for Person.
	/// </summary>
    internal class Person
    {
        private string firstName;
        private string secondName;
        private string comments;

        public Person(string firstName, string secondName)
        {
            this.firstName = firstName;
            this.secondName = secondName;
            this.comments = string.Empty;
        }

        /// <summary>
        /// Runs the two-argument constructor first, so the names are set and comments briefly holds
        /// string.Empty before the given value, which may be null, replaces it.
        /// </summary>
        public Person(string firstName, string secondName, string comments) : this(firstName, secondName)
        {
            this.comments = comments;
        }

        public string FirstName
        {
            get { return this.firstName; }
            set { this.firstName = value; }
        }

        public string SecondName
        {
            get { return this.secondName; }
            set { this.secondName = value; }
        }

        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }
    }
}
