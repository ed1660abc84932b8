// Stand-in for the Csla framework, written from the project's calls.
using System;
using Csla.Core;

namespace Csla.Rules
{
    public enum AuthorizationActions
    {
        WriteProperty,
        ReadProperty,
        ExecuteMethod,
        CreateObject,
        GetObject,
        EditObject,
        DeleteObject,
    }

    /// <summary>A rule that grants or denies an action on an object type, property or method.</summary>
    public interface IAuthorizationRule
    {
        AuthorizationActions Action { get; }
        /// <summary>The property or method; null for an object-level rule.</summary>
        IMemberInfo Element { get; }
        bool CacheResult { get; }
        void Execute(AuthorizationContext context);
    }

    public abstract class AuthorizationRule : IAuthorizationRule
    {
        protected AuthorizationRule(AuthorizationActions action)
        {
            Action = action;
        }

        protected AuthorizationRule(AuthorizationActions action, IMemberInfo element)
        {
            Action = action;
            Element = element;
        }

        public AuthorizationActions Action { get; private set; }
        public IMemberInfo Element { get; private set; }

        /// <summary>Whether a result may be reused; this stand-in evaluates every check anew.</summary>
        public virtual bool CacheResult
        {
            get { return true; }
        }

        /// <summary>Sets context.HasPermission; permission is denied unless the rule grants it.</summary>
        protected abstract void Execute(AuthorizationContext context);

        void IAuthorizationRule.Execute(AuthorizationContext context)
        {
            Execute(context);
        }
    }

    /// <summary>What an authorization rule sees and where it answers.</summary>
    public class AuthorizationContext
    {
        internal AuthorizationContext(IAuthorizationRule rule, object target, Type targetType)
        {
            Rule = rule;
            Target = target;
            TargetType = targetType;
        }

        internal IAuthorizationRule Rule { get; private set; }
        /// <summary>The object checked; null when only its type is checked.</summary>
        public object Target { get; private set; }
        internal Type TargetType { get; private set; }
        public bool HasPermission { get; set; }
    }
}
