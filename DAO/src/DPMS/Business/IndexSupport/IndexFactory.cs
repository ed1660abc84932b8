/*
 * Builds the Index used by table recordsets from the imported table-index definitions. It picks
 * either the table's primary key or a named index and adds up to four key columns in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;
using DPMS.Business.Internal;

namespace DPMS.Business.IndexSupport {
    [Serializable()]
    public class IndexFactory {
        private static readonly Dictionary<String, Index> _indexes = new Dictionary<string, Index>();

        /// <summary>
        ///     Get an Index for searching. If Index is empty or == "primarykey" get primary key.
        /// </summary>
        public static Index Get(string Table, string Index, string Comparison) {
            var iti = ImportTableIndexList.All;
            if (String.IsNullOrEmpty(Index)) {
                Index = "primarykey";
            }

            IEnumerable<ImportTableIndex> q = iti.Where(x => String.Equals(x.CslaTable, Table, StringComparison.OrdinalIgnoreCase));

            ImportTableIndex t;
            if (String.Equals("PrimaryKey", Index, StringComparison.OrdinalIgnoreCase)) {
                // The primary key is the row whose Pk is "PK", compared without case; table and
                // index names are also matched without case.
                t = q.FirstOrDefault(x => x.Pk.ToUpper() == "PK");
            }
            else {
                t = q.FirstOrDefault(x => String.Equals(x.CslaIndex, Index, StringComparison.OrdinalIgnoreCase));
            }
            Index idx = new Index(Table, Comparison);

            if (!String.IsNullOrEmpty(t.CslaKey1)) {
                // Underscores are removed so key names line up with business property names, for
                // example "Pats_Key" becomes "PatsKey"; empty key slots are skipped.
                IndexColumn i = new IndexColumn(t.CslaKey1.Replace("_", ""), t.IndexSort1);
                idx.Columns.Add(i);
            }

            if (!String.IsNullOrEmpty(t.CslaKey2)) {
                IndexColumn i = new IndexColumn(t.CslaKey2.Replace("_", ""), t.IndexSort2);
                idx.Columns.Add(i);
            }

            if (!String.IsNullOrEmpty(t.CslaKey3)) {
                IndexColumn i = new IndexColumn(t.CslaKey3.Replace("_", ""), t.IndexSort3);
                idx.Columns.Add(i);
            }

            if (!String.IsNullOrEmpty(t.CslaKey4)) {
                IndexColumn i = new IndexColumn(t.CslaKey4.Replace("_", ""), t.IndexSort4);
                idx.Columns.Add(i);
            }
            // Load must follow the column adds so the key names and property accessors match them;
            // a new Index is returned on each call.
            idx.Load();
            return idx;
        }

        public const string TAppt__Pats_Key = "tappt:pats_key";
    }
}
