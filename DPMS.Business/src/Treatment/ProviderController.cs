/*
 * Builds the TOCADoc choice list. A new placeholder entry named "None" with OCADocPrimary 0 comes
 * first, followed by every TOCADocList.All entry not marked Deleted, ordered by OCADocsInitials.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Csla;
using Csla.Data;
using Csla.Security;
using DPMS.Business;
using DPMS.Business.Letters;

namespace DPMS.Business.Treatment
{
    public class ProviderController
    {
        public List<TOCADoc> DocsList
        {
            get
            {
                // The query is deferred, so TOCADocList.All is enumerated only at AddRange, once
                // for each read of DocsList.
                var lst = from x in TOCADocList.All
                where !x.Deleted
                orderby x.OCADocsInitials
                select x;

                var fList = new List<TOCADoc>();
                
                // The getter creates a new placeholder and a new list on every read.
                var emptyDoc = TOCADoc.NewTOCADoc();
                emptyDoc.OCADocsName = "None";
                emptyDoc.OCADocPrimary = 0;
                fList.Add(emptyDoc);
                fList.AddRange(lst);
                
                return fList;
            }
        }
    }
}
