/*
 * Keeps one row of the tApptMessage table as an editable CSLA business object: a message text,
 * three display lines, a creation time, a deleted flag and a modification stamp. The static
 * factories hand work to the CSLA DataPortal, which calls the matching DataPortal_ method, and
 * each of those opens its own SqlConnection from ADOHelper.ConnectionString. Fetching and the
 * reader constructor both go through Map, which fills the backing fields and marks the object old,
 * so a later Save runs the UPDATE path rather than the INSERT. Insert and update first run their
 * hooks to stamp times, then send every field as a SQL parameter.
 */
using DPMS.Business.Extensions;
using System;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;

using System.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule{
  /// <summary>
  /// Serializable is needed so the DataPortal can carry the object between client and server.
  /// </summary>
  [Serializable]
  public class TApptMessage: BusinessBase<TApptMessage>, ICRUD
  {
    /// <summary>
    /// Backing fields start from their registered property defaults; because the properties are
    /// registered with RelationshipTypes.PrivateField, GetProperty and SetProperty read and write
    /// these fields rather than CSLA's field manager.
    /// </summary>
    private int _messageID = _messageIDProperty.DefaultValue;
    private string _messageText = _messageTextProperty.DefaultValue;
    private string _firstLine = _firstLineProperty.DefaultValue;
    private string _secondLine = _secondLineProperty.DefaultValue;
    private string _thirdLine = _thirdLineProperty.DefaultValue;
    private DateTime _dateCreated = _dateCreatedProperty.DefaultValue;
    private bool _messageDeleted = _messageDeletedProperty.DefaultValue;
    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

    /// <summary>
    /// Registration ties each PropertyInfo to its property for rules and change tracking; the
    /// friendly name is left empty.
    /// </summary>
    private static readonly PropertyInfo<int> _messageIDProperty = RegisterProperty<int>(p => p.MessageID, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<string> _messageTextProperty = RegisterProperty<string>(p => p.MessageText, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<string> _firstLineProperty = RegisterProperty<string>(p => p.FirstLine, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<string> _secondLineProperty = RegisterProperty<string>(p => p.SecondLine, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<string> _thirdLineProperty = RegisterProperty<string>(p => p.ThirdLine, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<DateTime> _dateCreatedProperty = RegisterProperty<DateTime>(p => p.DateCreated, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _messageDeletedProperty = RegisterProperty<bool>(p => p.MessageDeleted, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

    /// <summary>
    /// The DataPortal needs this parameterless constructor; callers go through the static factories
    /// instead.
    /// </summary>
    private TApptMessage()
    {
    }

    /// <summary>
    /// Only the key is set and MarkOld is not called, so the object stays new; saving it runs
    /// DataPortal_Insert, which overwrites this id with the identity value the database returns.
    /// </summary>
    internal TApptMessage(int messageID)
    {
      using (BypassPropertyChecks)
      {
        _messageID = messageID;
      }
    }

    /// <summary>
    /// The reader must be positioned on a row holding all eight columns that Map reads by name.
    /// </summary>
    internal TApptMessage(SafeDataReader reader)
    {
      Map(reader);
    }

    /// <summary>
    /// Because this returns false, AddBusinessRules always goes on to register the length and
    /// required rules.
    /// </summary>
    protected bool AddBusinessValidationRules()
    {
      return false;
    }

    protected static void AddObjectAuthorizationRules()
    {
    }

    /// <summary>
    /// Each of the four text properties is required and capped at 25 characters. For example, a
    /// FirstLine of 26 characters, or an empty one, breaks a rule, IsValid becomes false and Save
    /// refuses the object.
    /// </summary>
    protected override void AddBusinessRules()
    {
      base.AddBusinessRules();
      if (AddBusinessValidationRules())
        return;

      BusinessRules.AddRule(new Required(_messageTextProperty));
      BusinessRules.AddRule(new MaxLength(_messageTextProperty, 25));
      BusinessRules.AddRule(new Required(_firstLineProperty));
      BusinessRules.AddRule(new MaxLength(_firstLineProperty, 25));
      BusinessRules.AddRule(new Required(_secondLineProperty));
      BusinessRules.AddRule(new MaxLength(_secondLineProperty, 25));
      BusinessRules.AddRule(new Required(_thirdLineProperty));
      BusinessRules.AddRule(new MaxLength(_thirdLineProperty, 25));
    }

    /// <summary>
    /// Marks MessageID as the primary key and identity column for data-binding tools; the internal
    /// setter keeps the key out of reach of code outside this assembly.
    /// </summary>
    [System.ComponentModel.DataObjectField(true, true)]
    public int MessageID
    {
      get { return GetProperty(_messageIDProperty, _messageID); }
      internal set { SetProperty(_messageIDProperty, ref _messageID, value); }
    }

    public string MessageText
    {
      get { return GetProperty(_messageTextProperty, _messageText); }
      set { SetProperty(_messageTextProperty, ref _messageText, value); }
    }

    public string FirstLine
    {
      get { return GetProperty(_firstLineProperty, _firstLine); }
      set { SetProperty(_firstLineProperty, ref _firstLine, value); }
    }

    public string SecondLine
    {
      get { return GetProperty(_secondLineProperty, _secondLine); }
      set { SetProperty(_secondLineProperty, ref _secondLine, value); }
    }

    public string ThirdLine
    {
      get { return GetProperty(_thirdLineProperty, _thirdLine); }
      set { SetProperty(_thirdLineProperty, ref _thirdLine, value); }
    }

    /// <summary>
    /// The public setter has no lasting effect on a new object, because OnInserting overwrites this
    /// value just before the INSERT.
    /// </summary>
    public DateTime DateCreated
    {
      get { return GetProperty(_dateCreatedProperty, _dateCreated); }
      set { SetProperty(_dateCreatedProperty, ref _dateCreated, value); }
    }

    /// <summary>
    /// Fetching does not filter on this flag, so rows flagged as deleted still load.
    /// </summary>
    public bool MessageDeleted
    {
      get { return GetProperty(_messageDeletedProperty, _messageDeleted); }
      set { SetProperty(_messageDeletedProperty, ref _messageDeleted, value); }
    }

    public DateTime Dtmodfd
    {
      get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
      set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    public static TApptMessage NewTApptMessage()
    {
      return DataPortal.Create<TApptMessage>();
    }

    public static TApptMessage GetByMessageID(int messageID)
    {
      return DataPortal.Fetch<TApptMessage>(new TApptMessageCriteria { MessageID = messageID });
    }

    public static void DeleteTApptMessage(int messageID)
    {
      DataPortal.Delete<TApptMessage>(new TApptMessageCriteria { MessageID = messageID });
    }

    public static bool Exists(TApptMessageCriteria criteria)
    {
      return ExistsCommand.Execute(criteria);
    }

    /// <summary>
    /// Sets the values through the properties before the command is built, so the INSERT parameters
    /// carry the new stamps and a cleared deleted flag.
    /// </summary>
    private void OnInserting(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
      DateCreated = DateTimer.Now;
      MessageDeleted = false;
    }

    /// <summary>
    /// Only the modification stamp is refreshed; DateCreated keeps its loaded value and is written
    /// back unchanged by the UPDATE.
    /// </summary>
    private void OnUpdating(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
    }

    /// <summary>
    /// RunLocal keeps creation on the caller's side without a database trip. CheckRules then
    /// evaluates every rule at once, so a new object is invalid until its four text lines are
    /// filled in.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create()
    {

      BusinessRules.CheckRules();
    }

    /// <summary>
    /// The WHERE clause and its parameter values both come from criteria.StateBag, so they have to
    /// stay paired. Only the first returned row is mapped.
    /// </summary>
    protected void DataPortal_Fetch(TApptMessageCriteria criteria)
    {
      var sql = string.Format("SELECT [MessageID], [MessageText], [FirstLine], [SecondLine], [ThirdLine], [DateCreated], [MessageDeleted], [dtmodfd] FROM [dbo].[tApptMessage] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        using (var command = new SqlCommand(sql, connection))
        {
          command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          using (var dr = new SafeDataReader(command.ExecuteReader()))
          {
            if (dr.Read())
            {
              Map(dr);
            }
            else
            {
              // A fetch that returns no row ends in a plain Exception naming the criteria, never
              // in a null object.
              throw new Exception(string.Format("The record was not found in 'tApptMessage' using the following criteria: {0}.", criteria.ToString()));
            }
          }
        }
      }
    }

    /// <summary>
    /// TransactionScope makes CSLA wrap the insert in an ambient transaction, which rolls back if
    /// any step throws.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      var cancel = false;
      // The hook has to run before the parameters are read, or the row would be stored without its
      // stamps.
      OnInserting(ref cancel);
      if(cancel) 
        return;

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        
        // The batch inserts the row and then selects its key. SCOPE_IDENTITY returns only the
        // identity generated in this scope, so identities from inserts made by triggers are not
        // picked up.
        using (var command = new SqlCommand("INSERT INTO [dbo].[tApptMessage] ([MessageText], [FirstLine], [SecondLine], [ThirdLine], [DateCreated], [MessageDeleted], [dtmodfd]) VALUES (@MessageText, @FirstLine, @SecondLine, @ThirdLine, @DateCreated, @MessageDeleted, @dtmodfd); SELECT [MessageID] FROM [dbo].[tApptMessage] WHERE MessageID = SCOPE_IDENTITY()", connection))
        {
            command.Parameters.AddWithValue("@MessageText", MessageText);
            command.Parameters.AddWithValue("@FirstLine", FirstLine);
            command.Parameters.AddWithValue("@SecondLine", SecondLine);
            command.Parameters.AddWithValue("@ThirdLine", ThirdLine);
            command.Parameters.AddWithValue("@DateCreated", DateCreated);
            command.Parameters.AddWithValue("@MessageDeleted", MessageDeleted);
            command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);


          // ExecuteReader is used instead of ExecuteNonQuery so the row from the trailing SELECT
          // can be read.
          using (var dr = new SafeDataReader(command.ExecuteReader()))
          {
            if (dr.Read())
              using (BypassPropertyChecks)
              {
                // The identity value read back becomes the object's key, which later updates and
                // DeleteSelf rely on.
                _messageID = dr.GetInt32("MessageID");
              }
          }
        }
      }
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
      var cancel = false;
      OnUpdating(ref cancel);
      if (cancel)
        return;

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        
        // Every column is rewritten from the current property values, and only the row whose key
        // matches is affected.
        using (var command = new SqlCommand("UPDATE [dbo].[tApptMessage]  SET [MessageText] = @MessageText, [FirstLine] = @FirstLine, [SecondLine] = @SecondLine, [ThirdLine] = @ThirdLine, [DateCreated] = @DateCreated, [MessageDeleted] = @MessageDeleted, [dtmodfd] = @dtmodfd WHERE [MessageID] = @MessageID", connection))
        {
            command.Parameters.AddWithValue("@MessageID", MessageID);
            command.Parameters.AddWithValue("@MessageText", MessageText);
            command.Parameters.AddWithValue("@FirstLine", FirstLine);
            command.Parameters.AddWithValue("@SecondLine", SecondLine);
            command.Parameters.AddWithValue("@ThirdLine", ThirdLine);
            command.Parameters.AddWithValue("@DateCreated", DateCreated);
            command.Parameters.AddWithValue("@MessageDeleted", MessageDeleted);
            command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);


          using (var dr = new SafeDataReader(command.ExecuteReader()))
          {
            // Zero rows affected means no row had this MessageID, for example because it was
            // deleted after the fetch, so the save fails with DBConcurrencyException.
            if(dr.RecordsAffected == 0)
              throw new DBConcurrencyException("The entity is out of date on the client. " + "Please update the entity and try again. " + "This could also be thrown if the sql statement failed to execute.");

            if (dr.Read())
              using (BypassPropertyChecks)
              {
              }
          }
        }
      }
    }

    /// <summary>
    /// Deletes the row by the object's current key through the same criteria path as the static
    /// DeleteTApptMessage.
    /// </summary>
    protected override void DataPortal_DeleteSelf()
    {
      DataPortal_Delete(new TApptMessageCriteria(_messageID));
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TApptMessageCriteria criteria)
    {
      // As in the fetch, the WHERE text and its parameters both come from the criteria's StateBag.
      var sql = string.Format("DELETE FROM [dbo].[tApptMessage] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
          using (var command = new SqlCommand(sql, connection))
          {
          command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          var rowsAffected = command.ExecuteNonQuery();
          // A delete that matches no row throws, so deleting an id that no longer exists is
          // reported rather than ignored.
          if (rowsAffected == 0)
            throw new DBConcurrencyException("The entity is out of date on the client. " + 
                                                "Please update the entity and try again. " + 
                                                "This could also be thrown if the sql statement failed to execute.");
        }
      }
    }

    /// <summary>
    /// Columns are read by name, and SafeDataReader turns database nulls into default values
    /// instead of throwing. MarkOld afterwards clears the new and dirty state, so a later Save
    /// without edits does not write.
    /// </summary>
    private void Map(SafeDataReader reader) 
    {
      using (BypassPropertyChecks)
      {
        _messageID = reader.GetInt32("MessageID");
        _messageText = reader.GetString("MessageText");
        _firstLine = reader.GetString("FirstLine");
        _secondLine = reader.GetString("SecondLine");
        _thirdLine = reader.GetString("ThirdLine");
        _dateCreated = reader.GetDateTime("DateCreated");
        _messageDeleted = reader.GetBoolean("MessageDeleted");
        _dtmodfd = reader.GetDateTime("dtmodfd");
      }
      MarkOld();
    }


    /// <summary>
    /// Implements ICRUD by returning the object that Save hands back, which callers should use in
    /// place of this instance.
    /// </summary>
    public ICRUD SaveForRecordSetSupport()
    {
      return Save();
    }
  }
}
