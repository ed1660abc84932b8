using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Notes
{
    /// <summary>
    /// A note template (editable root object, [dbo].[tNoteTemplates]): a titled definition the note
    /// editor fills in, shown under its category.
    /// </summary>
    [Serializable]
    public class NoteTemplate : BusinessBase<NoteTemplate>
    {
        #region Properties

        private static readonly PropertyInfo<int> _templateIDProperty = RegisterProperty<int>(p => p.TemplateID, string.Empty, RelationshipTypes.PrivateField);
        private int _templateID = _templateIDProperty.DefaultValue;

        /// <summary>
        /// The key, made by the database; DataPortal_Insert reads it back after the row is written.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int TemplateID
        {
            get { return GetProperty(_templateIDProperty, _templateID); }
            internal set { SetProperty(_templateIDProperty, ref _templateID, value); }
        }

        private static readonly PropertyInfo<string> _templateTitleProperty = RegisterProperty<string>(p => p.TemplateTitle, string.Empty, RelationshipTypes.PrivateField);
        private string _templateTitle = _templateTitleProperty.DefaultValue;

        public string TemplateTitle
        {
            get { return GetProperty(_templateTitleProperty, _templateTitle); }
            set { SetProperty(_templateTitleProperty, ref _templateTitle, value); }
        }

        private static readonly PropertyInfo<NoteTemplateCategory> _templateCategoryProperty = RegisterProperty<NoteTemplateCategory>(p => p.TemplateCategory, string.Empty, RelationshipTypes.PrivateField);
        private NoteTemplateCategory _templateCategory = _templateCategoryProperty.DefaultValue;

        public NoteTemplateCategory TemplateCategory
        {
            get { return GetProperty(_templateCategoryProperty, _templateCategory); }
            set { SetProperty(_templateCategoryProperty, ref _templateCategory, value); }
        }

        private static readonly PropertyInfo<string> _templateDefinitionProperty = RegisterProperty<string>(p => p.TemplateDefinition, string.Empty, RelationshipTypes.PrivateField);
        private string _templateDefinition = _templateDefinitionProperty.DefaultValue;

        public string TemplateDefinition
        {
            get { return GetProperty(_templateDefinitionProperty, _templateDefinition); }
            set { SetProperty(_templateDefinitionProperty, ref _templateDefinition, value); }
        }

        #endregion

        /// <summary>
        /// A template needs a title that fits its column.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            BusinessRules.AddRule(new Required(_templateTitleProperty));
            BusinessRules.AddRule(new MaxLength(_templateTitleProperty, 255));
        }

        #region Factory Methods

        /// <summary>
        /// A new template; its empty title leaves it invalid until one is typed.
        /// </summary>
        public static NoteTemplate NewNoteTemplate()
        {
            return DataPortal.Create<NoteTemplate>();
        }

        #endregion

        #region data access portal operations

        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(
                    "INSERT INTO [dbo].[tNoteTemplates] ([TemplateTitle], [TemplateCategory], [TemplateDefinition]) " +
                    "VALUES (@TemplateTitle, @TemplateCategory, @TemplateDefinition); " +
                    "SELECT [TemplateID] FROM [dbo].[tNoteTemplates] WHERE TemplateID = SCOPE_IDENTITY()", cn))
                {
                    AddParameters(cm);
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _templateID = dr.GetInt32("TemplateID");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tNoteTemplates] " +
                    " SET [TemplateTitle] = @TemplateTitle, [TemplateCategory] = @TemplateCategory, [TemplateDefinition] = @TemplateDefinition " +
                    " WHERE [TemplateID] = @TemplateID", cn))
                {
                    cm.Parameters.AddWithValue("@TemplateID", TemplateID);
                    AddParameters(cm);
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_DeleteSelf()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("DELETE FROM [dbo].[tNoteTemplates] WHERE [TemplateID] = @TemplateID", cn))
                {
                    cm.Parameters.AddWithValue("@TemplateID", _templateID);
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        private void AddParameters(SqlCommand cm)
        {
            cm.Parameters.AddWithValue("@TemplateTitle", ADOHelper.NullCheck(TemplateTitle));
            cm.Parameters.AddWithValue("@TemplateCategory", (int)TemplateCategory);
            cm.Parameters.AddWithValue("@TemplateDefinition", ADOHelper.NullCheck(TemplateDefinition));
        }

        #endregion

        private NoteTemplate()
        {
        }

        internal NoteTemplate(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _templateID = reader.GetInt32("TemplateID");
                _templateTitle = reader.GetString("TemplateTitle");
                _templateCategory = (NoteTemplateCategory)reader.GetInt32("TemplateCategory");
                _templateDefinition = reader.GetString("TemplateDefinition");
            }
            MarkOld();
        }
    }

    /// <summary>
    /// The note templates, by title: each one is saved when its row's edit ends, and deleted when
    /// removed from the list.
    /// </summary>
    [Serializable]
    public class NoteTemplateList : DynamicListBase<NoteTemplate>
    {
        private NoteTemplateList()
        {
            AllowNew = true;
        }

        protected override NoteTemplate AddNewCore()
        {
            NoteTemplate template = NoteTemplate.NewNoteTemplate();
            Add(template);
            return template;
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
        }
    }
}
