using System;
using System.Linq.Expressions;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Security;
using Csla.Serialization;
using ToothCharting.Library;
using DPMS.Business;
using DPMS.Business.Maint;


namespace DPMS.Business.Treatment
{
    /// <summary>
    /// ToothDescriptor (Editable Root).<br/>
    /// This is a generated <see cref="ToothDescriptor"/> business object.
    /// </summary>
    public partial class ToothDescriptor
    {

        #region Business Properties and Methods

        //declare members
        private int _toothDescriptorID = _toothDescriptorIDProperty.DefaultValue;
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        private string _toothNum = _toothNumProperty.DefaultValue;
        private int _descriptorType = _descriptorTypeProperty.DefaultValue;
        private decimal _movement = _movementProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        private string _surfaceString = _surfaceStringProperty.DefaultValue;

        //names
        private static readonly PropertyInfo<int> _toothDescriptorIDProperty = RegisterProperty<int>(p => p.ToothDescriptorID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _toothNumProperty = RegisterProperty<string>(p => p.ToothNum, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _descriptorTypeProperty = RegisterProperty<int>(p => p.DescriptorType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _movementProperty = RegisterProperty<decimal>(p => p.Movement, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _surfaceStringProperty = RegisterProperty<string>(p => p.SurfaceString, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// Set private constructor to enforce use of factory methods.
        /// </summary>
        private ToothDescriptor() { }

        /// <summary>
        /// Initializes the object before the .NET framework starts calling its properties.
        /// </summary>
        /// <param name="toothDescriptorID">The ToothDescriptorID</param>
        internal ToothDescriptor(Int32 toothDescriptorID)
        {
            using (BypassPropertyChecks)
            {
                _toothDescriptorID = toothDescriptorID;
            }
        }

        /// <summary>
        /// Initializes the object before the .NET framework starts calling its properties.
        /// </summary>
        /// <param name="reader">The reader containing the data.</param>
        internal ToothDescriptor(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation Rules

        /// <inheritdoc />
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // If the user had specified their own business rules, don't add the generated rules.
            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_toothNumProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_toothNumProperty, 5));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_surfaceStringProperty, 10));
        }
        #endregion

        #region Properties
  

        /// <summary>
        /// Gets the ToothDescriptorID.
        /// </summary>
        /// <value>The ToothDescriptorID value.</value>
        [System.ComponentModel.DataObjectField(true, true)]
        public Int32 ToothDescriptorID
        {
            get { return GetProperty(_toothDescriptorIDProperty, _toothDescriptorID); }
            internal set { SetProperty(_toothDescriptorIDProperty, ref _toothDescriptorID, value); }
        }

        /// <summary>
        /// Gets or sets the PatsNumber.
        /// </summary>
        /// <value>The PatsNumber.</value>
        public Int32 PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }

        /// <summary>
        /// Gets or sets the ToothNum.
        /// </summary>
        /// <value>The ToothNum.</value>
        public String ToothNum
        {
            get { return GetProperty(_toothNumProperty, _toothNum); }
            set { SetProperty(_toothNumProperty, ref _toothNum, value); }
        }

        /// <summary>
        /// Gets or sets the DescriptorType.
        /// </summary>
        /// <value>The DescriptorType.</value>
        public ToothDescriptorType DescriptorType
        {
            get { return (ToothDescriptorType)GetProperty(_descriptorTypeProperty, _descriptorType); }
            set { SetProperty(_descriptorTypeProperty, ref _descriptorType, (int) value); }
        }

        /// <summary>
        /// Gets or sets the Movement.
        /// </summary>
        /// <value>The Movement.</value>
        public float Movement
        {
            get { return (float)GetProperty(_movementProperty, _movement); }
            set { SetProperty(_movementProperty, ref _movement, (decimal) value); }
        }

        /// <summary>
        /// Gets or sets the OfficeID.
        /// </summary>
        /// <value>The OfficeID.</value>
        public Int32 OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Gets or sets the SurfaceString.
        /// </summary>
        /// <value>The SurfaceString.</value>
        public String SurfaceString
        {
            get { return GetProperty(_surfaceStringProperty, _surfaceString); }
            set { SetProperty(_surfaceStringProperty, ref _surfaceString, value); }
        }

        #endregion

        #region  Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="ToothDescriptor"/> object, that is a child of the parent Csla.BusinessBase`1.
        /// </summary>
        /// <returns>A reference to the created <see cref="ToothDescriptor"/> object.</returns>
        public static ToothDescriptor NewToothDescriptor()
        {
            return DataPortal.Create<ToothDescriptor>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="ToothDescriptor"/> object, based on given parameters.
        /// </summary>
        /// <param name="toothDescriptorID">The ToothDescriptorID parameter of the ToothDescriptor to fetch.</param>
        /// <returns>A reference to the fetched <see cref="ToothDescriptor"/> object.</returns>
        public static ToothDescriptor GetByToothDescriptorID(Int32 toothDescriptorID)
        {
            return DataPortal.Fetch<ToothDescriptor>(new ToothDescriptorCriteria
            {
                ToothDescriptorID = toothDescriptorID
            });
        }

        #endregion

        #region  Factory Methods

        /// <summary>
        /// Factory method. Deletes a specific <see cref="ToothDescriptor"/> object.
        /// </summary>
        /// <param name="toothDescriptorID">The toothDescriptorID of the Toothdescriptor to delete.</param>
        public static void DeleteToothDescriptor(Int32 toothDescriptorID)
        {
            DataPortal.Delete<ToothDescriptor>(new ToothDescriptorCriteria
            {
                ToothDescriptorID = toothDescriptorID
            });
        }

        #endregion

        #region DataPortal Hooks

        /// <summary>
        /// Occurs before the default values of a new object are loaded.
        /// </summary>
        private void OnCreating(ref bool cancel)
        {
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Occurs after setting query parameters and before the data insert.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            OfficeID = TConfig.Current.OfficeId;
        }

        #endregion
        #region Exists Command

        /// <summary>
        /// Determines if a Csla.BusinessBase`1 exists using criteria.
        /// </summary>
        /// <param name="criteria">The primary key of the ToothDescriptor to check.</param>
        /// <returns><c>true</c> if the object exists; otherwise <c>false</c>.</returns>
        public static bool Exists(ToothDescriptorCriteria criteria)
        {
            return ExistsCommand.Execute<ToothDescriptorCriteria>(criteria);
        }


        #endregion
    }
}
