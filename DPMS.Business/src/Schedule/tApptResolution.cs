/*
 * Keeps one row of the tApptResolution table, which links an appointment id, a clinical id and a
 * cancel reason id, as an editable CSLA business object. Static factories call the CSLA
 * DataPortal, which runs the matching DataPortal_ method, and each opens its own SqlConnection
 * from ADOHelper.ConnectionString. Map fills the fields from a reader and marks the object old, so
 * saving then updates rather than inserts. The read-only ReasonDesc looks up the text of the
 * cancel reason through TApptCancelReason using the stored reason id.
 */
using System;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;

using System.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule{
  [Serializable]
  public class TApptResolution: BusinessBase<TApptResolution>, ICRUD
  {
    /// <summary>
    /// Holds the last description fetched by ReasonDesc; it is refilled on every read and never
    /// persisted.
    /// </summary>
    string _ReasonDesc;

    /// <summary>
    /// Backing fields start from their registered defaults and are read and written through
    /// GetProperty and SetProperty, since the properties use RelationshipTypes.PrivateField.
    /// </summary>
    private int _resolutionID = _resolutionIDProperty.DefaultValue;
    private int _apptID = _apptIDProperty.DefaultValue;
    private string _clinicalID = _clinicalIDProperty.DefaultValue;
    private int _cancelReasonID = _cancelReasonIDProperty.DefaultValue;
    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

    private static readonly PropertyInfo<int> _resolutionIDProperty = RegisterProperty<int>(p => p.ResolutionID, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _apptIDProperty = RegisterProperty<int>(p => p.ApptID, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<string> _clinicalIDProperty = RegisterProperty<string>(p => p.ClinicalID, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _cancelReasonIDProperty = RegisterProperty<int>(p => p.CancelReasonID, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

    /// <summary>
    /// The DataPortal needs this parameterless constructor; callers use the static factories.
    /// </summary>
    private TApptResolution()
    {
    }

    /// <summary>
    /// Only the key is set and the object stays new, so saving it inserts a row and replaces this
    /// id with the database identity.
    /// </summary>
    internal TApptResolution(int resolutionID)
    {
      using (BypassPropertyChecks)
      {
        _resolutionID = resolutionID;
      }
    }

    /// <summary>
    /// The reader must be positioned on a row with the five columns Map reads by name.
    /// </summary>
    internal TApptResolution(SafeDataReader reader)
    {
      Map(reader);
    }

        /// <summary>
        /// Returning false means AddBusinessRules always registers the ClinicalID rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
    {
      return false;
    }

    protected static void AddObjectAuthorizationRules()
    {
    }

    /// <summary>
    /// Only ClinicalID is validated: it is required and may hold at most 12 characters, so a
    /// 13-character value leaves the object invalid and Save refuses it. The integer ids have no
    /// rules.
    /// </summary>
    protected override void AddBusinessRules()
    {
      base.AddBusinessRules();
      if (AddBusinessValidationRules())
        return;

      BusinessRules.AddRule(new Required(_clinicalIDProperty));
      BusinessRules.AddRule(new MaxLength(_clinicalIDProperty, 12));
    }

    /// <summary>
    /// Each read calls TApptCancelReason.GetByReasonID with the current _cancelReasonID and returns
    /// that object's ReasonDesc. A reason id with no matching record makes that call's failure
    /// surface here.
    /// </summary>
    public string ReasonDesc
    {
      get
      {
        _ReasonDesc = TApptCancelReason.GetByReasonID(_cancelReasonID).ReasonDesc;
        return _ReasonDesc;
      }
    }

    /// <summary>
    /// MessageID-style key: marked as primary key and identity for data binding, with a setter
    /// limited to this assembly.
    /// </summary>
    [System.ComponentModel.DataObjectField(true, true)]
    public int ResolutionID
    {
      get { return GetProperty(_resolutionIDProperty, _resolutionID); }
      internal set { SetProperty(_resolutionIDProperty, ref _resolutionID, value); }
    }

    public int ApptID
    {
      get { return GetProperty(_apptIDProperty, _apptID); }
      set { SetProperty(_apptIDProperty, ref _apptID, value); }
    }

    public string ClinicalID
    {
      get { return GetProperty(_clinicalIDProperty, _clinicalID); }
      set { SetProperty(_clinicalIDProperty, ref _clinicalID, value); }
    }

    public int CancelReasonID
    {
      get { return GetProperty(_cancelReasonIDProperty, _cancelReasonID); }
      set { SetProperty(_cancelReasonIDProperty, ref _cancelReasonID, value); }
    }

    public DateTime Dtmodfd
    {
      get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
      set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    public static TApptResolution NewTApptResolution()
    {
      return DataPortal.Create<TApptResolution>();
    }

    public static TApptResolution GetByResolutionID(int resolutionID)
    {
      return DataPortal.Fetch<TApptResolution>(new TApptResolutionCriteria { ResolutionID = resolutionID });
    }

    public static void DeleteTApptResolution(int resolutionID)
    {
      DataPortal.Delete<TApptResolution>(new TApptResolutionCriteria { ResolutionID = resolutionID });
    }

    public static bool Exists(TApptResolutionCriteria criteria)
    {
      return ExistsCommand.Execute(criteria);
    }

    /// <summary>
    /// Stamps the modification time through the property before the INSERT parameters are built.
    /// </summary>
    private void OnInserting(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
    }

    /// <summary>
    /// Only the modification stamp changes on update; every other column is written back as it
    /// stands.
    /// </summary>
    private void OnUpdating(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
    }

    /// <summary>
    /// Runs locally with no database access; CheckRules leaves a new object invalid until
    /// ClinicalID is set.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create()
    {

      BusinessRules.CheckRules();
    }

    /// <summary>
    /// The WHERE clause and its parameters both come from criteria.StateBag; only the first row is
    /// mapped, and no row means an exception.
    /// </summary>
    protected void DataPortal_Fetch(TApptResolutionCriteria criteria)
    {
      var sql = string.Format("SELECT [ResolutionID], [ApptID], [ClinicalID], [CancelReasonID], [dtmodfd] FROM [dbo].[tApptResolution] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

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
              throw new Exception(string.Format("The record was not found in 'tApptResolution' using the following criteria: {0}.", criteria.ToString()));
            }
          }
        }
      }
    }

    /// <summary>
    /// The insert runs inside a TransactionScope set up by CSLA, so a failure rolls it back.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      var cancel = false;
      OnInserting(ref cancel);
      if(cancel) 
        return;

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        
        // The batch inserts and then selects the new key by SCOPE_IDENTITY, which ignores
        // identities from inserts made by triggers.
        using (var command = new SqlCommand("INSERT INTO [dbo].[tApptResolution] ([ApptID], [ClinicalID], [CancelReasonID], [dtmodfd]) VALUES (@ApptID, @ClinicalID, @CancelReasonID, @dtmodfd); SELECT [ResolutionID] FROM [dbo].[tApptResolution] WHERE ResolutionID = SCOPE_IDENTITY()", connection))
        {
            command.Parameters.AddWithValue("@ApptID", ApptID);
            command.Parameters.AddWithValue("@ClinicalID", ClinicalID);
            command.Parameters.AddWithValue("@CancelReasonID", CancelReasonID);
            command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);


          // A reader is used so the trailing SELECT's row can be read, and that value becomes the
          // object's key.
          using (var dr = new SafeDataReader(command.ExecuteReader()))
          {
            if (dr.Read())
              using (BypassPropertyChecks)
              {
                _resolutionID = dr.GetInt32("ResolutionID");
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
        
        // All columns are rewritten and matched on ResolutionID.
        using (var command = new SqlCommand("UPDATE [dbo].[tApptResolution]  SET [ApptID] = @ApptID, [ClinicalID] = @ClinicalID, [CancelReasonID] = @CancelReasonID, [dtmodfd] = @dtmodfd WHERE [ResolutionID] = @ResolutionID", connection))
        {
            command.Parameters.AddWithValue("@ResolutionID", ResolutionID);
            command.Parameters.AddWithValue("@ApptID", ApptID);
            command.Parameters.AddWithValue("@ClinicalID", ClinicalID);
            command.Parameters.AddWithValue("@CancelReasonID", CancelReasonID);
            command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);


          using (var dr = new SafeDataReader(command.ExecuteReader()))
          {
            // No affected row means the key matched nothing, so the update fails with
            // DBConcurrencyException.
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
    /// Deletes by the current key through the same criteria path as the static
    /// DeleteTApptResolution.
    /// </summary>
    protected override void DataPortal_DeleteSelf()
    {
      DataPortal_Delete(new TApptResolutionCriteria(_resolutionID));
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TApptResolutionCriteria criteria)
    {
      var sql = string.Format("DELETE FROM [dbo].[tApptResolution] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
          using (var command = new SqlCommand(sql, connection))
          {
          command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          // A delete that matches no row throws rather than passing silently.
          var rowsAffected = command.ExecuteNonQuery();
          if (rowsAffected == 0)
            throw new DBConcurrencyException("The entity is out of date on the client. " + 
                                                "Please update the entity and try again. " + 
                                                "This could also be thrown if the sql statement failed to execute.");
        }
      }
    }

    /// <summary>
    /// Reads by column name, with SafeDataReader mapping database nulls to defaults; MarkOld then
    /// makes the object existing and clean.
    /// </summary>
    private void Map(SafeDataReader reader) 
    {
      using (BypassPropertyChecks)
      {
        _resolutionID = reader.GetInt32("ResolutionID");
        _apptID = reader.GetInt32("ApptID");
        _clinicalID = reader.GetString("ClinicalID");
        _cancelReasonID = reader.GetInt32("CancelReasonID");
        _dtmodfd = reader.GetDateTime("dtmodfd");
      }
      MarkOld();
    }


    /// <summary>
    /// Returns the object Save produces, which callers should keep in place of this one.
    /// </summary>
    public ICRUD SaveForRecordSetSupport()
    {
      return Save();
    }
  }
}
