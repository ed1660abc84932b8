using System;
using System.Collections.Generic;
using Csla;
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Letters
{
    [Serializable]
    public partial class TSchoolCriteria : CriteriaBase<TSchoolCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        /// <summary>
        /// Creates an instance of the <see cref="TSchoolCriteria"/> class.
        /// </summary>
        public TSchoolCriteria()
        { /* Require use of factory methods */ }

        /// <summary>
        /// Creates an instance of the <see cref="TSchoolCriteria"/> class.
        /// </summary>
        /// <param name="id">
        /// .
        /// </param>
        /// <param name="school">
        /// .
        /// </param>
        public TSchoolCriteria(int id, string school)
        {
            Id = id;
            School = school;
        }

        /// <summary>
        /// [dbo].[tSchools], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ID</c>.
        /// Type "System.Int32".
        /// </value>
        public int Id {
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }

        /// <summary>
        /// [dbo].[tSchools], .
        /// </summary>
        /// <value>
        /// Maps to column <c>School</c>.
        /// Type "System.String".
        /// </value>
        public string School {
            get { return GetValue<string>("School"); }
            set { _bag["School"] = value; }
        }

        /// <summary>
        /// [dbo].[tSchools], .
        /// </summary>
        /// <value>
        /// Maps to column <c>dtmodfd</c>.
        /// Type "Nullable&lt;System.DateTime&gt;".
        /// </value>
        public DateTime? Dtmodfd {
            get { return GetValue<DateTime?>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// Contains a list of key/value(s) pair for all criterion defined.
        /// Criterion with null values are ignored.
        /// </summary>
        public Dictionary<string, object> StateBag { get { return _bag; } }

        /// <summary>
        ///  The name of the secured table this criteria maps to.
        /// </summary>
        /// <returns>A <see cref="System.String"/> instance.</returns>
        public string TableFullName { get { return "[dbo].[tSchools]"; } }

        /// <summary>
        /// A formatted string of all the key/value(s) pair specified in this criteria.
        /// </summary>
        /// <returns>A <see cref="System.String"/> instance.</returns>
        public override string ToString()
        {
            var message = string.Empty;

            if (_bag.Count == 0)
            {
                return ("No criterion was specified.");
            }

            foreach (var item in _bag)
            {
                message += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            return message.Remove(message.Length - 5, 5);
        }

        /// <summary>
        /// Extracts underlying value in the package bag collection,
        /// Returns a default(T) if value does not exist.
        /// <example>
        ///  <code>string categoryName = package.GetValue&lt;string&gt;("CategoryName");</code>
        /// </example>
        /// </summary>
        /// <typeparam name="T">Value expected returned type</typeparam>
        /// <param name="name">The name of the parameter to get its value.</param>
        /// <returns>A default(T) if value in the package does not exist.</returns>
        private T GetValue<T>(string name)
        {
            object returnValue;
            return _bag.TryGetValue(name, out returnValue) ? (T)returnValue : default(T);
        }
    }
}
