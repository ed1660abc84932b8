// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using Csla.Core;

namespace Csla.Rules.CommonRules
{
    /// <summary>The base of the common rules: the primary property is the input, the message names it.</summary>
    public abstract class CommonBusinessRule : BusinessRule
    {
        private string _messageText;

        protected CommonBusinessRule(IPropertyInfo primaryProperty)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty };
        }

        protected CommonBusinessRule(IPropertyInfo primaryProperty, string message)
            : this(primaryProperty)
        {
            _messageText = message;
        }

        /// <summary>The message used when none is given; {0} is the friendly name of the property.</summary>
        protected abstract string DefaultMessage { get; }

        /// <summary>Adds an error result with the message, {0} being the property's friendly name and {1}... the arguments.</summary>
        protected void Report(RuleContext context, params object[] args)
        {
            var values = new object[args.Length + 1];
            values[0] = PrimaryProperty.FriendlyName;
            Array.Copy(args, 0, values, 1, args.Length);
            context.AddErrorResult(string.Format(string.IsNullOrEmpty(_messageText) ? DefaultMessage : _messageText, values));
        }
    }

    /// <summary>Broken when the value is null, or a string that is empty or blank.</summary>
    public class Required : CommonBusinessRule
    {
        public Required(IPropertyInfo primaryProperty)
            : base(primaryProperty)
        {
        }

        public Required(IPropertyInfo primaryProperty, string message)
            : base(primaryProperty, message)
        {
        }

        protected override string DefaultMessage
        {
            get { return "{0} required"; }
        }

        protected override void Execute(RuleContext context)
        {
            var value = context.InputPropertyValues[PrimaryProperty];
            if (value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString()))
                Report(context);
        }
    }

    /// <summary>Broken when the text of the value is longer than the maximum.</summary>
    public class MaxLength : CommonBusinessRule
    {
        private readonly int _max;

        public MaxLength(IPropertyInfo primaryProperty, int max)
            : base(primaryProperty)
        {
            _max = max;
            RuleUri.AddQueryParameter("max", max.ToString(CultureInfo.InvariantCulture));
        }

        protected override string DefaultMessage
        {
            get { return "{0} can not exceed {1} characters"; }
        }

        protected override void Execute(RuleContext context)
        {
            var value = context.InputPropertyValues[PrimaryProperty];
            if (value != null && value.ToString().Length > _max)
                Report(context, _max);
        }
    }

    /// <summary>Broken when the text of the value is shorter than the minimum.</summary>
    public class MinLength : CommonBusinessRule
    {
        private readonly int _min;

        public MinLength(IPropertyInfo primaryProperty, int min)
            : base(primaryProperty)
        {
            _min = min;
            RuleUri.AddQueryParameter("min", min.ToString(CultureInfo.InvariantCulture));
        }

        protected override string DefaultMessage
        {
            get { return "{0} must be at least {1} characters long"; }
        }

        protected override void Execute(RuleContext context)
        {
            var value = context.InputPropertyValues[PrimaryProperty];
            if ((value == null ? 0 : value.ToString().Length) < _min)
                Report(context, _min);
        }
    }

    /// <summary>Compares the value with a limit; a null value counts as the type's default.</summary>
    public abstract class LimitRule<T> : CommonBusinessRule where T : IComparable
    {
        private readonly T _limit;

        protected LimitRule(IPropertyInfo primaryProperty, T limit, string name, string message)
            : base(primaryProperty, message)
        {
            _limit = limit;
            RuleUri.AddQueryParameter(name, Convert.ToString(limit, CultureInfo.InvariantCulture));
        }

        /// <summary>Below zero when the value is under the limit, above zero when over it.</summary>
        protected int CompareWithLimit(RuleContext context)
        {
            var value = context.InputPropertyValues[PrimaryProperty];
            T typed = value == null || value is DBNull ? default(T) : (T)PropertyAccess.Coerce(value, typeof(T));
            if (typed == null)
                return _limit == null ? 0 : -1;
            return typed.CompareTo(_limit);
        }

        protected void Report(RuleContext context)
        {
            Report(context, Convert.ToString(_limit));
        }
    }

    /// <summary>Broken when the value is below the minimum.</summary>
    public class MinValue<T> : LimitRule<T> where T : IComparable
    {
        public MinValue(IPropertyInfo primaryProperty, T min)
            : base(primaryProperty, min, "min", null)
        {
        }

        public MinValue(IPropertyInfo primaryProperty, T min, string message)
            : base(primaryProperty, min, "min", message)
        {
        }

        protected override string DefaultMessage
        {
            get { return "{0} can not be less than {1}"; }
        }

        protected override void Execute(RuleContext context)
        {
            if (CompareWithLimit(context) < 0)
                Report(context);
        }
    }

    /// <summary>Broken when the value is above the maximum.</summary>
    public class MaxValue<T> : LimitRule<T> where T : IComparable
    {
        public MaxValue(IPropertyInfo primaryProperty, T max)
            : base(primaryProperty, max, "max", null)
        {
        }

        protected override string DefaultMessage
        {
            get { return "{0} can not exceed {1}"; }
        }

        protected override void Execute(RuleContext context)
        {
            if (CompareWithLimit(context) > 0)
                Report(context);
        }
    }

    /// <summary>A rule given as a method that receives the rule context.</summary>
    public class Lambda : BusinessRule
    {
        private readonly Action<RuleContext> _rule;

        /// <summary>An object rule: it runs with CheckRules and CheckObjectRules, not when a property changes.</summary>
        public Lambda(Action<RuleContext> rule)
            : this(null, rule)
        {
        }

        public Lambda(IPropertyInfo primaryProperty, Action<RuleContext> rule)
            : base(primaryProperty)
        {
            _rule = rule;
            if (primaryProperty != null)
                InputProperties = new List<IPropertyInfo> { primaryProperty };
            var method = rule.Method;
            RuleUri.AddQueryParameter("s", (method.DeclaringType == null ? "" : method.DeclaringType.FullName) + "." + method.Name);
        }

        protected override void Execute(RuleContext context)
        {
            _rule(context);
        }
    }

    /// <summary>Makes the rules of other properties run when the primary property changes.</summary>
    public class Dependency : BusinessRule
    {
        public Dependency(IPropertyInfo primaryProperty, params IPropertyInfo[] dependencyProperty)
            : base(primaryProperty)
        {
            AffectedProperties.AddRange(dependencyProperty);
            foreach (var property in dependencyProperty)
                RuleUri.AddQueryParameter("d-" + property.Name, "1");
        }
    }
}
