/*
 * Adds list-level lookups: a cached list of all procedure codes, checks for a main adult or main
 * child prophy, and a dictionary keyed by ID.
 */
using System.Collections.Generic;
using System.Linq;
using Pritavik.Data.SmileLink;

namespace DPMS.Business.Insurance
{
    public partial class TInsProcCodeList
    {
        #region Properties
        public static TInsProcCodeList All
        {
            get
            {
                // On a cache miss under the key "All", the full list is fetched through GetAll,
                // stored in DataCache and then read back from it.
                return DPMSCache.GetOrDefault<TInsProcCodeList, TInsProcCodeFetcher>(() =>
                {
                    DataCache<TInsProcCodeList>.Instance.Put(TInsProcCodeList.GetAll());

                    return DataCache<TInsProcCodeList>.Instance.Get();
                }, "All");
            }
        }

        public bool HasMainAdultProphy
        {
            get { return this.Any(t => t.IsAdultMainProphy); }
        }

        public bool HasMainChildProphy
        {
            get { return this.Any(t => t.IsChildMainProphy); }
        }
        #endregion

        internal static TInsProcCodeList NewTInsProcCodeList()
        {
            return Csla.DataPortal.CreateChild<TInsProcCodeList>();
        }

        /// <summary>
        /// The dictionary is built anew on each access, and ToDictionary throws if two codes share
        /// a ProcedureCodeID.
        /// </summary>
        public Dictionary<int, TInsProcCode> ProcedureCodesDictionary => this.ToDictionary(k => k.ProcedureCodeID, v => v);
    }


}
