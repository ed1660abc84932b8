// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Csla.Core;

namespace Csla.Rules
{
    /// <summary>A rule that currently fails for an object.</summary>
    [Serializable]
    public class BrokenRule
    {
        internal BrokenRule(string ruleName, string description, string property, RuleSeverity severity)
        {
            RuleName = ruleName;
            Description = description;
            Property = property;
            Severity = severity;
        }

        public string RuleName { get; private set; }
        public string Description { get; private set; }
        /// <summary>The name of the property the rule failed for; null for an object rule.</summary>
        public string Property { get; private set; }
        public RuleSeverity Severity { get; private set; }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>The rules that currently fail for an object.</summary>
    [Serializable]
    public class BrokenRulesCollection : ReadOnlyCollection<BrokenRule>
    {
        internal BrokenRulesCollection(IList<BrokenRule> list)
            : base(list)
        {
        }

        public int ErrorCount
        {
            get { return this.Count(r => r.Severity == RuleSeverity.Error); }
        }

        internal BrokenRule GetFirstBrokenRule(string propertyName)
        {
            return GetFirstMessage(propertyName, RuleSeverity.Error);
        }

        public BrokenRule GetFirstMessage(string propertyName, RuleSeverity severity)
        {
            return this.FirstOrDefault(r => r.Property == propertyName && r.Severity == severity);
        }

        /// <summary>The descriptions of the broken error rules, one a line.</summary>
        public override string ToString()
        {
            return ToString(Environment.NewLine, RuleSeverity.Error);
        }

        internal string ToString(RuleSeverity severity)
        {
            return ToString(Environment.NewLine, severity);
        }

        private string ToString(string separator, RuleSeverity severity)
        {
            return string.Join(separator, this.Where(r => r.Severity == severity).Select(r => r.Description));
        }
    }

    /// <summary>Thrown when an object that breaks rules is saved.</summary>
    [Serializable]
    public class ValidationException : Exception
    {
        public ValidationException(string message)
            : base(message)
        {
        }

        protected ValidationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
