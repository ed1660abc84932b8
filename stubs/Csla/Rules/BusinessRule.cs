// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Text;
using Csla.Core;

namespace Csla.Rules
{
    /// <summary>A business (validation) rule attached to a property or to the whole object.</summary>
    public interface IBusinessRule
    {
        string RuleName { get; }
        IPropertyInfo PrimaryProperty { get; }
        List<IPropertyInfo> InputProperties { get; }
        List<IPropertyInfo> AffectedProperties { get; }
        int Priority { get; }
        void Execute(RuleContext context);
    }

    /// <summary>Identifies a rule: its class, its property and the arguments that make it distinct.</summary>
    [Serializable]
    public class RuleUri
    {
        private readonly string _root;
        private readonly SortedDictionary<string, string> _query = new SortedDictionary<string, string>(StringComparer.Ordinal);

        public RuleUri(IBusinessRule rule, IPropertyInfo property)
            : this(TypeName(rule.GetType()), property == null ? "(object)" : property.Name)
        {
        }

        // "Namespace.Outer-Rule<Arg>" for a rule class, without assembly details.
        private static string TypeName(Type type)
        {
            var name = type.IsNested ? TypeName(type.DeclaringType) + "-" + type.Name : type.Namespace + "." + type.Name;
            var tick = name.IndexOf('`');
            if (tick >= 0)
                name = name.Substring(0, tick);
            if (type.IsGenericType)
                name += "<" + string.Join(",", Array.ConvertAll(type.GetGenericArguments(), a => a.Name)) + ">";
            return name;
        }

        public RuleUri(string typeName, string propertyName)
        {
            _root = "rule://" + Uri.EscapeDataString(typeName) + "/" + Uri.EscapeDataString(propertyName);
        }

        public void AddQueryParameter(string key, string value)
        {
            _query[key] = value ?? string.Empty;
        }

        public override string ToString()
        {
            if (_query.Count == 0)
                return _root;
            var sb = new StringBuilder(_root);
            var first = true;
            foreach (var item in _query)
            {
                sb.Append(first ? '?' : '&');
                sb.Append(Uri.EscapeDataString(item.Key)).Append('=').Append(Uri.EscapeDataString(item.Value));
                first = false;
            }
            return sb.ToString();
        }
    }

    /// <summary>The base of the project's and the common business rules.</summary>
    public abstract class BusinessRule : IBusinessRule
    {
        private IPropertyInfo _primaryProperty;
        private RuleUri _ruleUri;

        protected BusinessRule()
            : this(null)
        {
        }

        protected BusinessRule(IPropertyInfo primaryProperty)
        {
            InputProperties = new List<IPropertyInfo>();
            AffectedProperties = new List<IPropertyInfo>();
            PrimaryProperty = primaryProperty;
        }

        /// <summary>The property the rule belongs to; null for an object rule.</summary>
        public virtual IPropertyInfo PrimaryProperty
        {
            get { return _primaryProperty; }
            set
            {
                if (_primaryProperty != null)
                    AffectedProperties.Remove(_primaryProperty);
                _primaryProperty = value;
                if (value != null && !AffectedProperties.Contains(value))
                    AffectedProperties.Insert(0, value);
                _ruleUri = new RuleUri(this, value);
            }
        }

        /// <summary>The properties whose values the rule reads from its context.</summary>
        public List<IPropertyInfo> InputProperties { get; protected set; }

        /// <summary>The properties the rule's results can touch; the primary property first.</summary>
        public List<IPropertyInfo> AffectedProperties { get; private set; }

        public RuleUri RuleUri
        {
            get { return _ruleUri; }
        }

        public string RuleName
        {
            get { return _ruleUri.ToString(); }
        }

        /// <summary>Rules run in ascending priority.</summary>
        public int Priority { get; set; }

        protected virtual void Execute(RuleContext context)
        {
        }

        void IBusinessRule.Execute(RuleContext context)
        {
            Execute(context);
        }

        /// <summary>Reads a property of the target without authorization checks.</summary>
        protected object ReadProperty(object obj, IPropertyInfo propertyInfo)
        {
            return PropertyAccess.Read(obj, propertyInfo);
        }

        /// <summary>Loads a property of the target without authorization checks or rules.</summary>
        protected void LoadProperty(object obj, IPropertyInfo propertyInfo, object value)
        {
            PropertyAccess.Load(obj, propertyInfo, value);
        }
    }

    public enum RuleSeverity
    {
        Error,
        Warning,
        Information,
        Success,
    }

    /// <summary>One outcome a rule reports.</summary>
    internal class RuleResult
    {
        public RuleResult(string ruleName, IPropertyInfo property, string description)
        {
            RuleName = ruleName;
            PrimaryProperty = property;
            Description = description;
            Severity = RuleSeverity.Error;
        }

        public string RuleName { get; private set; }
        public IPropertyInfo PrimaryProperty { get; private set; }
        public string Description { get; private set; }
        public RuleSeverity Severity { get; set; }

        public bool Success
        {
            get { return Severity == RuleSeverity.Success; }
        }
    }

    /// <summary>What a running rule sees: the target, its input values, and where it reports.</summary>
    public class RuleContext
    {
        internal RuleContext(object target, IBusinessRule rule, Dictionary<IPropertyInfo, object> inputs,
            List<RuleResult> results, Dictionary<IPropertyInfo, object> outputs)
        {
            Target = target;
            Rule = rule;
            InputPropertyValues = inputs;
            Results = results;
            OutputPropertyValues = outputs;
        }

        public object Target { get; private set; }
        internal IBusinessRule Rule { get; private set; }
        public Dictionary<IPropertyInfo, object> InputPropertyValues { get; private set; }
        internal Dictionary<IPropertyInfo, object> OutputPropertyValues { get; private set; }
        internal List<RuleResult> Results { get; private set; }

        private void Add(IPropertyInfo property, string description, RuleSeverity severity)
        {
            Results.Add(new RuleResult(Rule.RuleName, property ?? Rule.PrimaryProperty, description) { Severity = severity });
        }

        public void AddErrorResult(string description)
        {
            Add(null, description, RuleSeverity.Error);
        }

        public void AddErrorResult(IPropertyInfo property, string description)
        {
            Add(property, description, RuleSeverity.Error);
        }

        public void AddWarningResult(string description)
        {
            Add(null, description, RuleSeverity.Warning);
        }

        public void AddWarningResult(IPropertyInfo property, string description)
        {
            Add(property, description, RuleSeverity.Warning);
        }

        /// <summary>Sets a property of the target once the rule has finished.</summary>
        public void AddOutValue(IPropertyInfo property, object value)
        {
            OutputPropertyValues[property] = value;
        }

        /// <summary>A context for an inner rule that shares this context's target, inputs and results.</summary>
        public RuleContext GetChainedContext(IBusinessRule innerRule)
        {
            var inputs = new Dictionary<IPropertyInfo, object>(InputPropertyValues);
            if (innerRule.InputProperties != null)
                foreach (var property in innerRule.InputProperties)
                    if (!inputs.ContainsKey(property))
                        inputs[property] = Target == null ? property.DefaultValue : PropertyAccess.Read(Target, property);
            return new RuleContext(Target, innerRule, inputs, Results, OutputPropertyValues);
        }
    }
}
