/*
 * Loads a patient's database items through the provider, groups them by their System value into
 * PatientDatabaseSystem objects exposed by Systems, and later saves them item by item. LoadData
 * must run before Save, because Save only walks Systems, which starts empty. Each LoadData call
 * appends a fresh set of groups to Systems.
 */
using DPMS.Business.Personal.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Personal.Controllers
{
    /// <summary>
    /// Represents a patient database
    /// </summary>
    public class PatientDatabaseController
    {
        private int _PatientID;
        private IPatientDatabaseProvider _PDBProvider;

        /// <summary>
        /// Flat item list as last returned by the provider; it is null until LoadData runs.
        /// </summary>
        private List<PatientDatabaseItem> _PDFields;
        private List<PatientDatabaseSystem> _Systems = new List<PatientDatabaseSystem>();
        /// <summary>
        /// Represents custom systems that are specific to the patient
        /// </summary>
        public List<PatientDatabaseSystem> Systems
        {
            get { return _Systems; }
        }

        /// <summary>
        /// Creates an instance of this class
        /// </summary>
        /// <param name="PatientID">The unique ID of the patient that this patient database is for</param>
        /// <param name="PDBProvider">A provider to access data on the database server</param>
        public PatientDatabaseController(int PatientID, IPatientDatabaseProvider PDBProvider)
        {
            _PatientID = PatientID;
            _PDBProvider = PDBProvider;
            _Systems = new List<PatientDatabaseSystem>();
        }

        /// <summary>
        /// Load the database data from the database server
        /// </summary>
        public void LoadData()
        {
            //load fields
            _PDFields = _PDBProvider.GetPatientDatabaseItems(_PatientID);

            //load systems
            foreach (var g in _PDFields.GroupBy(x => x.System))
            {
                // GroupBy keeps the order in which each System value first appears, and items
                // inside a group keep provider order; a null System value becomes its own group
                // with a null Name.
                string system = g.Key;
                List<PatientDatabaseItem> items = g.ToList();
                PatientDatabaseSystem pds = new PatientDatabaseSystem() { Name = system, Items = items };
                _Systems.Add(pds);
            }
        }

        /// <summary>
        /// Saves the changes to the database server
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool Save()
        {
            //create a list of all existing field IDs
            List<int> existingItemIDs = new List<int>();
            // The provider is queried again only when at least one item is new; otherwise
            // existingItemIDs stays empty and no item is skipped below.
            if (_Systems.Select(x => x.Items).Any(x => x.Any(y => y.IsNew)))
            {
                existingItemIDs = _PDBProvider.GetPatientDatabaseItems(_PatientID).Where(x => !x.IsNew).Select(x => x.FieldID).ToList();
            }

            foreach (PatientDatabaseSystem pds in _Systems)
            {
                //get a list of new fields whose field ID is already taken
                var appFieldIds = pds.Items.Where(x => x.IsNew && existingItemIDs.Contains(x.FieldID));

                // New items whose FieldID is already stored stay unsaved, and everything else is
                // saved. Example: stored FieldIDs 3 and 5, new items with FieldID 5 and 7, so only
                // the one with 7 is saved, along with all non-new items.
                foreach (var f in pds.Items.Except(appFieldIds))
                {
                    f.Save();
                }
            }

            return true;
        }
    }
}
