/*
 * Loads template summaries through the CSLA data portal as a command object. Get and
 * GetOrphanedTemplates differ only in which stored procedure they put in _StoreProcedure.
 * DataPortal_Execute runs that procedure with no parameters, and FillTemplateItems turns each row
 * into a TemplateItemInfo. ActiveTemplateItems then filters that loaded list.
 */
using Csla;
using Csla.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TemplateItemInfoList : CommandBase<TemplateItemInfoList>
    {
        #region  Business Methods

        #region Private Variables
        List<TemplateItemInfo> _TemplateItems;
        string _StoreProcedure;
        #endregion
        #region Public properties
        public List<TemplateItemInfo> TemplateItems
        {
            get { return _TemplateItems; }
            set
            {
                if (_TemplateItems == value) return;
                _TemplateItems = value;
            }
        }

        public List<TemplateItemInfo> ActiveTemplateItems
        {
            // Builds a new list on each read, keeping the items whose IsArchived is false. It
            // reads TemplateItems, so it needs a completed fetch first.
            get { return TemplateItems.Where(x => x.IsArchived != true).ToList(); }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Private, so instances come only from the two factory methods, which set the procedure
        /// name.
        /// </summary>
        private TemplateItemInfoList()
        {

        }
        #endregion
        #region Factory Methods
        public static TemplateItemInfoList Get()
        {
            // The returned object is the one the data portal gives back after DataPortal_Execute,
            // holding the filled TemplateItems.
            return DataPortal.Execute<TemplateItemInfoList>(new TemplateItemInfoList()
            {
                _StoreProcedure = "[usp_tTemplate_GetAll]",
            }
            );
        }
        public static TemplateItemInfoList GetOrphanedTemplates()
        {
            return DataPortal.Execute<TemplateItemInfoList>(new TemplateItemInfoList()
            {
                _StoreProcedure = "[usp_tTemplate_GetOrphaned]",
            }
            );
        }
        #endregion
        #region Data Access
        protected override void DataPortal_Execute()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(_StoreProcedure, cn))
                {
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        FillTemplateItems(reader);
                    }
                }
            }
        }
        private void FillTemplateItems(SafeDataReader reader)
        {
            // Replaced on each execution, so an empty result set gives an empty list, not null.
            _TemplateItems = new List<TemplateItemInfo>();
            if (reader.Read())
            {
                do
                {
                    _TemplateItems.Add(new TemplateItemInfo(reader));

                } while (reader.Read());
            }
        }

        #endregion

        #endregion
    }
}
