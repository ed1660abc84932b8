// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Linq.Expressions;
using Csla.Core.FieldManager;
using Csla.Rules;

namespace Csla.Core
{
    /// <summary>Registers properties and methods of a business type from lambda expressions.</summary>
    internal static class Registration
    {
        public static string NameOf<T>(Expression<Func<T, object>> propertyLambda)
        {
            Expression body = propertyLambda.Body;
            var unary = body as UnaryExpression;
            if (unary != null)
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression must name a property, as in p => p.Name.");
            return member.Member.Name;
        }

        public static PropertyInfo<P> Register<T, P>(Expression<Func<T, object>> propertyLambda, string friendlyName, P defaultValue, bool hasDefault, RelationshipTypes relationship)
        {
            var name = NameOf(propertyLambda);
            var info = hasDefault
                ? new PropertyInfo<P>(name, friendlyName, defaultValue, relationship)
                : new PropertyInfo<P>(name, friendlyName, relationship);
            return PropertyInfoManager.Register(typeof(T), info);
        }

        public static P Register<P>(Type objectType, P info) where P : IPropertyInfo
        {
            return PropertyInfoManager.Register(objectType, info);
        }
    }

    /// <summary>An object whose type has business rules.</summary>
    internal interface IRulesOwner
    {
        BusinessRules Rules { get; }
        void AddRules();
    }
}
