/*
 * Describes the patients waiting in the scheduler's dock and loads them in one pass.
 * DockItemInfoList.Get runs a command through the CSLA data portal. Its DataPortal_Execute calls
 * the usp_Scheduler_DockItems stored procedure and turns each row into a DockItemInfo through the
 * reader constructor. Each item can later write its provider and task code back, or delete itself,
 * by looking up its docking record by patient number through TDockingList.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Csla;
using Csla.Data;

namespace DPMS.Business.Schedule
{
    [Serializable()]
    public class DockItemInfo
    {
        public string DockPatsName { get; set; }
        public string DockTaskName { get; set; }
        public int DocPatsNumber { get; set; }
        public string DockNotes { get; set; }
        public int DockMinutes { get; set; }
        public int DockTaskcd { get; set; }
        public int Provider { get; set; }
        public int DockTaskSubType { get; set; }
        public bool HasAlerts { get; set; }
        public int taskred { get; set; }
        public int taskgreen { get; set; }
        public int taskblue { get; set; }
        public int PatsAge { get; set; }
        private int _rgbVal;
        public int DockOldApptID { get; set; }
        public string PatsHomePhone { get; set; }
        public string PatsWorkPhone { get; set; }
        public string PatsCellPhone { get; set; }
        public string PatsConfirmation { get; set; }

        /// <summary>
        /// Recomputed from the task colour fields on every read, so a value given to the setter is
        /// overwritten by the next get.
        /// </summary>
        public int RGBVal
        {
            get
            {
                _rgbVal = ColorTranslator.ToOle(System.Drawing.Color.FromArgb(taskred, taskred, taskgreen, taskblue));
                return _rgbVal;
            }
            set { _rgbVal = value; }

        }

        public DockItemInfo() { }

        /// <summary>
        /// Column names map to properties here. DocPatsNumber comes from the DockPatsNumber column
        /// and PatsConfirmation from Confirm. The colour channels and age are read as 16-bit values
        /// and widened to int. SafeDataReader turns database nulls into empty strings and zeros
        /// rather than throwing.
        /// </summary>
        internal DockItemInfo(SafeDataReader reader)
        {
            DockPatsName = reader.GetString("DockPatsName");
            DockTaskName = reader.GetString("DockTaskName");
            DocPatsNumber = reader.GetInt32("DockPatsNumber");
            DockNotes = reader.GetString("DockNotes");
            DockMinutes = reader.GetInt32("DockMinutes");
            DockTaskcd = reader.GetInt32("DockTaskcd");
            DockTaskSubType = reader.GetInt32("DockTaskSubType");
            Provider = reader.GetInt32("Provider");
            taskred = reader.GetInt16("taskred");
            taskgreen = reader.GetInt16("taskgreen");
            taskblue = reader.GetInt16("taskblue");
            PatsAge = reader.GetInt16("PatsAge");
            DockOldApptID = reader.GetInt32("DockOldApptID");

            // The alert count becomes a flag: any positive value, such as 3, means true, and zero
            // or a negative value means false.
            if (reader.GetInt32("HasAlerts") > 0)
                HasAlerts = true;
            else
                HasAlerts = false;

            PatsHomePhone = reader.GetString("PatsHomePhone");
            PatsWorkPhone = reader.GetString("PatsWorkPhone");
            PatsCellPhone = reader.GetString("PatsCellPhone");
            PatsConfirmation = reader.GetString("Confirm");
        }

        /// <summary>
        /// Only the first docking record found for the patient number is changed, and if none
        /// exists the call does nothing. Only Provider and DockTaskCode are copied, so other edits
        /// to this item are not persisted.
        /// </summary>
        public void UpdateDockItem()
        {
            var dockList = TDockingList.GetByDockPatsNumber(this.DocPatsNumber);
            var dock = dockList.FirstOrDefault();

            if (dock != null)
            {
                dock.Provider = this.Provider;
                dock.DockTaskCode = this.DockTaskcd;
                dock.Save();
            }
        }

        public void RemoveDockItem()
        {
            var dockList = TDockingList.GetByDockPatsNumber(this.DocPatsNumber);
            var dock = dockList.FirstOrDefault();

            if (dock != null)
            {
                // Delete only marks the record; the following Save is what removes it from the
                // database.
                dock.Delete();
                dock.Save();
            }
        }
    }

    /// <summary>
    /// Runs as a CSLA command so the query executes wherever the data portal is configured. Callers
    /// must read DockItems from the object Get returns, not from the instance Get created.
    /// </summary>
    [Serializable()]
    public class DockItemInfoList : CommandBase<DockItemInfoList>
    {
        private List<DockItemInfo> _DockItems;

        public List<DockItemInfo> DockItems { get { return _DockItems; } set { if (_DockItems == value) return; _DockItems = value; } }

        private DockItemInfoList() { }

        public static DockItemInfoList Get()
        {
            var command = new DockItemInfoList();
            return DataPortal.Execute<DockItemInfoList>(command);
        }

        protected override void DataPortal_Execute()
        {
            // Populate dock items dockedlist
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand("usp_Scheduler_DockItems", connection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                        FillDockItems(reader);
                }
            }
        }

        /// <summary>
        /// Always replaces the list, so an empty result set yields an empty list rather than null.
        /// </summary>
        private void FillDockItems(SafeDataReader reader)
        {
            _DockItems = new List<DockItemInfo>();

            if (reader.Read())
            {
                do
                {
                    _DockItems.Add(new DockItemInfo(reader));
                } while (reader.Read());
            }
        }
    }
}
