// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Linq.Expressions;
using System.Security;
using Csla.Core;
using Csla.Rules;

namespace Csla
{
    /// <summary>The editable root or child business object of type T.</summary>
    [Serializable]
    public abstract class BusinessBase<T> : Core.BusinessBase, ISavable, ICloneable
        where T : BusinessBase<T>
    {
        protected BusinessBase()
        {
        }

        #region Registration

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, null, default(P), false, RelationshipTypes.None);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, default(P), false, RelationshipTypes.None);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, RelationshipTypes relationship)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, null, default(P), false, relationship);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName, RelationshipTypes relationship)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, default(P), false, relationship);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName, P defaultValue)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, defaultValue, true, RelationshipTypes.None);
        }

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression, string friendlyName, P defaultValue, RelationshipTypes relationship)
        {
            return Registration.Register<T, P>(propertyLambdaExpression, friendlyName, defaultValue, true, relationship);
        }

        protected static MethodInfo RegisterMethod(Type objectType, string methodName)
        {
            if (objectType.GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) == null)
                throw new ArgumentException(string.Format("{0} has no method {1}.", objectType.Name, methodName));
            return new MethodInfo(methodName);
        }

        #endregion

        #region Save and clone

        /// <summary>
        /// Writes the object through the data portal: insert when new, update when old, delete
        /// when marked deleted. A clean object is returned unchanged.
        /// </summary>
        public virtual T Save()
        {
            if (IsChild)
                throw new InvalidOperationException("A child object can not be saved directly; save its parent.");
            if (IsBusy)
                throw new InvalidOperationException("The object is busy and can not be saved.");
            if (!IsValid && !IsDeleted)
                throw new ValidationException("Object is not valid and can not be saved: " + BrokenRulesCollection.ToString());
            if (!IsDirty)
                return (T)this;
            var action = IsDeleted ? AuthorizationActions.DeleteObject
                : IsNew ? AuthorizationActions.CreateObject : AuthorizationActions.EditObject;
            if (!BusinessRules.HasPermission(action, this))
                throw new SecurityException(string.Format("User not authorized to {0} object type {1}", action, GetType().Name));
            return DataPortal.Update((T)this);
        }

        object ISavable.Save()
        {
            return Save();
        }

        public virtual T Clone()
        {
            return (T)GetClone();
        }

        object ICloneable.Clone()
        {
            return GetClone();
        }

        #endregion
    }
}
