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
   public class TClinicalCategory : BusinessBase<TClinicalCategory>, ICRUD
   {   
#else
   public class TClinicalCategory : BusinessBase<TClinicalCategory>, ICRUD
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

       public static TClinicalCategory NewTClinicalCategory()
       {
           return DataPortal.Create<TClinicalCategory>();
       }

       public static TClinicalCategory GetByCatID(int catID)
       {
           return DataPortal.Fetch<TClinicalCategory>(new TClinicalCategoryCriteria() { CatID = catID });
       }

       public static void DeleteTClinicalCategory(int catID)
       {
           DataPortal.Delete<TClinicalCategory>(new TClinicalCategoryCriteria() { CatID = catID });
       }

       [RunLocal]
       protected override void DataPortal_Create()
       {
         
            BusinessRules.CheckRules();
       }

       protected void DataPortal_Fetch(TClinicalCategoryCriteria criteria)
       {
           var query = $"SELECT [CatID], [CatParentID], [CatName], [CatMode], [CatActive], [CatTextChangable], [CatWidth], [CatHeight], [CatLocation], [ChangeRequired], [FieldRequired], [dtmodfd] FROM [dbo].[tClinicalCategories] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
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
                            throw new Exception($"The record was not found in 'tClinicalCategories' using the following criteria: {criteria}.");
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
               using (var command = new SqlCommand("INSERT INTO [dbo].[tClinicalCategories] ([CatParentID], [CatName], [CatMode], [CatActive], [CatTextChangable], [CatWidth], [CatHeight], [CatLocation], [ChangeRequired], [FieldRequired], [dtmodfd]) VALUES (@CatParentID, @CatName, @CatMode, @CatActive, @CatTextChangable, @CatWidth, @CatHeight, @CatLocation, @ChangeRequired, @FieldRequired, @dtmodfd); SELECT [CatID] FROM [dbo].[tClinicalCategories] WHERE CatID = SCOPE_IDENTITY()", connection))
               {
                   command.Parameters.AddWithValue("@CatParentID", CatParentID);
                   command.Parameters.AddWithValue("@CatName", CatName);
                   command.Parameters.AddWithValue("@CatMode", CatMode);
                   command.Parameters.AddWithValue("@CatActive", CatActive);
                   command.Parameters.AddWithValue("@CatTextChangable", CatTextChangable);
                   command.Parameters.AddWithValue("@CatWidth", ADOHelper.NullCheck(CatWidth));
                   command.Parameters.AddWithValue("@CatHeight", ADOHelper.NullCheck(CatHeight));
                   command.Parameters.AddWithValue("@CatLocation", ADOHelper.NullCheck(CatLocation));
                   command.Parameters.AddWithValue("@ChangeRequired", ChangeRequired);
                   command.Parameters.AddWithValue("@FieldRequired", FieldRequired);
                   command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

                   using (var reader = new SafeDataReader(command.ExecuteReader()))
                   {
                       if (reader.Read())
                       {
                           using (BypassPropertyChecks)
                           {
                                this._catID = reader.GetInt32("CatID");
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
                using (var command = new SqlCommand("UPDATE [dbo].[tClinicalCategories]  SET [CatParentID] = @CatParentID, [CatName] = @CatName, [CatMode] = @CatMode, [CatActive] = @CatActive, [CatTextChangable] = @CatTextChangable, [CatWidth] = @CatWidth, [CatHeight] = @CatHeight, [CatLocation] = @CatLocation, [ChangeRequired] = @ChangeRequired, [FieldRequired] = @FieldRequired, [dtmodfd] = @dtmodfd WHERE [CatID] = @CatID", connection))
                {
                    command.Parameters.AddWithValue("@CatID", CatID);
                    command.Parameters.AddWithValue("@CatParentID", CatParentID);
                    command.Parameters.AddWithValue("@CatName", CatName);
                    command.Parameters.AddWithValue("@CatMode", CatMode);
                    command.Parameters.AddWithValue("@CatActive", CatActive);
                    command.Parameters.AddWithValue("@CatTextChangable", CatTextChangable);
                    command.Parameters.AddWithValue("@CatWidth", ADOHelper.NullCheck(CatWidth));
                    command.Parameters.AddWithValue("@CatHeight", ADOHelper.NullCheck(CatHeight));
                    command.Parameters.AddWithValue("@CatLocation", ADOHelper.NullCheck(CatLocation));
                    command.Parameters.AddWithValue("@ChangeRequired", ChangeRequired);
                    command.Parameters.AddWithValue("@FieldRequired", FieldRequired);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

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
             DataPortal_Delete(new TClinicalCategoryCriteria(_catID));
           }

            [Transactional(TransactionalTypes.TransactionScope)]
       protected void DataPortal_Delete(TClinicalCategoryCriteria criteria)
       {
           var query = $"DELETE FROM [dbo].[tClinicalCategories] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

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
               this._catID = reader.GetInt32("CatID");
               this._catParentID = reader.GetInt32("CatParentID");
               this._catName = reader.GetString("CatName");
               this._catMode = reader.GetInt32("CatMode");
               this._catActive = reader.GetBoolean("CatActive");
               this._catTextChangable = reader.GetBoolean("CatTextChangable");
               this._catWidth = (reader.IsDBNull("CatWidth") ? (int?)null : reader.GetInt32("CatWidth"));
               this._catHeight = (reader.IsDBNull("CatHeight") ? (int?)null : reader.GetInt32("CatHeight"));
               this._catLocation = (reader.IsDBNull("CatLocation") ? (int?)null : reader.GetInt32("CatLocation"));
               this._changeRequired = reader.GetBoolean("ChangeRequired");
               this._fieldRequired = reader.GetBoolean("FieldRequired");
               this._dtmodfd = reader.GetDateTime("dtmodfd");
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

       private int _catID = _catIDProperty.DefaultValue;
       private int _catParentID = _catParentIDProperty.DefaultValue;
       private string _catName = _catNameProperty.DefaultValue;
       private int _catMode = _catModeProperty.DefaultValue;
       private bool _catActive = _catActiveProperty.DefaultValue;
       private bool _catTextChangable = _catTextChangableProperty.DefaultValue;
       private int? _catWidth = _catWidthProperty.DefaultValue;
       private int? _catHeight = _catHeightProperty.DefaultValue;
       private int? _catLocation = _catLocationProperty.DefaultValue;
       private bool _changeRequired = _changeRequiredProperty.DefaultValue;
       private bool _fieldRequired = _fieldRequiredProperty.DefaultValue;
       private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

       #endregion


       #region Constructors
       private TClinicalCategory() {} // require use of factory method
        internal TClinicalCategory(int catID)
        {
           using(BypassPropertyChecks)
           {
            this._catID = catID;
           }
        }


       internal TClinicalCategory(SafeDataReader reader)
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
             BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_catNameProperty));
             BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_catNameProperty, 50));
        }
       #endregion


           #region Properties

       private static readonly PropertyInfo<int> _catIDProperty = RegisterProperty<int>(p => p.CatID, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int> _catParentIDProperty = RegisterProperty<int>(p => p.CatParentID, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<string> _catNameProperty = RegisterProperty<string>(p => p.CatName, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int> _catModeProperty = RegisterProperty<int>(p => p.CatMode, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<bool> _catActiveProperty = RegisterProperty<bool>(p => p.CatActive, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<bool> _catTextChangableProperty = RegisterProperty<bool>(p => p.CatTextChangable, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int?> _catWidthProperty = RegisterProperty<int?>(p => p.CatWidth, string.Empty, (int?)null, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int?> _catHeightProperty = RegisterProperty<int?>(p => p.CatHeight, string.Empty, (int?)null, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<int?> _catLocationProperty = RegisterProperty<int?>(p => p.CatLocation, string.Empty, (int?)null, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<bool> _changeRequiredProperty = RegisterProperty<bool>(p => p.ChangeRequired, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<bool> _fieldRequiredProperty = RegisterProperty<bool>(p => p.FieldRequired, string.Empty, RelationshipTypes.PrivateField);
       private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);


       [System.ComponentModel.DataObjectField(true, true)]
       public int CatID
       {
           get { return GetProperty(_catIDProperty, _catID); }
           internal set { SetProperty(_catIDProperty, ref _catID, value); }
       }


       public int CatParentID
       {
           get { return GetProperty(_catParentIDProperty, _catParentID); }
           set { SetProperty(_catParentIDProperty, ref _catParentID, value); }
       }


       public string CatName
       {
           get { return GetProperty(_catNameProperty, _catName); }
           set { SetProperty(_catNameProperty, ref _catName, value); }
       }


       public int CatMode
       {
           get { return GetProperty(_catModeProperty, _catMode); }
           set { SetProperty(_catModeProperty, ref _catMode, value); }
       }


       public bool CatActive
       {
           get { return GetProperty(_catActiveProperty, _catActive); }
           set { SetProperty(_catActiveProperty, ref _catActive, value); }
       }


       public bool CatTextChangable
       {
           get { return GetProperty(_catTextChangableProperty, _catTextChangable); }
           set { SetProperty(_catTextChangableProperty, ref _catTextChangable, value); }
       }


       public int? CatWidth
       {
           get { return GetProperty(_catWidthProperty, _catWidth); }
           set { SetProperty(_catWidthProperty, ref _catWidth, value); }
       }


       public int? CatHeight
       {
           get { return GetProperty(_catHeightProperty, _catHeight); }
           set { SetProperty(_catHeightProperty, ref _catHeight, value); }
       }


       public int? CatLocation
       {
           get { return GetProperty(_catLocationProperty, _catLocation); }
           set { SetProperty(_catLocationProperty, ref _catLocation, value); }
       }


       public bool ChangeRequired
       {
           get { return GetProperty(_changeRequiredProperty, _changeRequired); }
           set { SetProperty(_changeRequiredProperty, ref _changeRequired, value); }
       }


       public bool FieldRequired
       {
           get { return GetProperty(_fieldRequiredProperty, _fieldRequired); }
           set { SetProperty(_fieldRequiredProperty, ref _fieldRequired, value); }
       }


       public DateTime Dtmodfd
       {
           get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
           set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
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

        public static bool Exists( TClinicalCategoryCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

       #endregion
    }

}
