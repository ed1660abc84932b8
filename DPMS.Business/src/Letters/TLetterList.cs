/*
 * Reads letter definitions from tLetters into a CSLA dynamic binding list of TLetter children and
 * keeps one process-wide copy of the full list in a static cache. Factories build a
 * TLetterCriteria and go through DataPortal.Fetch to DataPortal_Fetch. That method runs either the
 * named stored procedure or a generated SELECT, with StateBag values as parameters. All loads
 * every row on first read, while RefreshCache and the setter replace that shared copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TLetterList : DynamicBindingListBase<TLetter>, IListRecordsetSupport
    {
        #region Cache

        /// <summary>
        /// Shared by every caller in the process; null means the full list has not been loaded yet.
        /// </summary>
        static TLetterList _All;
        public static TLetterList All
        {
            get
            {
                if (_All == null)
                {
                    _All = GetAll();
                }
                return _All;
            }
            set
            {
               _All = value;
            }
        }

        /// <summary>
        /// Always reloads from the database, so rows saved since the first read of All become
        /// visible. Code that still holds the previous list instance keeps the old rows, because
        /// only the static reference is replaced.
        /// </summary>
        public static void RefreshCache()
        {
            _All = GetAll();
        }

        #endregion

        #region Authorization Rules

        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// The generated SELECT returns LetterData as an empty text value instead of the stored
        /// column, so letters loaded this way carry no body. Events are suppressed while rows load
        /// and restored afterwards.
        /// </summary>
        private void DataPortal_Fetch(TLetterCriteria criteria)
        {
            this.RaiseListChangedEvents = false;
            String sql = String.Empty;
            if (criteria._procName != String.Empty)
                sql = criteria._procName;
            else
                sql = $"SELECT {criteria.GetTopNClause()} [LetterID], [LetterName], [LetterVSReportName], [dtmodfd], [LetterClass], [ToPatient], [ToBilling], [ToGD], [ChildOnly], [AdultOnly], [DentalOnly], [PedoOnly], CONVERT(TEXT, '') AS [LetterData], [IsDPMSLetter], [IsBillPartyLetter], [LetterType] FROM [dbo].[tLetters] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != String.Empty)
                        cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TLetter(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Throws InvalidCastException unless the criteria is a TLetterCriteria.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TLetterList>((TLetterCriteria)criteria);
        }

        public static TLetterList Get(TLetterCriteria criteria)
        {
            return DataPortal.Fetch<TLetterList>(criteria);
        }
        #region Constructor

        private TLetterList()
        {
          /* Use factory methods */
            this.AllowNew = true;
        }
        #endregion

        #region Child Factory
        /// <summary>
        /// This base class types AddNewCore as object. A null child triggers exactly one more
        /// factory call before the result is added and returned.
        /// </summary>
        protected override object AddNewCore()
        {
            TLetter child = TLetter.NewTLetter();
            if ((object)child == null)
            { child = TLetter.NewTLetter(); } // Only retry once, subsequent failures will throw the error to client

            this.Add(child);
            return child;
        }
        #endregion

        public static TLetterList NewList()
        {
            return DataPortal.Create<TLetterList>();
        }

        public static TLetterList GetByLetterID(int letterID)
        {
            return DataPortal.Fetch<TLetterList>(new TLetterCriteria { LetterID = letterID });
        }

        public static TLetterList GetAll()
        {
            return DataPortal.Fetch<TLetterList>(new TLetterCriteria());
        }

        public static bool Exists(TLetterCriteria criteria)
        {
            return TLetter.Exists(criteria);
        }

        #endregion


    }
}
