/*
 * Loads rows of the dbo.tArApplyTo table as TArApplyTo objects, keyed mainly by the ArTransNumber,
 * AppToArTrans and AppToTxNumber columns. Lookups build a TArApplyToCriteria in one of three ways:
 * typed properties that fill the bag, where text listing ids for the array lookups, or a stored
 * procedure name for the family lookup. DataPortal.Fetch runs DataPortal_Fetch, which executes the
 * procedure or a SELECT and adds one object per row. A null bill party or an empty array returns a
 * new empty list without a query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    [Serializable()]
    public class TArApplyToList : Csla.DynamicListBase<TArApplyTo>, IListRecordsetSupport
    {
        #region Authorization Rules
        protected void AddAuthorizationRules()
        {

        }

        #endregion
        #region Factory Methods

        
        /// <summary>
        /// A null bill party returns an empty list without calling the database.
        /// </summary>
        public static TArApplyToList GetForFamily(int? BillPartyNumber)
        {
            if(!BillPartyNumber.HasValue)
            {
                return NewList();
            }
            // Setting _procName makes DataPortal_Fetch run usp_TArApplyTo_ByFamily as a stored
            // procedure. The initializer adds BillPartyNumber to the existing bag, which becomes
            // the procedure's parameter.
            return Get(new TArApplyToCriteria()
                        {
                            _procName = "usp_TArApplyTo_ByFamily",
                            StateBag = 
                            { 
                                { 
                                    "BillPartyNumber",  BillPartyNumber
                                } 
                            }
                       });
        }

        /// <summary>
        /// Same filter as GetByChargeNumber: the bag holds only AppToArTrans.
        /// </summary>
        public static TArApplyToList GetByAppToArTrans(int ApplyNumber)
        {
            return DataPortal.Fetch<TArApplyToList>(new TArApplyToCriteria()
                        {
                            AppToArTrans = ApplyNumber
                       });
        }

        public static TArApplyToList GetByPaymentArray(int[] list)
        {
            if (list.Length == 0)
            {
                return TArApplyToList.NewList();
            }
            // The ids go into the where text, so { 10, 11 } gives "WHERE ArTransNumber IN
            // (10,11)". The bag stays empty, so no parameters are sent.
            string sWhere = string.Format("WHERE ArTransNumber IN ({0})", string.Join(",", list));
            return Get(new TArApplyToCriteria() { WhereClause = sWhere });
        }

        /// <summary>
        /// Use GetByChargeArray
        /// </summary>
        [Obsolete("Use GetByChargeArray for readability")]
        public static TArApplyToList GetByAppToTransNumberArray(int[] list)
        {
            // Only forwards the call; both methods filter on AppToArTrans.
            return GetByChargeArray(list);
        }
        public static TArApplyToList GetByChargeArray(int[] list)
        {
            if (list.Length == 0)
            {
                return TArApplyToList.NewList();
            }
            string sWhere = string.Format("WHERE AppToArTrans IN ({0})", string.Join(",", list));
            return Get(new TArApplyToCriteria() { WhereClause = sWhere });
        }

        public static TArApplyToList GetByAppToTxNumberArray(int[] list)
        {
            if (list.Length == 0)
            {
                return TArApplyToList.NewList();
            }
            // Same pattern as the other array lookups, applied to the AppToTxNumber column.
            string sWhere = string.Format("WHERE AppToTxNumber IN ({0})", string.Join(",", list));
            return Get(new TArApplyToCriteria() { WhereClause = sWhere });
        }

        public static TArApplyToList GetByReversalID(int ReversalID)
        {
            return DataPortal.Fetch<TArApplyToList>(new TArApplyToCriteria()
            {
                ReversalID = ReversalID,
            });

        }


        [RunLocal]
        protected void DataPortal_Create()
        {
            
        }

        private void DataPortal_Fetch(TArApplyToCriteria criteria)
        {
            
            // Events are off while rows are added so bound controls get no notice per row.
            RaiseListChangedEvents = false;
            string sql = String.Empty;
            if (criteria._procName != String.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // With no WhereClause set, GetWhereClause builds the conditions from the bag
                // through ADOHelper.BuildWhereStatement. A null OrderByClause formats as nothing.
                sql = String.Format("SELECT {2} [ArTransNumber], [AppToArTrans], [AppToTxNumber], [ApplyType], [Amount], [dtmodfd], [OfficeID], [ID], [ReversalID] FROM [dbo].[tArApplyTo] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                    }
                    // The bag is sent as parameters in every mode; this is how bag-built
                    // conditions and procedure arguments get their values.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // With no rows the list stays empty; otherwise one TArApplyTo is added per
                        // row.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TArApplyTo(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        #region Generated Criteria Support Method

        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Criteria of any other type throw InvalidCastException at the cast.
            return DataPortal.Fetch<TArApplyToList>((TArApplyToCriteria)criteria);
        }

        #endregion

        /// <summary>
        /// Returns a TArApplyToList object based on given criteria.
        /// </summary>
        public static TArApplyToList Get(TArApplyToCriteria criteria)
        {
            return DataPortal.Fetch<TArApplyToList>(criteria);
        }

        /// <summary>
        /// Private by default; AllowNew lets bound controls add rows through AddNewCore.
        /// </summary>
        TArApplyToList()
        {
            AllowNew = true;
        }

        protected override TArApplyTo AddNewCore()
        {
            // NewTArApplyTo is called again if the first call returns null. The item is then added
            // to this list and returned.
            TArApplyTo newTArApplyTo = TArApplyTo.NewTArApplyTo(); 
            if(newTArApplyTo == null)
            {
                newTArApplyTo = TArApplyTo.NewTArApplyTo();
            }

            Add(newTArApplyTo);
            return newTArApplyTo;
        }

        /// <summary>
        /// Create a new TArApplyToList object.
        /// </summary>
        public static TArApplyToList NewList()
        {
            return DataPortal.Create<TArApplyToList>(); 
        }

        /// <summary>
        /// Returns a TArApplyToList object based on passed in parameters.
        /// </summary>
        public static TArApplyToList GetById(int id)
        {
            return DataPortal.Fetch<TArApplyToList>(new TArApplyToCriteria
            {
                Id = id,
            });

        }
        
        /// <summary>
        /// Returns a TArApplyToList object based on passed in parameters.
        /// </summary>
        public static TArApplyToList GetByChargeNumber(int appToArTrans)
        {
            return DataPortal.Fetch<TArApplyToList>(new TArApplyToCriteria
            {
                AppToArTrans = appToArTrans,
            });

        }
        
        /// <summary>
        /// Returns a TArApplyToList object based on passed in parameters.
        /// </summary>
        public static TArApplyToList GetByAppToTxNumberArTransNumber(int? appToTxNumber, int arTransNumber)
        {
            var criteria = new TArApplyToCriteria()
                {
                    ArTransNumber = arTransNumber,
                };

            // A null number is left out of the bag entirely, so only ArTransNumber is in it.
            if(appToTxNumber!=null)
            {
                criteria.AppToTxNumber = (int)appToTxNumber;
            }

            return DataPortal.Fetch<TArApplyToList>(criteria);
        }

        /// <summary>
        /// Returns a TArApplyToList object based on passed in parameters.
        /// </summary>
        public static TArApplyToList GetByArTransNumber(int arTransNumber)
        {
            return DataPortal.Fetch<TArApplyToList>(new TArApplyToCriteria
            {
                ArTransNumber = arTransNumber,
            });

        }
        

        /// <summary>
        /// Returns a TArApplyToList object based on passed in parameters.
        /// </summary>
        public static TArApplyToList GetAll()
        {
            // Empty criteria means an empty bag and no where text.
            return DataPortal.Fetch<TArApplyToList>(new TArApplyToCriteria());
        }


        
        public static bool Exists(TArApplyToCriteria criteria)
        {
            return TArApplyTo.Exists(criteria);
        }

        #endregion
    }
}
