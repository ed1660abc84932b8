/*
 * Represents one row of the ImagingSeries table as an editable Csla business object that reads,
 * inserts, updates and deletes itself with hand-written SQL. The static factories
 * (NewImagingSeries, GetById, DeleteImagingSeries) pass an ImagingSeriesCriteria to the data
 * portal, which calls the matching DataPortal_ method. The criteria's StateBag supplies both the
 * WHERE text and its parameters. Values live in private backing fields registered as PrivateField
 * properties, so Map and the constructors write those fields directly inside BypassPropertyChecks,
 * while the public properties go through GetProperty and SetProperty. Layout and MiscSettings are
 * stored as XML strings and returned as newly parsed XmlDocument instances.
 */
using DPMS.Business.Interfaces;
using DPMS.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Xml;

namespace DPMS.Business.Imaging
{
    /// <summary>
    /// ImagingSeries (editable root object).<br />
    /// This is a generated <see cref="ImagingSeries"/> business object.
    /// </summary>
    [Serializable()]
    public class ImagingSeries : Csla.BusinessBase<ImagingSeries>, DPMS.Business.Interfaces.ICRUD
    {

        /// <summary>
        /// Wraps the two dimensions in a Size and hands off to GetImage(Size), so both overloads
        /// give the same result.
        /// </summary>
        public Bitmap GetImage(int width, int height)
        {
            return GetImage(new Size(width, height));
        }

        /// <summary>
        /// Returns a new bitmap of the requested size with every pixel painted gray; no series data
        /// is read, so the output depends only on the size passed in.
        /// </summary>
        public Bitmap GetImage(Size size)
        {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.FillRectangle(
                Brushes.Gray,
                 0, 0,
                 bitmap.Width,
                 bitmap.Height);
            return bitmap;
        }


        /// <summary>
        /// A false result lets AddBusinessRules go on to register the Name length rule; a true
        /// result would make it return before that rule is added.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }


        protected static void AddObjectAuthorizationRules() { }


        /// <summary>
        /// RunLocal keeps creation on the calling side instead of sending it to a data portal
        /// server. CheckRules evaluates the registered rules, so a new object's valid or broken
        /// state is known before anyone edits it.
        /// </summary>
        [Csla.RunLocalAttribute()]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }


        /// <summary>
        /// Loads a <see cref="ImagingSeries"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The Fetch criteria.</param>
        protected void DataPortal_Fetch(ImagingSeriesCriteria criteria)
        {
            // Only entries actually present in the criteria's StateBag shape the WHERE text and
            // the parameter list, so a criteria with only Id set selects by ID alone.
            string sqlCommand = string.Format("SELECT [ID], [Name], [Layout], [DateModified], [MiscSettings] FROM [dbo].[ImagingSeries] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row returned is mapped, and any further matching rows are
                        // ignored. When no row comes back, the exception text uses the criteria's
                        // ToString, e.g. "[ID] = '7'".
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'ImagingSeries' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="ImagingSeries"/> object in the database.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // ID is left out of the column list because the database assigns it. The trailing
                // SELECT with SCOPE_IDENTITY returns that new key in the same batch, and it refers
                // to this insert only, not to one made by another session or a trigger.
                using (var command = new SqlCommand("INSERT INTO [dbo].[ImagingSeries] ([Name], [Layout], [DateModified], [MiscSettings]) VALUES (@Name, @Layout, @DateModified, @MiscSettings); SELECT [ID] FROM [dbo].[ImagingSeries] WHERE ID = SCOPE_IDENTITY()", connection))
                {
                                                                                                                        command.Parameters.AddWithValue("@Name", ADOHelper.NullCheck(Name));
                                                                                                                        command.Parameters.AddWithValue("@Layout", ADOHelper.NullCheck(Layout));
                                                                                                                        command.Parameters.AddWithValue("@DateModified", ADOHelper.NullCheck(DateModified));
                                                                                                                        command.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(MiscSettings));
                                                                                    using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read()) //we get the new id back
                        {
                            // The key is written under BypassPropertyChecks so the internal
                            // setter's rules and notifications are skipped; from here on the
                            // object carries the database ID that later updates and deletes filter
                            // on.
                            using (BypassPropertyChecks)
                            {
                                                                _id = reader.GetInt32("ID");
                                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Updates in the database all changes made to the <see cref="ImagingSeries"/> object.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The WHERE on ID limits the statement to the single row this object was loaded
                // from or inserted as.
                using (var command = new SqlCommand("UPDATE [dbo].[ImagingSeries]  SET [Name] = @Name, [Layout] = @Layout, [DateModified] = @DateModified, [MiscSettings] = @MiscSettings WHERE [ID] = @ID", connection))
                {
                                        command.Parameters.AddWithValue("@ID", Id);
                                                                                            command.Parameters.AddWithValue("@Name", ADOHelper.NullCheck(Name));
                                                                                                command.Parameters.AddWithValue("@Layout", ADOHelper.NullCheck(Layout));
                                                                                                command.Parameters.AddWithValue("@DateModified", ADOHelper.NullCheck(DateModified));
                                                                                                command.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(MiscSettings));
                                                                                        using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Although the command runs through a reader, RecordsAffected still
                        // reports the rows the UPDATE changed. Zero means no row with this ID is
                        // left, and this is raised as a concurrency failure so the caller can
                        // reload.
                        if (reader.RecordsAffected == 0) //then we didn't update the record!
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
 else
                        {
                            using (BypassPropertyChecks) { }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Deleting the current object reuses the criteria-based delete, passing a criteria that
        /// holds only this object's ID.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new ImagingSeriesCriteria(_id));
        }
        /// <summary>
        /// Deletes the <see cref="ImagingSeries"/> records matching the given criteria from the database.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(ImagingSeriesCriteria criteria)
        {
            // Every StateBag entry narrows the DELETE, so this one method serves both
            // DeleteImagingSeries(id) and DeleteSelf.
            string sqlCommand = string.Format("DELETE FROM [dbo].[ImagingSeries] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting nothing counts as an error: zero affected rows raises
                    // DBConcurrencyException instead of returning without notice.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #region Private method

        /// <summary>
        /// Copies one reader row into the backing fields without running rule checks or raising
        /// change notifications. MarkOld then flags the object as existing and unchanged, so a
        /// later Save issues an UPDATE rather than an INSERT.
        /// </summary>
        private void Map(Csla.Data.SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                                _id = reader.GetInt32("ID");
                                _name = reader.GetString("Name");
                                // The nullable columns are checked with IsDBNull first so that a
                                // database NULL stays null in the field; Name is read without that
                                // check.
                                _layout = reader.IsDBNull("Layout") ? null : reader.GetString("Layout");
                                _dateModified = reader.IsDBNull("DateModified") ? (DateTime?)null : reader.GetDateTime("DateModified");
                                _miscSettings = reader.IsDBNull("MiscSettings") ? null : reader.GetString("MiscSettings");
                            }
            MarkOld();
        }
        #endregion


        /// <summary>
        /// Saves through Csla and returns the object that Save hands back, typed as ICRUD; callers
        /// should keep working with that returned instance.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }

        /// <summary>
        /// The backing fields start at their registered defaults: null for the strings and the
        /// date, and default(int), which is 0, for Id.
        /// </summary>
        private int _id = _idProperty.DefaultValue;
        private string _name = _nameProperty.DefaultValue;
        private string _layout = _layoutProperty.DefaultValue;
        private DateTime? _dateModified = _dateModifiedProperty.DefaultValue;
        private string _miscSettings = _miscSettingsProperty.DefaultValue;

        /// <summary>
        /// Private parameterless constructor, used when the data portal creates or fetches an
        /// instance.
        /// </summary>
        private ImagingSeries()
        {
        }

        /// <summary>
        /// Builds an instance that knows only its key, setting the field directly so no rules or
        /// notifications run.
        /// </summary>
        internal ImagingSeries(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// ImagingSeriesList calls this constructor once per reader row; Map leaves each item
        /// marked as old.
        /// </summary>
        internal ImagingSeries(Csla.Data.SafeDataReader reader)
        {
            Map(reader);
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // AddBusinessValidationRules returns false, so this early return is never taken and
            // the 255-character limit on Name is always registered.
            if (AddBusinessValidationRules())
            {
                return;
            }
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_nameProperty, 255));
        }

        /// <summary>
        /// DataObjectField(true, true) marks Id as the primary key and as database-generated for
        /// data-binding tools.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int Id
        {
            get
            {
                return GetProperty(_idProperty, _id);
            }
            // Only code in this assembly can change the ID; normally it arrives from the database
            // through Map or the insert.
            internal set
            {
                SetProperty(_idProperty, ref _id, value);
            }
        }

        public string Name
        {
            get
            {
                return GetProperty(_nameProperty, _name);
            }
            set
            {
                SetProperty(_nameProperty, ref _name, value);
            }
        }

        /// <summary>
        /// Every read parses _layout into a new XmlDocument, so changes made to a returned document
        /// are not kept until the document is assigned back. An empty or whitespace-only string
        /// reads as null.
        /// </summary>
        public System.Xml.XmlDocument Layout
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_layout))
                {
                    var document = new System.Xml.XmlDocument();
                    document.LoadXml(GetProperty(_layoutProperty, _layout));
                    return document;
                }
                return null;
            }
            // Assigning null stores an empty string, which the getter then reports as null. Any
            // other document is stored as its InnerXml; for example, a document holding <grid
            // rows="2"/> is saved as exactly that markup.
            set
            {
                if (value == null)
                {
                    SetProperty(_layoutProperty, ref _layout, string.Empty);
                    return;
                }
                SetProperty(_layoutProperty, ref _layout, value.InnerXml);
            }
        }

        public DateTime? DateModified
        {
            get
            {
                return GetProperty(_dateModifiedProperty, _dateModified);
            }
            set
            {
                SetProperty(_dateModifiedProperty, ref _dateModified, value);
            }
        }

        /// <summary>
        /// Uses the same storage scheme as Layout: _miscSettings holds the markup string, and each
        /// read parses a fresh XmlDocument, or returns null when the string is empty or whitespace.
        /// </summary>
        public System.Xml.XmlDocument MiscSettings
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_miscSettings))
                {
                    var document = new System.Xml.XmlDocument();
                    document.LoadXml(GetProperty(_miscSettingsProperty, _miscSettings));
                    return document;
                }
                return null;
            }
            set
            {
                if (value == null)
                {
                    SetProperty(_miscSettingsProperty, ref _miscSettings, string.Empty);
                    return;
                }
                SetProperty(_miscSettingsProperty, ref _miscSettings, value.InnerXml);
            }
        }

        /// <summary>
        /// Goes through the data portal so that DataPortal_Create runs, and the new object starts
        /// marked as new with its rules already checked.
        /// </summary>
        public static ImagingSeries NewImagingSeries()
        {
            return Csla.DataPortal.Create<ImagingSeries>();
        }

        /// <summary>
        /// The criteria carries only ID, so DataPortal_Fetch selects that single row and throws if
        /// it is missing.
        /// </summary>
        public static ImagingSeries GetById(int id)
        {
            return Csla.DataPortal.Fetch<ImagingSeries>(new ImagingSeriesCriteria { Id = id });
        }

        /// <summary>
        /// Deletes directly in the database by ID without loading the object first; if no row is
        /// deleted, DBConcurrencyException is raised.
        /// </summary>
        public static void DeleteImagingSeries(int id)
        {
            Csla.DataPortal.Delete<ImagingSeries>(new ImagingSeriesCriteria { Id = id });
        }

        /// <summary>
        /// Delegates to ExistsCommand, passing the same criteria type that the fetch and delete
        /// methods use.
        /// </summary>
        public static bool Exists(ImagingSeriesCriteria criteria)
        {
            return ExistsCommand.Execute<ImagingSeriesCriteria>(criteria);
        }

        /// <summary>
        /// The lambdas supply only the property names, so Layout and MiscSettings are registered as
        /// string to match their backing fields even though their public properties are
        /// XmlDocument. PrivateField tells Csla that the values live in the fields above, which is
        /// why every GetProperty and SetProperty call passes the field along.
        /// </summary>
        private static readonly Csla.PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _nameProperty = RegisterProperty<string>(p => p.Name, string.Empty, null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _layoutProperty = RegisterProperty<string>(p => p.Layout, string.Empty, null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<DateTime?> _dateModifiedProperty = RegisterProperty<DateTime?>(p => p.DateModified, string.Empty, null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _miscSettingsProperty = RegisterProperty<string>(p => p.MiscSettings, string.Empty, null, Csla.RelationshipTypes.PrivateField);
    }
}
