using System;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;

namespace DPMS.Business.Notes
{
    /// <summary>
    /// A note template (read-only, [dbo].[tNoteTemplates]): a titled definition the note editor
    /// fills in, shown under its category.
    /// </summary>
    [Serializable]
    public class NoteTemplate : ReadOnlyBase<NoteTemplate>
    {
        public int TemplateID { get; private set; }
        public string TemplateTitle { get; private set; }
        public NoteTemplateCategory TemplateCategory { get; private set; }
        public string TemplateDefinition { get; private set; }

        private NoteTemplate()
        {
        }

        internal NoteTemplate(SafeDataReader reader)
        {
            TemplateID = reader.GetInt32("TemplateID");
            TemplateTitle = reader.GetString("TemplateTitle");
            TemplateCategory = (NoteTemplateCategory)reader.GetInt32("TemplateCategory");
            TemplateDefinition = reader.GetString("TemplateDefinition");
        }
    }

    /// <summary>
    /// The note templates, by title.
    /// </summary>
    [Serializable]
    public class NoteTemplateList : ReadOnlyListBase<NoteTemplateList, NoteTemplate>
    {
        private NoteTemplateList()
        {
        }

        public static NoteTemplateList GetAll()
        {
            return DataPortal.Fetch<NoteTemplateList>();
        }

        /// <summary>
        /// The templates of a category; from the cache once RefreshCache has loaded it.
        /// </summary>
        public static NoteTemplateList GetNotesByCategory(NoteTemplateCategory category)
        {
            var cache = _Cache;
            if (cache == null)
                return DataPortal.Fetch<NoteTemplateList>(category);
            var result = new NoteTemplateList();
            result.RaiseListChangedEvents = false;
            foreach (var template in cache.Where(t => t.TemplateCategory == category))
                result.Add(template);
            result.RaiseListChangedEvents = true;
            result.IsReadOnly = true;
            return result;
        }

        private static NoteTemplateList _Cache;

        /// <summary>
        /// Loads every template once (at sign-in) for the note editors' template lists.
        /// </summary>
        public static void RefreshCache()
        {
            _Cache = GetAll();
        }

        /// <summary>
        /// Drops the cache (another office signed in, or the templates were changed).
        /// </summary>
        public static void ResetCache()
        {
            _Cache = null;
        }

        private void DataPortal_Fetch()
        {
            Fetch(null);
        }

        private void DataPortal_Fetch(NoteTemplateCategory category)
        {
            Fetch(category);
        }

        private void Fetch(NoteTemplateCategory? category)
        {
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            string statement = "SELECT [TemplateID], [TemplateTitle], [TemplateCategory], [TemplateDefinition] FROM [dbo].[tNoteTemplates]"
                + (category.HasValue ? " WHERE [TemplateCategory] = @TemplateCategory" : string.Empty)
                + " ORDER BY [TemplateTitle]";
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(statement, cn))
                {
                    if (category.HasValue)
                        cm.Parameters.AddWithValue("@TemplateCategory", (int)category.Value);
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        while (dr.Read())
                            this.Add(new NoteTemplate(dr));
                    }
                }
            }
            this.RaiseListChangedEvents = true;
            this.IsReadOnly = true;
        }
    }
}
