// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Csla.Core;

namespace Csla.Rules
{
    /// <summary>
    /// The rules of one object. Rules are kept per type and rule set (AddBusinessRules runs once a
    /// type); the broken rules are kept per object.
    /// </summary>
    [Serializable]
    public class BusinessRules
    {
        private const string DefaultRuleSet = "default";

        private readonly object _target;
        private string _ruleSet = DefaultRuleSet;
        private readonly List<BrokenRule> _brokenRules = new List<BrokenRule>();

        internal BusinessRules(object target)
        {
            _target = target;
        }

        /// <summary>The rule set in use; rules added go into it, checks run its rules.</summary>
        public string RuleSet
        {
            get { return _ruleSet; }
            set { _ruleSet = string.IsNullOrEmpty(value) ? DefaultRuleSet : value; }
        }

        private RuleSetRules Current
        {
            get { return TypeRules.For(_target).Get(_ruleSet); }
        }

        #region Adding rules

        public void AddRule(IBusinessRule rule)
        {
            var set = Current;
            lock (set)
                set.Rules.Add(rule);
        }

        public void AddRule(IAuthorizationRule rule)
        {
            var set = Current;
            lock (set)
                set.AuthorizationRules.Add(rule);
        }

        /// <summary>Adds an object-level authorization rule for a type.</summary>
        public static void AddRule(Type objectType, IAuthorizationRule rule)
        {
            var list = ObjectRules.GetList(objectType);
            lock (list)
                list.Add(rule);
        }

        #endregion

        #region Checking rules

        /// <summary>Runs every rule of the object; returns the names of the properties touched.</summary>
        public List<string> CheckRules()
        {
            var rules = Current.Snapshot();
            return Run(rules);
        }

        /// <summary>
        /// Runs the rules of a property; then, once each, the rules of the properties those rules affect and of the
        /// primary properties of the rules that take this property as an input.
        /// </summary>
        public List<string> CheckRules(IPropertyInfo property)
        {
            var all = Current.Snapshot();
            var rules = all.Where(r => r.PrimaryProperty != null && r.PrimaryProperty.Name == property.Name).ToList();
            var affected = Run(rules);
            if (!affected.Contains(property.Name))
                affected.Insert(0, property.Name);
            var others = rules.SelectMany(r => r.AffectedProperties)
                .Concat(all.Where(r => r.PrimaryProperty != null && r.InputProperties != null && r.InputProperties.Any(i => i.Name == property.Name)).Select(r => r.PrimaryProperty))
                .Select(p => p.Name).Where(n => n != property.Name).Distinct().ToList();
            foreach (var other in others)
            {
                var otherRules = all.Where(r => !(r is CommonRules.Dependency) && r.PrimaryProperty != null && r.PrimaryProperty.Name == other).ToList();
                foreach (var name in Run(otherRules))
                    if (!affected.Contains(name))
                        affected.Add(name);
                if (!affected.Contains(other))
                    affected.Add(other);
            }
            return affected;
        }

        /// <summary>Runs the rules that belong to the object rather than to a property.</summary>
        public List<string> CheckObjectRules()
        {
            return Run(Current.Snapshot().Where(r => r.PrimaryProperty == null).ToList());
        }

        private List<string> Run(List<IBusinessRule> rules)
        {
            var affected = new List<string>();
            foreach (var rule in rules.OrderBy(r => r.Priority))
            {
                var inputs = new Dictionary<IPropertyInfo, object>();
                if (rule.PrimaryProperty != null)
                    inputs[rule.PrimaryProperty] = PropertyAccess.Read(_target, rule.PrimaryProperty);
                if (rule.InputProperties != null)
                    foreach (var input in rule.InputProperties)
                        if (!inputs.ContainsKey(input))
                            inputs[input] = PropertyAccess.Read(_target, input);
                var results = new List<RuleResult>();
                var outputs = new Dictionary<IPropertyInfo, object>();
                var context = new RuleContext(_target, rule, inputs, results, outputs);
                try
                {
                    rule.Execute(context);
                }
                catch (Exception ex)
                {
                    context.AddErrorResult(string.Format("{0}: {1}", rule.RuleName, ex.Message));
                }

                _brokenRules.RemoveAll(b => b.RuleName == rule.RuleName);
                foreach (var result in results.Where(r => !r.Success))
                    _brokenRules.Add(new BrokenRule(rule.RuleName, result.Description,
                        result.PrimaryProperty == null ? null : result.PrimaryProperty.Name, result.Severity));

                foreach (var output in outputs)
                {
                    PropertyAccess.Load(_target, output.Key, output.Value);
                    if (!affected.Contains(output.Key.Name))
                        affected.Add(output.Key.Name);
                }
                foreach (var property in rule.AffectedProperties)
                    if (!affected.Contains(property.Name))
                        affected.Add(property.Name);
            }
            return affected;
        }

        internal object SaveBrokenRules()
        {
            return _brokenRules.ToList();
        }

        internal void RestoreBrokenRules(object saved)
        {
            _brokenRules.Clear();
            _brokenRules.AddRange((List<BrokenRule>)saved);
        }

        public BrokenRulesCollection GetBrokenRules()
        {
            return new BrokenRulesCollection(_brokenRules.ToList());
        }

        /// <summary>True when no rule is broken with error severity.</summary>
        public bool IsValid
        {
            get { return !_brokenRules.Any(r => r.Severity == RuleSeverity.Error); }
        }

        #endregion

        #region Authorization

        /// <summary>Evaluates the rules for an action on a property or method of this object.</summary>
        public bool HasPermission(AuthorizationActions action, IMemberInfo element)
        {
            List<IAuthorizationRule> rules;
            var set = Current;
            if (set.AuthorizationRules.Count == 0)
                return true;
            lock (set)
                rules = set.AuthorizationRules.Where(r => r.Action == action && r.Element != null && r.Element.Name == element.Name).ToList();
            return Evaluate(rules, _target, _target.GetType());
        }

        /// <summary>Evaluates the object-level rules for an action on a type.</summary>
        public static bool HasPermission(AuthorizationActions action, Type objectType)
        {
            return Evaluate(ObjectRules.For(objectType, action), null, objectType);
        }

        /// <summary>Evaluates the object-level rules for an action on an object.</summary>
        public static bool HasPermission(AuthorizationActions action, object obj)
        {
            return Evaluate(ObjectRules.For(obj.GetType(), action), obj, obj.GetType());
        }

        private static bool Evaluate(List<IAuthorizationRule> rules, object target, Type targetType)
        {
            foreach (var rule in rules)
            {
                var context = new AuthorizationContext(rule, target, targetType);
                rule.Execute(context);
                if (!context.HasPermission)
                    return false;
            }
            return true;
        }

        #endregion

        #region Per-type storage

        internal sealed class RuleSetRules
        {
            public readonly List<IBusinessRule> Rules = new List<IBusinessRule>();
            public readonly List<IAuthorizationRule> AuthorizationRules = new List<IAuthorizationRule>();

            public List<IBusinessRule> Snapshot()
            {
                lock (this)
                    return Rules.ToList();
            }
        }

        internal sealed class TypeRules
        {
            private static readonly Dictionary<Type, TypeRules> _types = new Dictionary<Type, TypeRules>();
            private readonly Dictionary<string, RuleSetRules> _sets = new Dictionary<string, RuleSetRules>();
            private volatile bool _initialized;
            private bool _initializing;

            /// <summary>
            /// The rules of the target's type; the first object of a type adds them (other threads
            /// wait until it has finished; the adding object itself sees them as they grow).
            /// </summary>
            public static TypeRules For(object target)
            {
                TypeRules rules;
                lock (_types)
                {
                    if (!_types.TryGetValue(target.GetType(), out rules))
                    {
                        rules = new TypeRules();
                        _types.Add(target.GetType(), rules);
                    }
                }
                if (!rules._initialized)
                {
                    lock (rules)
                    {
                        if (!rules._initialized && !rules._initializing)
                        {
                            rules._initializing = true;
                            try
                            {
                                // The rules go into the rule set the object is using; an object
                                // may switch rule sets while adding them and keeps the last one.
                                var owner = target as IRulesOwner;
                                if (owner != null)
                                    owner.AddRules();
                            }
                            finally
                            {
                                rules._initializing = false;
                                rules._initialized = true;
                            }
                        }
                    }
                }
                return rules;
            }

            public RuleSetRules Get(string ruleSet)
            {
                lock (_sets)
                {
                    RuleSetRules set;
                    if (!_sets.TryGetValue(ruleSet, out set))
                    {
                        set = new RuleSetRules();
                        _sets.Add(ruleSet, set);
                    }
                    return set;
                }
            }
        }

        private static class ObjectRules
        {
            private static readonly Dictionary<Type, List<IAuthorizationRule>> _rules = new Dictionary<Type, List<IAuthorizationRule>>();
            private static readonly HashSet<Type> _initialized = new HashSet<Type>();

            public static List<IAuthorizationRule> GetList(Type type)
            {
                lock (_rules)
                {
                    List<IAuthorizationRule> list;
                    if (!_rules.TryGetValue(type, out list))
                    {
                        list = new List<IAuthorizationRule>();
                        _rules.Add(type, list);
                    }
                    return list;
                }
            }

            /// <summary>The type's object rules for an action; its static AddObjectAuthorizationRules runs first, once.</summary>
            public static List<IAuthorizationRule> For(Type type, AuthorizationActions action)
            {
                // Other threads wait until the type's rules are in.
                lock (_initialized)
                {
                    if (_initialized.Add(type))
                    {
                        for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                        {
                            var method = t.GetMethod("AddObjectAuthorizationRules",
                                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                                null, Type.EmptyTypes, null);
                            if (method != null && !method.ContainsGenericParameters)
                            {
                                method.Invoke(null, null);
                                break;
                            }
                        }
                    }
                }
                var list = GetList(type);
                lock (list)
                    return list.Where(r => r.Action == action).ToList();
            }
        }

        #endregion
    }
}
