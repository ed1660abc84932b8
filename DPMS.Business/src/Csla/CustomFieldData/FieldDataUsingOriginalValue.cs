/*
 * Tracks dirtiness for CSLA managed fields by comparing the current value with an original
 * captured the first time Value is set and again on every MarkClean. Once a value has been set,
 * IsDirty asks HasValueChanged instead of the base flag. One subclass stores the original value
 * itself. The other stores only its hash code, with 0 for null.
 * PropertyInformationUsingOriginalValue picks the subclass for each property when CSLA asks it for
 * new field data.
 */
namespace Csla.CustomFieldData
{
	using System;
	using Csla.Core;

	[Serializable]
	public abstract class FieldDataUsingOriginalValue<T, TOriginal> : Csla.Core.FieldManager.FieldData<T>
	{
		protected FieldDataUsingOriginalValue(String name) : base(name) { }

		/// <summary>
		/// After the base resets its flag, the current value becomes the new baseline, so later
		/// edits are compared against the clean state.
		/// </summary>
		public override void MarkClean()
		{
			base.MarkClean();
			SetOriginalValue(this.Value);
		}

        /// <summary>
        /// Flips to true only on the first assignment; until then IsDirty falls back to the base
        /// flag.
        /// </summary>
        bool HasBeenSet { get; set; } = false;

		public override Boolean IsDirty
		{
			get
			{
                if (HasBeenSet)
                {
                    return this.HasValueChanged();
                }
                
                return base.IsDirty;
			}
		}

        protected TOriginal OriginalValue  { get; set; }

        public override T Value
        {
            get
            {
                return base.Value;
            }

            set
            {
                // The first assignment records the incoming value as the original, so loading 5
                // into a fresh field leaves IsDirty false, while a later assignment of 7 makes it
                // true.
                if(!HasBeenSet)
                {
                    SetOriginalValue(value);
                    HasBeenSet = true;
                }
                base.Value = value;
            }
        }

        protected abstract Boolean HasValueChanged();
        protected abstract void SetOriginalValue(T value);
    }

    [Serializable]
	public sealed class FieldDataUsingOriginalValueViaDuplicate<T> : FieldDataUsingOriginalValue<T, T>
	{
		public FieldDataUsingOriginalValueViaDuplicate(String name) : base(name) { }

        protected override bool HasValueChanged()
        {
            var hasValueChanged = false;
            if (typeof(T).IsValueType)
            {
                // Value types are compared by Equals after boxing, so an int going from 3 to 4
                // reads as changed.
                hasValueChanged = !this.OriginalValue.Equals(this.Value);
            }
            else
            {
                var originalIsSet = !(this.OriginalValue == null);
                var valueIsSet = !(this.Value == null);
                // A change between null and non-null counts as a change without any equality
                // check.
                if(originalIsSet != valueIsSet)
                {
                    hasValueChanged = true;
                    return hasValueChanged;
                }

                if (originalIsSet && valueIsSet) {
                    // A child that tracks its own status reports its own dirtiness rather than
                    // being compared with the stored reference.
                    var trackStatusImpl = this.Value as ITrackStatus;
                    if (trackStatusImpl != null)
                    {
                        hasValueChanged = trackStatusImpl.IsDirty;
                    }
                    else
                    {
                        hasValueChanged = !this.OriginalValue.Equals(this.Value);
                    }
				}
			}

			return hasValueChanged;
        }

        protected override void SetOriginalValue(T value)
        {
            this.OriginalValue = value;
        }
    }

    [Serializable]
    public sealed class FieldDataUsingOriginalValueViaHashCode<T> : FieldDataUsingOriginalValue<T, Int32>
	{
		public FieldDataUsingOriginalValueViaHashCode(String name) : base(name) { }

        protected override bool HasValueChanged()
        {
            var hasValueChanged = false;
            if (typeof(T).IsValueType)
            {
                // Only hash codes are compared, so any value whose hash equals the stored one
                // reads as unchanged.
                hasValueChanged = !(this.OriginalValue == this.Value.GetHashCode());
            }
            else
            {
                var trackStatusImpl = this.Value as ITrackStatus;
                if (trackStatusImpl != null)
                {
                    hasValueChanged = trackStatusImpl.IsDirty;
                }
                else
                {
                    // A null value is matched against 0, the code SetOriginalValue stores for a
                    // null original.
                    hasValueChanged = (this.Value != null ? !(this.OriginalValue == this.Value.GetHashCode()) : this.OriginalValue != 0);
                }
            }

            return hasValueChanged;
        }

        protected override void SetOriginalValue(T value)
        {
            this.OriginalValue = (value != null ? value.GetHashCode() : 0);
        }
    }

    // PropertyInfo<T>
    public sealed class PropertyInformationUsingOriginalValue<T> : PropertyInfo<T>
	{
		public PropertyInformationUsingOriginalValue(Type containingType, String name) : base(name)
		{
			this.ContainingType = containingType;
		}

		public PropertyInformationUsingOriginalValue(Type containingType, String name, String friendlyName) : base(name, friendlyName)
		{
			this.ContainingType = containingType;
		}

		public PropertyInformationUsingOriginalValue(Type containingType, String name, String friendlyName, RelationshipTypes relationship) : base(name, friendlyName, relationship)
		{
			this.ContainingType = containingType;
		}

		public PropertyInformationUsingOriginalValue(Type containingType, String name, String friendlyName, T defaultValue) : base(name, friendlyName, defaultValue)
		{
			this.ContainingType = containingType;
		}

		public PropertyInformationUsingOriginalValue(Type containingType, String name, String friendlyName, T defaultValue, RelationshipTypes relationship) : base(name, friendlyName, defaultValue, relationship)
		{
			this.ContainingType = containingType;
		}

		protected override Csla.Core.FieldManager.IFieldData NewFieldData(String name)
		{
			// True when T is string or a type string can be assigned to, such as object. Those get
			// the hash variant, while int or a business class gets the duplicate variant.
			var acceptsString = typeof(T).IsAssignableFrom(typeof(String));
			if (!acceptsString)
			{
				return new FieldDataUsingOriginalValueViaDuplicate<T>(name);
			}
			else
			{
				return new FieldDataUsingOriginalValueViaHashCode<T>(name);
			}
		}

		private Type ContainingType { get; set; }
	}
}
