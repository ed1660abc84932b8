// Stand-in for the Csla framework, written from the project's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using Csla.Core;

namespace Csla.Rules.CommonRules
{
    /// <summary>The base of the common rules: a message text and the severity of the result.</summary>
    public abstract class CommonBusinessRule : BusinessRule
    {
        protected CommonBusinessRule(IPropertyInfo primaryProperty)
            : base(primaryProperty)
        {
            Severity = RuleSeverity.Error;
            if (primaryProperty != null)
                InputProperties = new List<IPropertyInfo> { primaryProperty };
        }

        protected CommonBusinessRule()
            : this(null)
        {
        }

        /// <summary>The message; {0} is the friendly name of the property.</summary>
        public string MessageText { get; set; }

        public RuleSeverity Severity { get; set; }

        protected abstract string DefaultMessage { get; }

        protected string Message
        {
            get { return string.IsNullOrEmpty(MessageText) ? DefaultMessage : MessageText; }
        }

        protected void Report(RuleContext context, params object[] args)
        {
            var values = new object[args.Length + 1];
            values[0] = PrimaryProperty == null ? string.Empty : PrimaryProperty.FriendlyName;
            Array.Copy(args, 0, values, 1, args.Length);
            var text = string.Format(Message, values);
            switch (Severity)
            {
                case RuleSeverity.Warning:
                    context.AddWarningResult(text);
                    break;
                case RuleSeverity.Information:
                    context.AddInformationResult(text);
                    break;
                default:
                    context.AddErrorResult(text);
                    break;
            }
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
            : this(primaryProperty)
        {
            MessageText = message;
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
        public MaxLength(IPropertyInfo primaryProperty, int max)
            : base(primaryProperty)
        {
            Max = max;
            RuleUri.AddQueryParameter("max", max.ToString(CultureInfo.InvariantCulture));
        }

        public MaxLength(IPropertyInfo primaryProperty, int max, string message)
            : this(primaryProperty, max)
        {
            MessageText = message;
        }

        public int Max { get; private set; }

        protected override string DefaultMessage
        {
            get { return "{0} can not exceed {1} characters"; }
        }

        protected override void Execute(RuleContext context)
        {
            var value = context.InputPropertyValues[PrimaryProperty];
            if (value != null && value.ToString().Length > Max)
                Report(context, Max);
        }
    }

    /// <summary>Broken when the text of the value is shorter than the minimum.</summary>
    public class MinLength : CommonBusinessRule
    {
        public MinLength(IPropertyInfo primaryProperty, int min)
            : base(primaryProperty)
        {
            Min = min;
            RuleUri.AddQueryParameter("min", min.ToString(CultureInfo.InvariantCulture));
        }

        public MinLength(IPropertyInfo primaryProperty, int min, string message)
            : this(primaryProperty, min)
        {
            MessageText = message;
        }

        public int Min { get; private set; }

        protected override string DefaultMessage
        {
            get { return "{0} must be at least {1} characters long"; }
        }

        protected override void Execute(RuleContext context)
        {
            var value = context.InputPropertyValues[PrimaryProperty];
            var length = value == null ? 0 : value.ToString().Length;
            if (length < Min)
                Report(context, Min);
        }
    }

    /// <summary>Compares the value with a limit; a null value counts as the type's default.</summary>
    public abstract class LimitRule<T> : CommonBusinessRule where T : IComparable
    {
        protected LimitRule(IPropertyInfo primaryProperty, T limit, string name)
            : base(primaryProperty)
        {
            Limit = limit;
            RuleUri.AddQueryParameter(name, Convert.ToString(limit, CultureInfo.InvariantCulture));
        }

        public T Limit { get; private set; }

        public string Format { get; set; }

        protected int CompareWithLimit(object value)
        {
            T typed = value == null || value is DBNull ? default(T) : (T)PropertyAccess.Coerce(value, typeof(T));
            if (typed == null)
                return Limit == null ? 0 : -1;
            return typed.CompareTo(Limit);
        }

        protected string LimitText
        {
            get
            {
                var formattable = Limit as IFormattable;
                return formattable != null && !string.IsNullOrEmpty(Format) ? formattable.ToString(Format, null) : Convert.ToString(Limit);
            }
        }
    }

    /// <summary>Broken when the value is below the minimum.</summary>
    public class MinValue<T> : LimitRule<T> where T : IComparable
    {
        public MinValue(IPropertyInfo primaryProperty, T min)
            : base(primaryProperty, min, "min")
        {
        }

        public MinValue(IPropertyInfo primaryProperty, T min, string message)
            : this(primaryProperty, min)
        {
            MessageText = message;
        }

        public T Min
        {
            get { return Limit; }
        }

        protected override string DefaultMessage
        {
            get { return "{0} can not be less than {1}"; }
        }

        protected override void Execute(RuleContext context)
        {
            if (CompareWithLimit(context.InputPropertyValues[PrimaryProperty]) < 0)
                Report(context, LimitText);
        }
    }

    /// <summary>Broken when the value is above the maximum.</summary>
    public class MaxValue<T> : LimitRule<T> where T : IComparable
    {
        public MaxValue(IPropertyInfo primaryProperty, T max)
            : base(primaryProperty, max, "max")
        {
        }

        public MaxValue(IPropertyInfo primaryProperty, T max, string message)
            : this(primaryProperty, max)
        {
            MessageText = message;
        }

        public T Max
        {
            get { return Limit; }
        }

        protected override string DefaultMessage
        {
            get { return "{0} can not exceed {1}"; }
        }

        protected override void Execute(RuleContext context)
        {
            if (CompareWithLimit(context.InputPropertyValues[PrimaryProperty]) > 0)
                Report(context, LimitText);
        }
    }

    /// <summary>A rule given as a method that receives the rule context.</summary>
    public class Lambda : BusinessRule
    {
        private readonly Action<RuleContext> _rule;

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
