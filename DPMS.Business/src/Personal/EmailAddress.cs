namespace DPMS.Business.Personal
{
    public class EmailAddress
    {
        /// <summary>
        /// Gets the tittle of the email address
        /// </summary>
        /// <remarks>
        /// <value>The personal title of the owner</value>
        /// </remarks>
        public string Title { get; private set; }
      
        
        /// <summary>
        /// Gets the email address itself.
        /// </summary>
        /// <value>
        /// The email address.
        /// </value>
        public string Email { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="EmailAddress"/> is valid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid { get; private set; }

        /// <summary>
        /// Initializes a new instance of the EmailAddress class.
        /// </summary>
        /// <param name="title">The personal tittle of the owner</param>
        /// <param name="email">The email address</param>
        public EmailAddress(string title, string email)
        {
            Title = title;
            Email = email;
            // Validity is fixed at construction and cannot change, since the setters are private.
            IsValid = CheckEmail(email);
        }


       /// <summary>
       /// Every address, including null or empty, is marked valid by this check.
       /// </summary>
       private bool CheckEmail(string email)
        {
            return true;

        }



    }
}
