using System;
using System.Data;
using System.Data.SqlClient;
using Csla.Serialization;
using Csla.Rules;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
   [Serializable]
#if !SILVERLIGHT && !NETFX_CORE
   public class TClinicalImportance : BusinessBase<TClinicalImportance>, ICRUD
   {   
#else
   public class TClinicalImportance : BusinessBase<TClinicalImportance>, ICRUD
   {
#endif

       protected bool AddBusinessValidationRules()
       {
           return false;
       }
       protected static void AddObjectAuthorizationRules()
       {
       }
       #region Factory Methods

       public static TClinicalImportance NewTClinicalImportance()
       {
           return DataPortal.Create<TClinicalImportance>();
       }

       public static TClinicalImportance GetByImportanceID(int importanceID)
       {
           return DataPortal.Fetch<TClinicalImportance>(new TClinicalImportanceCriteria() { ImportanceID = importanceID });
       }

       public static void DeleteTClinicalImportance(int importanceID)
       {
           DataPortal.Delete<TClinicalImportance>(new TClinicalImportanceCriteria() { ImportanceID = importanceID });
       }

       [RunLocal]
       protected override void DataPortal_Create()
       {
         
            BusinessRules.CheckRules();
       }

       protected void DataPortal_Fetch(TClinicalImportanceCriteria criteria)
       {
           var query = $"SELECT [ImportanceID], [ImportanceDesc], [ImportanceColor], [ImportanceOrder], [dtmodfd], [Translation] FROM [dbo].[tClinicalImportance] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                            throw new Exception($"The record was not found in 'tClinicalImportance' using the following criteria: {criteria}.");
                    }
                }
            }
          }



       [Transactional(TransactionalTypes.TransactionScope)]
       protected override void DataPortal_Insert()
       {
           bool cancel = false;
           OnInserting(ref cancel);
           if (cancel)
               return;

           using (var connection = new SqlConnection(ADOHelper.ConnectionString))
           {
               connection.Open();
               using (var command = new SqlCommand("INSERT INTO [dbo].[tClinicalImportance] ([ImportanceDesc], [ImportanceColor], [ImportanceOrder], [dtmodfd], [Translation]) VALUES (@ImportanceDesc, @ImportanceColor, @ImportanceOrder, @dtmodfd, @Translation); SELECT [ImportanceID] FROM [dbo].[tClinicalImportance] WHERE ImportanceID = SCOPE_IDENTITY()", connection))
               {
                   command.Parameters.AddWithValue("@ImportanceDesc", ImportanceDesc);
                   command.Parameters.AddWithValue("@ImportanceColor", ImportanceColor);
                   command.Parameters.AddWithValue("@ImportanceOrder", ImportanceOrder);
                   command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                   command.Parameters.AddWithValue("@Translation", Translation);

                   using (var reader = new SafeDataReader(command.ExecuteReader()))
                   {
                       if (reader.Read())
                       {
                           using (BypassPropertyChecks)
                           {
                                this._importanceID = reader.GetInt32("ImportanceID");
                           }
                       }
                    }
               }
           }
       }

       [Transactional(TransactionalTypes.TransactionScope)]
       protected override void DataPortal_Update()
       {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel)
                return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("UPDATE [dbo].[tClinicalImportance]  SET [ImportanceDesc] = @ImportanceDesc, [ImportanceColor] = @ImportanceColor, [ImportanceOrder] = @ImportanceOrder, [dtmodfd] = @dtmodfd, [Translation] = @Translation WHERE [ImportanceID] = @ImportanceID", connection))
                {
                    command.Parameters.AddWithValue("@ImportanceID", ImportanceID);
                    command.Parameters.AddWithValue("@ImportanceDesc", ImportanceDesc);
                    command.Parameters.AddWithValue("@ImportanceColor", ImportanceColor);
                    command.Parameters.AddWithValue("@ImportanceOrder", ImportanceOrder);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@Translation", Translation);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        if (reader.Read())
                        {
                             using (BypassPropertyChecks)
                            {
                          }
                        }
                     }
                }
            }
        }

       protected override void DataPortal_DeleteSelf()
           {
             DataPortal_Delete(new TClinicalImportanceCriteria(_importanceID));
           }

            [Transactional(TransactionalTypes.TransactionScope)]
       protected void DataPortal_Delete(TClinicalImportanceCriteria criteria)
       {
           var query = $"DELETE FROM [dbo].[tClinicalImportance] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

           using (var connection = new SqlConnection(ADOHelper.ConnectionString))
           {
               connection.Open();
               using (var command = new SqlCommand(query, connection))
               {
                   command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                   if (command.ExecuteNonQuery() == 0)
                     throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                 }
             }
          }


       private void Map(SafeDataReader reader)
       {
           using (BypassPropertyChecks)
           {
               this._importanceID = reader.GetInt32("ImportanceID");
               this._importanceDesc = reader.GetString("ImportanceDesc");
               this._importanceColor = reader.GetString("ImportanceColor");
               this._importanceOrder = reader.GetInt32("ImportanceOrder");
               this._dtmodfd = reader.GetDateTime("dtmodfd");
               this._translation = reader.GetInt32("Translation");
            }
           MarkOld();
       }
              public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }


       #endregion

       #region Business Methods

       #region [EXTENSION] Business Methods

       #region [EXTENSION] [CallMethods] Business Methods

       #endregion

       #endregion

       #region Private Fields

       private int _importanceID = _importanceIDProperty.DefaultValue;
       private string _importanceDesc = _importanceDescProperty.DefaultValue;
       private string _importanceColor = _importanceColorProperty.DefaultValue;
       private int _importanceOrder = _importanceOrderProperty.DefaultValue;
       private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
       private int _translation = _translationProperty.DefaultValue;

       #endregion


       #region Constructors
       private TClinicalImportance() {} // require use of factory method
        internal TClinicalImportance(int importanceID)
        {
           using(BypassPropertyChecks)
           {
            this._importanceID = importanceID;
           }
        }


       internal TClinicalImportance(SafeDataReader reader)
       {
           Map(reader);
       }
       #endregion
       #region Validation Rules
       protected override void AddBusinessRules()
       {
           base.AddBusinessRules();
                         if(AddBusinessValidationRules())
                         return;
             BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_importanceDescProperty));
             BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_importanceDescProperty, 25));
             BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_importanceColorProperty));
             BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_importanceColorProperty, 25));
        }
       #endregion


           #region Properties

       private static readonly PropertyInfo<int> _importanceIDProperty = RegisterProperty<int>(p => p.ImportanceID, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<string> _importanceDescProperty = RegisterProperty<string>(p => p.ImportanceDesc, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<string> _importanceColorProperty = RegisterProperty<string>(p => p.ImportanceColor, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int> _importanceOrderProperty = RegisterProperty<int>(p => p.ImportanceOrder, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int> _translationProperty = RegisterProperty<int>(p => p.Translation, string.Empty, RelationshipTypes.PrivateField);


       [System.ComponentModel.DataObjectField(true, true)]
       public int ImportanceID
       {
           get { return GetProperty(_importanceIDProperty, _importanceID); }
           internal set { SetProperty(_importanceIDProperty, ref _importanceID, value); }
       }


       public string ImportanceDesc
       {
           get { return GetProperty(_importanceDescProperty, _importanceDesc); }
           set { SetProperty(_importanceDescProperty, ref _importanceDesc, value); }
       }


       public string ImportanceColor
       {
           get { return GetProperty(_importanceColorProperty, _importanceColor); }
           set { SetProperty(_importanceColorProperty, ref _importanceColor, value); }
       }


       public int ImportanceOrder
       {
           get { return GetProperty(_importanceOrderProperty, _importanceOrder); }
           set { SetProperty(_importanceOrderProperty, ref _importanceOrder, value); }
       }


       public DateTime Dtmodfd
       {
           get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
           set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
       }


       public int Translation
       {
           get { return GetProperty(_translationProperty, _translation); }
           set { SetProperty(_translationProperty, ref _translation, value); }
       }
       #endregion
        #region [EXTENSION] Methods

        #endregion
        #region [EXTENSION] StaticMethods

        #endregion
        #region Methods

        #region [EXTENSION] StaticMethods
        #endregion


        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region ExistsCommand

        public static bool Exists( TClinicalImportanceCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

       #endregion
    }

}
