using System;
using System.Collections.Generic;
using Csla;
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Letters
{
    [Serializable]
    public partial class TProfCriteria : CriteriaBase<TProfCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        /// <summary>
        /// Creates an instance of the <see cref="TProfCriteria"/> class.
        /// </summary>
        public TProfCriteria()
        { /* Require use of factory methods */ }

        /// <summary>
        /// Creates an instance of the <see cref="TProfCriteria"/> class.
        /// </summary>
        /// <param name="profNumber">
        /// .
        /// </param>
        public TProfCriteria(int profNumber)
        {
            ProfNumber = profNumber;
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfNumber</c>.
        /// Type "System.Int32".
        /// </value>
        public int ProfNumber {
            get { return GetValue<int>("ProfNumber"); }
            set { _bag["ProfNumber"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfLastName</c>.
        /// Type "System.String".
        /// </value>
        public string ProfLastName {
            get { return GetValue<string>("ProfLastName"); }
            set { _bag["ProfLastName"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfFirstName</c>.
        /// Type "System.String".
        /// </value>
        public string ProfFirstName {
            get { return GetValue<string>("ProfFirstName"); }
            set { _bag["ProfFirstName"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfMiddleInit</c>.
        /// Type "System.String".
        /// </value>
        public string ProfMiddleInit {
            get { return GetValue<string>("ProfMiddleInit"); }
            set { _bag["ProfMiddleInit"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfClinicName</c>.
        /// Type "System.String".
        /// </value>
        public string ProfClinicName {
            get { return GetValue<string>("ProfClinicName"); }
            set { _bag["ProfClinicName"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfAddress1</c>.
        /// Type "System.String".
        /// </value>
        public string ProfAddress1 {
            get { return GetValue<string>("ProfAddress1"); }
            set { _bag["ProfAddress1"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfAddress2</c>.
        /// Type "System.String".
        /// </value>
        public string ProfAddress2 {
            get { return GetValue<string>("ProfAddress2"); }
            set { _bag["ProfAddress2"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfTelephone</c>.
        /// Type "System.String".
        /// </value>
        public string ProfTelephone {
            get { return GetValue<string>("ProfTelephone"); }
            set { _bag["ProfTelephone"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfExt</c>.
        /// Type "System.String".
        /// </value>
        public string ProfExt {
            get { return GetValue<string>("ProfExt"); }
            set { _bag["ProfExt"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// Type "System.String".
        /// </summary>
        public string ProfCity {
            get { return GetValue<string>("ProfCity"); }
            set { _bag["ProfCity"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfState</c>.
        /// Type "System.String".
        /// </value>
        public string ProfState {
            get { return GetValue<string>("ProfState"); }
            set { _bag["ProfState"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfZIP</c>.
        /// Type "System.String".
        /// </value>
        public string ProfZIP {
            get { return GetValue<string>("ProfZIP"); }
            set { _bag["ProfZIP"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfTitle</c>.
        /// Type "System.String".
        /// </value>
        public string ProfTitle {
            get { return GetValue<string>("ProfTitle"); }
            set { _bag["ProfTitle"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfDegrees</c>.
        /// Type "System.String".
        /// </value>
        public string ProfDegrees {
            get { return GetValue<string>("ProfDegrees"); }
            set { _bag["ProfDegrees"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfComment</c>.
        /// Type "System.String".
        /// </value>
        public string ProfComment {
            get { return GetValue<string>("ProfComment"); }
            set { _bag["ProfComment"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>RefPhysicianID</c>.
        /// Type "System.String".
        /// </value>
        public string RefPhysicianID {
            get { return GetValue<string>("RefPhysicianID"); }
            set { _bag["RefPhysicianID"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>dtmodfd</c>.
        /// Type "System.DateTime".
        /// </value>
        public DateTime Dtmodfd {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>ProfFax</c>.
        /// Type "System.String".
        /// </value>
        public string ProfFax {
            get { return GetValue<string>("ProfFax"); }
            set { _bag["ProfFax"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>Deleted</c>.
        /// Type "System.Boolean".
        /// </value>
        public bool Deleted {
            get { return GetValue<bool>("Deleted"); }
            set { _bag["Deleted"] = value; }
        }

        /// <summary>
        /// [dbo].[tProfs], .
        /// </summary>
        /// <value>
        /// Maps to column <c>OfficeID</c>.
        /// Type "System.Int32".
        /// </value>
        public int OfficeID {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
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
        public string TableFullName { get { return "[dbo].[tProfs]"; } }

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
