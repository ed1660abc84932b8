/*
 * Holds one row of the dbo.tConfigRecall table, the ID plus fourteen recall settings, as a CSLA
 * editable business object. Each value lives in a private field registered as a CSLA property, so
 * public setters go through SetProperty's rule checks and change tracking, while Map and the data
 * access methods write the fields directly inside BypassPropertyChecks. Static factory methods
 * call the DataPortal, which constructs the object and runs the matching DataPortal_ method. Each
 * of those methods opens its own SqlConnection and throws when no row matches. Current caches one
 * fetched record in a static field shared by every caller.
 */
#pragma warning disable 1591 // disables warning CS1591: missing XML comment warnings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
  /// <summary>
  /// Serializable lets the CSLA data portal copy the object between client and server, so every
  /// field added here must be serializable too.
  /// </summary>
  [Serializable]
  public class TConfigRecall : BusinessBase<TConfigRecall>, IConfigRecall, ICRUD
  {
    #region Static fields

    /// <summary>
    /// Backing store for Current, shared by all instances and threads. Only the Current getter
    /// assigns it, and nothing in this file clears it, so later database edits are not seen through
    /// Current unless the same instance was the one changed.
    /// </summary>
    private static TConfigRecall _Current;

    /// <summary>
    /// Returns the current settings.
    /// </summary>
    public static TConfigRecall Current
    {
      get
      {
        // If the list fetch finds no rows, FirstOrDefault returns null and the field stays null,
        // so every later read of Current queries the database again until a row exists.
        if (_Current == null)
        {
          // Builds the criteria through its int constructor with 1, the same form
          // DataPortal_DeleteSelf uses to pass the object's own ID. Only the first item of the
          // returned list is kept.
          _Current = TConfigRecallList.Get(new TConfigRecallCriteria(1)).FirstOrDefault();
        }

        return _Current;
      }
    }

    #endregion

    #region Partial methods

    protected bool AddBusinessValidationRules()
    {
      bool enable = false;

      return enable;
    }

    #endregion

    #region Registered properties

    /// <summary>
    /// PrivateField tells CSLA that the value is held in a field of this class rather than in its
    /// field manager, which is why every getter and setter below passes its field to GetProperty
    /// and SetProperty. Adding a column means changing the registration, the field, the property,
    /// Map and both SQL statements together.
    /// </summary>
    private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<byte> _configDefaultRecallOptionProperty = RegisterProperty<byte>(p => p.ConfigDefaultRecallOption, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configEmailRecallOptionProperty = RegisterProperty<bool>(p => p.ConfigEmailRecallOption, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _configRecallLetter1Property = RegisterProperty<int>(p => p.ConfigRecallLetter1, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _configRecallLetter2Property = RegisterProperty<int>(p => p.ConfigRecallLetter2, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _configRecallLetter3Property = RegisterProperty<int>(p => p.ConfigRecallLetter3, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _configRecallLetter4Property = RegisterProperty<int>(p => p.ConfigRecallLetter4, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _configRecallFutureDaysProperty = RegisterProperty<int>(p => p.ConfigRecallFutureDays, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _configRecallPastDaysProperty = RegisterProperty<int>(p => p.ConfigRecallPastDays, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configRecallFutureApptProperty = RegisterProperty<bool>(p => p.ConfigRecallFutureAppt, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configRecallFutureNoApptProperty = RegisterProperty<bool>(p => p.ConfigRecallFutureNoAppt, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configRecallPastApptProperty = RegisterProperty<bool>(p => p.ConfigRecallPastAppt, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configRecallPastNoApptProperty = RegisterProperty<bool>(p => p.ConfigRecallPastNoAppt, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configRecallSendDentalProperty = RegisterProperty<bool>(p => p.ConfigRecallSendDental, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _configRecallSendProphyProperty = RegisterProperty<bool>(p => p.ConfigRecallSendProphy, string.Empty, RelationshipTypes.PrivateField);

    #endregion

    #region Private fields

    /// <summary>
    /// Each field starts at its property's DefaultValue, which for these value types is 0 or false,
    /// until Map or a setter replaces it.
    /// </summary>
    private int _id = _idProperty.DefaultValue;
    private byte _configDefaultRecallOption = _configDefaultRecallOptionProperty.DefaultValue;
    private bool _configEmailRecallOption = _configEmailRecallOptionProperty.DefaultValue;
    private int _configRecallLetter1 = _configRecallLetter1Property.DefaultValue;
    private int _configRecallLetter2 = _configRecallLetter2Property.DefaultValue;
    private int _configRecallLetter3 = _configRecallLetter3Property.DefaultValue;
    private int _configRecallLetter4 = _configRecallLetter4Property.DefaultValue;
    private int _configRecallFutureDays = _configRecallFutureDaysProperty.DefaultValue;
    private int _configRecallPastDays = _configRecallPastDaysProperty.DefaultValue;
    private bool _configRecallFutureAppt = _configRecallFutureApptProperty.DefaultValue;
    private bool _configRecallFutureNoAppt = _configRecallFutureNoApptProperty.DefaultValue;
    private bool _configRecallPastAppt = _configRecallPastApptProperty.DefaultValue;
    private bool _configRecallPastNoAppt = _configRecallPastNoApptProperty.DefaultValue;
    private bool _configRecallSendDental = _configRecallSendDentalProperty.DefaultValue;
    private bool _configRecallSendProphy = _configRecallSendProphyProperty.DefaultValue;

    #endregion

    #region Properties

    /// <summary>
    /// Marks Id as the primary key and identity for data-binding tools. The setter is internal
    /// because the database assigns the value, which DataPortal_Insert reads back.
    /// </summary>
    [DataObjectField(true, true)]
    public int Id
    {
      // GetProperty applies CSLA read authorization before returning the field.
      get { return GetProperty(_idProperty, _id); }
      internal set { SetProperty(_idProperty, ref _id, value); }
    }

    /// <summary>
    /// Kept as byte to match reader.GetByte in Map and the TinyInt parameter that AddWithValue
    /// infers from a byte on insert and update.
    /// </summary>
    public byte ConfigDefaultRecallOption
    {
      get { return GetProperty(_configDefaultRecallOptionProperty, _configDefaultRecallOption); }
      // SetProperty compares the new value with the field, assigns it, marks the object dirty,
      // runs rules for this property and raises PropertyChanged. An equal value changes nothing.
      set { SetProperty(_configDefaultRecallOptionProperty, ref _configDefaultRecallOption, value); }
    }

    public bool ConfigEmailRecallOption
    {
      get { return GetProperty(_configEmailRecallOptionProperty, _configEmailRecallOption); }
      set { SetProperty(_configEmailRecallOptionProperty, ref _configEmailRecallOption, value); }
    }

    /// <summary>
    /// The four letter settings are plain ints with no validation rules in this class, so any int
    /// value can be stored.
    /// </summary>
    public int ConfigRecallLetter1
    {
      get { return GetProperty(_configRecallLetter1Property, _configRecallLetter1); }
      set { SetProperty(_configRecallLetter1Property, ref _configRecallLetter1, value); }
    }

    public int ConfigRecallLetter2
    {
      get { return GetProperty(_configRecallLetter2Property, _configRecallLetter2); }
      set { SetProperty(_configRecallLetter2Property, ref _configRecallLetter2, value); }
    }

    public int ConfigRecallLetter3
    {
      get { return GetProperty(_configRecallLetter3Property, _configRecallLetter3); }
      set { SetProperty(_configRecallLetter3Property, ref _configRecallLetter3, value); }
    }

    public int ConfigRecallLetter4
    {
      get { return GetProperty(_configRecallLetter4Property, _configRecallLetter4); }
      set { SetProperty(_configRecallLetter4Property, ref _configRecallLetter4, value); }
    }

    /// <summary>
    /// No range check applies here; negative values pass through to the database unchanged.
    /// </summary>
    public int ConfigRecallFutureDays
    {
      get { return GetProperty(_configRecallFutureDaysProperty, _configRecallFutureDays); }
      set { SetProperty(_configRecallFutureDaysProperty, ref _configRecallFutureDays, value); }
    }

    public int ConfigRecallPastDays
    {
      get { return GetProperty(_configRecallPastDaysProperty, _configRecallPastDays); }
      set { SetProperty(_configRecallPastDaysProperty, ref _configRecallPastDays, value); }
    }

    public bool ConfigRecallFutureAppt
    {
      get { return GetProperty(_configRecallFutureApptProperty, _configRecallFutureAppt); }
      set { SetProperty(_configRecallFutureApptProperty, ref _configRecallFutureAppt, value); }
    }

    public bool ConfigRecallFutureNoAppt
    {
      get { return GetProperty(_configRecallFutureNoApptProperty, _configRecallFutureNoAppt); }
      set { SetProperty(_configRecallFutureNoApptProperty, ref _configRecallFutureNoAppt, value); }
    }

    public bool ConfigRecallPastAppt
    {
      get { return GetProperty(_configRecallPastApptProperty, _configRecallPastAppt); }
      set { SetProperty(_configRecallPastApptProperty, ref _configRecallPastAppt, value); }
    }

    public bool ConfigRecallPastNoAppt
    {
      get { return GetProperty(_configRecallPastNoApptProperty, _configRecallPastNoAppt); }
      set { SetProperty(_configRecallPastNoApptProperty, ref _configRecallPastNoAppt, value); }
    }

    public bool ConfigRecallSendDental
    {
      get { return GetProperty(_configRecallSendDentalProperty, _configRecallSendDental); }
      set { SetProperty(_configRecallSendDentalProperty, ref _configRecallSendDental, value); }
    }

    public bool ConfigRecallSendProphy
    {
      get { return GetProperty(_configRecallSendProphyProperty, _configRecallSendProphy); }
      set { SetProperty(_configRecallSendProphyProperty, ref _configRecallSendProphy, value); }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// The data portal needs this non-public parameterless constructor to build objects for Create
    /// and Fetch, and keeping it private forces callers through the factory methods.
    /// </summary>
    private TConfigRecall()
    { /* Require use of factory methods */ }

    /// <summary>
    /// Sets only the ID and leaves every other field at its default. The object is still new, so
    /// Save on it runs DataPortal_Insert, which ignores this ID and reads back the one the database
    /// generates.
    /// </summary>
    internal TConfigRecall(int id)
    {
      // The bypass block keeps the assignment from running rules or raising change notifications.
      using (BypassPropertyChecks)
      {
        _id = id;
      }
    }

    /// <summary>
    /// Builds a fetched object from a reader that is already positioned on a row with all fifteen
    /// columns, without a data portal call. Map marks it old, so a later Save updates instead of
    /// inserting.
    /// </summary>
    internal TConfigRecall(SafeDataReader reader)
    {
      Map(reader);
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Factory method. Creates a new <see cref="TConfigRecall"/> object.
    /// </summary>
    /// <returns>A reference to the created <see cref="TConfigRecall"/> object.</returns>
    public static TConfigRecall NewTConfigRecall()
    {
      // The data portal builds the object through the private constructor and runs
      // DataPortal_Create, so the result is new, holds default values and has its rules already
      // checked.
      return DataPortal.Create<TConfigRecall>();
    }

    /// <summary>
    /// Factory method. Loads a <see cref="TConfigRecall"/> object from the database based on given criteria.
    /// </summary>
    /// <param name="id">The ID.</param>
    /// <returns>A reference to the fetched <see cref="TConfigRecall"/> object.</returns>
    public static TConfigRecall GetById(int id)
    {
      // When no row has this ID, DataPortal_Fetch throws and the data portal passes the failure to
      // the caller, so this never returns an empty object.
      return DataPortal.Fetch<TConfigRecall>(new TConfigRecallCriteria { Id = id });
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Factory method. Deletes a <see cref="TConfigRecall"/> object, based on given parameters.
    /// </summary>
    /// <param name="id">The ID of the object to delete.</param>
    public static void DeleteTConfigRecall(int id)
    {
      // Runs DataPortal_Delete with an ID criterion. If no row has that ID, the
      // DBConcurrencyException thrown there reaches the caller.
      DataPortal.Delete<TConfigRecall>(new TConfigRecallCriteria { Id = id });
    }

    #endregion

    #region Service

    /// <summary>
    /// Checks whether a record matching the given criteria already exists.
    /// </summary>
    /// <param name="criteria">The criteria to look for.</param>
    /// <returns>True if a matching record exists.</returns>
    public static bool Exists(TConfigRecallCriteria criteria)
    {
      // Passes the criteria unchanged to ExistsCommand and returns its answer.
      return ExistsCommand.Execute(criteria);
    }

    #endregion

    #region Business

    /// <summary>
    /// Adds the business rules of the object.
    /// </summary>
    protected override void AddBusinessRules()
    {
      // The base rules are added first, then the local validation hook. CSLA calls
      // AddBusinessRules once per type, not once per instance.
      base.AddBusinessRules();
      AddBusinessValidationRules();
    }

    #endregion

    #region Authorization Rules

    /// <summary>
    /// Override this method to allow for object-level authorization rules.
    /// </summary>
    protected static void AddObjectAuthorizationRules()
    {
    }

    #endregion

    #region Factory Test

    /// <summary>
    /// Initializes a newly created object and checks its business rules.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create()
    {
      // RunLocal keeps creation on the client with no database access. CheckRules evaluates every
      // rule at once, so a fresh object already reports its broken rules before any property is
      // set.
      BusinessRules.CheckRules();
    }

    #endregion

    #region Data Access

    /// <summary>
    /// Loads a <see cref="TConfigRecall"/> object from the database, based on given criteria.
    /// </summary>
    /// <param name="criteria">The fetch criteria.</param>
    protected void DataPortal_Fetch(TConfigRecallCriteria criteria)
    {
      // The WHERE text and the parameters added below both come from the same criteria StateBag,
      // so the placeholder names built here must match the parameter names. The column list must
      // also match the names Map reads.
      var sql = string.Format("SELECT [ID], [ConfigDefaultRecallOption], [ConfigEmailRecallOption], [ConfigRecallLetter1], [ConfigRecallLetter2], [ConfigRecallLetter3], [ConfigRecallLetter4], [ConfigRecallFutureDays], [ConfigRecallPastDays], [ConfigRecallFutureAppt], [ConfigRecallFutureNoAppt], [ConfigRecallPastAppt], [ConfigRecallPastNoAppt], [ConfigRecallSendDental], [ConfigRecallSendProphy] FROM [dbo].[tConfigRecall] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();

        using (var cmd = new SqlCommand(sql, connection))
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            // Only the first row is mapped. If the criteria match several rows, the rest are
            // ignored.
            if (dr.Read())
            {
              Map(dr);
            }
            else
            {
              // No matching row is treated as an error rather than an empty result, and the
              // criteria's text is put in the message.
              throw new Exception(string.Format("The record was not found in 'tConfigRecall' using the following criteria: {0}.", criteria));
            }
          }
        }
      }
    }

    /// <summary>
    /// Inserts a new <see cref="TConfigRecall"/> object in the database.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      // With the TransactionScope attribute, this connection enlists in the ambient transaction,
      // so an exception before the scope completes rolls the insert back.
      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();

        // The batch inserts every column except the identity ID, then selects the row whose ID
        // equals SCOPE_IDENTITY(). That gives the identity generated by this statement's own
        // scope, not one produced by a trigger or another session.
        const string stm = "INSERT INTO [dbo].[tConfigRecall] ([ConfigDefaultRecallOption], [ConfigEmailRecallOption], [ConfigRecallLetter1], [ConfigRecallLetter2], [ConfigRecallLetter3], [ConfigRecallLetter4], [ConfigRecallFutureDays], [ConfigRecallPastDays], [ConfigRecallFutureAppt], [ConfigRecallFutureNoAppt], [ConfigRecallPastAppt], [ConfigRecallPastNoAppt], [ConfigRecallSendDental], [ConfigRecallSendProphy]) VALUES (@ConfigDefaultRecallOption, @ConfigEmailRecallOption, @ConfigRecallLetter1, @ConfigRecallLetter2, @ConfigRecallLetter3, @ConfigRecallLetter4, @ConfigRecallFutureDays, @ConfigRecallPastDays, @ConfigRecallFutureAppt, @ConfigRecallFutureNoAppt, @ConfigRecallPastAppt, @ConfigRecallPastNoAppt, @ConfigRecallSendDental, @ConfigRecallSendProphy); SELECT [ID] FROM [dbo].[tConfigRecall] WHERE ID = SCOPE_IDENTITY()";

        using (var cmd = new SqlCommand(stm, connection))
        {
          // AddWithValue infers each SQL type from the CLR value: byte becomes TinyInt, bool
          // becomes Bit and int becomes Int.
          cmd.Parameters.AddWithValue("@ConfigDefaultRecallOption", ConfigDefaultRecallOption);
          cmd.Parameters.AddWithValue("@ConfigEmailRecallOption", ConfigEmailRecallOption);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter1", ConfigRecallLetter1);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter2", ConfigRecallLetter2);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter3", ConfigRecallLetter3);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter4", ConfigRecallLetter4);
          cmd.Parameters.AddWithValue("@ConfigRecallFutureDays", ConfigRecallFutureDays);
          cmd.Parameters.AddWithValue("@ConfigRecallPastDays", ConfigRecallPastDays);
          cmd.Parameters.AddWithValue("@ConfigRecallFutureAppt", ConfigRecallFutureAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallFutureNoAppt", ConfigRecallFutureNoAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallPastAppt", ConfigRecallPastAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallPastNoAppt", ConfigRecallPastNoAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallSendDental", ConfigRecallSendDental);
          cmd.Parameters.AddWithValue("@ConfigRecallSendProphy", ConfigRecallSendProphy);

          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            // The SELECT half of the batch returns one row holding the new ID. If no row comes
            // back, _id keeps its earlier value, which is 0 for an object built by
            // NewTConfigRecall.
            if (dr.Read())
            {
              using (BypassPropertyChecks)
              {
                // The ID is written to the field directly because the setter is internal and
                // should not run rules during persistence.
                _id = dr.GetInt32("ID");
              }
            }            
          }
        }
      }
    }

    /// <summary>
    /// Updates in the database all changes made to the <see cref="TConfigRecall"/> object.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
      // Runs under the same TransactionScope behavior as the insert, so a thrown exception undoes
      // the update.
      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();

        // The WHERE clause matches on ID alone, so zero affected rows means no row with this
        // object's ID exists.
        const string stm = "UPDATE [dbo].[tConfigRecall]  SET [ConfigDefaultRecallOption] = @ConfigDefaultRecallOption, [ConfigEmailRecallOption] = @ConfigEmailRecallOption, [ConfigRecallLetter1] = @ConfigRecallLetter1, [ConfigRecallLetter2] = @ConfigRecallLetter2, [ConfigRecallLetter3] = @ConfigRecallLetter3, [ConfigRecallLetter4] = @ConfigRecallLetter4, [ConfigRecallFutureDays] = @ConfigRecallFutureDays, [ConfigRecallPastDays] = @ConfigRecallPastDays, [ConfigRecallFutureAppt] = @ConfigRecallFutureAppt, [ConfigRecallFutureNoAppt] = @ConfigRecallFutureNoAppt, [ConfigRecallPastAppt] = @ConfigRecallPastAppt, [ConfigRecallPastNoAppt] = @ConfigRecallPastNoAppt, [ConfigRecallSendDental] = @ConfigRecallSendDental, [ConfigRecallSendProphy] = @ConfigRecallSendProphy WHERE [ID] = @ID";

        using (var cmd = new SqlCommand(stm, connection))
        {
          // The @ID value comes from the ID that Map or DataPortal_Insert stored.
          cmd.Parameters.AddWithValue("@ID", Id);
          cmd.Parameters.AddWithValue("@ConfigDefaultRecallOption", ConfigDefaultRecallOption);
          cmd.Parameters.AddWithValue("@ConfigEmailRecallOption", ConfigEmailRecallOption);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter1", ConfigRecallLetter1);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter2", ConfigRecallLetter2);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter3", ConfigRecallLetter3);
          cmd.Parameters.AddWithValue("@ConfigRecallLetter4", ConfigRecallLetter4);
          cmd.Parameters.AddWithValue("@ConfigRecallFutureDays", ConfigRecallFutureDays);
          cmd.Parameters.AddWithValue("@ConfigRecallPastDays", ConfigRecallPastDays);
          cmd.Parameters.AddWithValue("@ConfigRecallFutureAppt", ConfigRecallFutureAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallFutureNoAppt", ConfigRecallFutureNoAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallPastAppt", ConfigRecallPastAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallPastNoAppt", ConfigRecallPastNoAppt);
          cmd.Parameters.AddWithValue("@ConfigRecallSendDental", ConfigRecallSendDental);
          cmd.Parameters.AddWithValue("@ConfigRecallSendProphy", ConfigRecallSendProphy);

          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            // Zero affected rows is reported as a DBConcurrencyException, the same type
            // DataPortal_Delete throws when it finds nothing to remove.
            if (dr.RecordsAffected == 0)
            {
              throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            }

            if (dr.Read())
            {
              using (BypassPropertyChecks)
              {
              }
            }            
          }
        }
      }
    }

    /// <summary>
    /// Self deletes the <see cref="TConfigRecall"/> object from database.
    /// </summary>
    protected override void DataPortal_DeleteSelf()
    {
      // CSLA calls this when Save runs on an object marked for deletion that is not new. It reuses
      // the criteria-based delete with the object's own ID.
      DataPortal_Delete(new TConfigRecallCriteria(_id));
    }

    /// <summary>
    /// Deletes the <see cref="TConfigRecall"/> object from database, based on given criteria.
    /// </summary>
    /// <param name="criteria">The delete criteria.</param>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TConfigRecallCriteria criteria)
    {
      // As in DataPortal_Fetch, the WHERE text and its parameters come from the same StateBag, so
      // an ID criterion removes at most the one row with that identity value.
      var sql = string.Format("DELETE FROM [dbo].[tConfigRecall] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();

        using (var cmd = new SqlCommand(sql, connection))
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

          // ExecuteNonQuery returns the number of deleted rows. Zero means the row was already
          // gone, and throwing inside the transaction scope rolls back everything that ran in it.
          if (cmd.ExecuteNonQuery() == 0)
          {
            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
          }
        }
      }
    }

    /// <summary>
    /// Maps the information from the <see cref="SafeDataReader"/> to the object.
    /// </summary>
    /// <param name="reader">The data source.</param>
    private void Map(SafeDataReader reader)
    {
      // The bypass block loads the fields without running rules or marking the object dirty.
      // SafeDataReader returns 0 or false for NULL columns instead of throwing, so NULLs in the
      // table load as default values.
      using (BypassPropertyChecks)
      {
        _id = reader.GetInt32("ID");
        _configDefaultRecallOption = reader.GetByte("ConfigDefaultRecallOption");
        _configEmailRecallOption = reader.GetBoolean("ConfigEmailRecallOption");
        _configRecallLetter1 = reader.GetInt32("ConfigRecallLetter1");
        _configRecallLetter2 = reader.GetInt32("ConfigRecallLetter2");
        _configRecallLetter3 = reader.GetInt32("ConfigRecallLetter3");
        _configRecallLetter4 = reader.GetInt32("ConfigRecallLetter4");
        _configRecallFutureDays = reader.GetInt32("ConfigRecallFutureDays");
        _configRecallPastDays = reader.GetInt32("ConfigRecallPastDays");
        _configRecallFutureAppt = reader.GetBoolean("ConfigRecallFutureAppt");
        _configRecallFutureNoAppt = reader.GetBoolean("ConfigRecallFutureNoAppt");
        _configRecallPastAppt = reader.GetBoolean("ConfigRecallPastAppt");
        _configRecallPastNoAppt = reader.GetBoolean("ConfigRecallPastNoAppt");
        _configRecallSendDental = reader.GetBoolean("ConfigRecallSendDental");
        _configRecallSendProphy = reader.GetBoolean("ConfigRecallSendProphy");
      }

      // MarkOld clears IsNew and IsDirty, so a later Save runs DataPortal_Update rather than
      // DataPortal_Insert.
      MarkOld();
    }

    #endregion

    #region ICRUD Support

    /// <summary>
    /// Save runs insert, update or delete through the data portal depending on the object's state,
    /// and it throws when the object is invalid. The object it returns can be a different instance,
    /// so callers should keep the returned reference.
    /// </summary>
    public ICRUD SaveForRecordSetSupport()
    {
      return Save();
    }

    #endregion
  }
}
