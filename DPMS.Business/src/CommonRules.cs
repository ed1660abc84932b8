/*
 * Reusable CSLA business rules. Two rewrite a string property to upper or lower case, two warn on
 * empty values, two make string properties required depending on a bool, and two wrap another rule
 * behind an equality test. Each constructor lists the properties it reads in InputProperties,
 * because CSLA fills context.InputPropertyValues only from that list.
 */
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business
{

    internal static class CommonRules
    {
        /// <summary>
        /// Writes the upper-case form back through AddOutValue. CSLA applies out-values to the
        /// object after the rule finishes, so the rule never sets the property itself.
        /// </summary>
        public class ToUpper :  BusinessRule
        {
            public ToUpper(IPropertyInfo primaryProperty)
              : base(primaryProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
            }

            protected override void Execute(RuleContext context)
            {
                // Requires a non-null string: the cast fails on any other type, and ToUpper is
                // called on the value directly.
                var value = (string)context.InputPropertyValues[PrimaryProperty];
                context.AddOutValue(PrimaryProperty, value.ToUpper());
            }
        }


        /// <summary>
        /// Works like ToUpper but writes back the lower-case form.
        /// </summary>
        public class ToLower :  BusinessRule
        {
            public ToLower(IPropertyInfo primaryProperty)
              : base(primaryProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
            }

            protected override void Execute(RuleContext context)
            {
                var value = (string)context.InputPropertyValues[PrimaryProperty];
                context.AddOutValue(PrimaryProperty, value.ToLower());
            }
        }


        /// <summary>
        /// Adds a warning, not an error, and only for a non-null value whose text is empty: ""
        /// warns, while null and " " do not.
        /// </summary>
        public class WarnIfPropertyEmpty : BusinessRule
        {
            private string _WarningText= string.Empty;

            public WarnIfPropertyEmpty(IPropertyInfo primaryProperty)
                : this(primaryProperty, "Warning")
            {
            }

            public WarnIfPropertyEmpty(IPropertyInfo primaryProperty, string warningText)
              : base(primaryProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
                _WarningText = warningText;
            }

            protected override void Execute(RuleContext context)
            {
   
                var value = context.InputPropertyValues[PrimaryProperty];
                if(value != null)
                {
                    if (string.IsNullOrEmpty(value.ToString()))
                    {
                        context.AddWarningResult(PrimaryProperty, _WarningText);
                    }
                }
                
            }
        }


        public class EqualConditionChainedRule<T> : BusinessRule
        {
            public IBusinessRule InnerRule { get; private set; }
            public T _PropertyEqualToValue { get; private set; }

            public EqualConditionChainedRule(IPropertyInfo checkProperty, T CheckPropertyValue, IBusinessRule innerRule)
                : base(checkProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
                InnerRule = innerRule;
                _PropertyEqualToValue = CheckPropertyValue;
                RuleUri.AddQueryParameter("propValue", _PropertyEqualToValue.ToString());
                RuleUri.AddQueryParameter("rule", System.Uri.EscapeUriString(InnerRule.RuleName));

                // The inner rule's inputs are merged in so that its values exist in the chained
                // context. Distinct removes repeats, so [Status] plus an inner [Status, Name]
                // gives [Status, Name].
                if (InnerRule.InputProperties != null)
                    InputProperties.AddRange(InnerRule.InputProperties);
                InputProperties = InputProperties.Distinct().ToList();
            }
        }

        /// <summary>
        /// Runs InnerRule only when the primary property differs from the stored value; when they
        /// are equal, nothing runs and no inner results appear.
        /// </summary>
        public class NOTEqualConditionChainedRule<T> : BusinessRule
        {
            public IBusinessRule InnerRule { get; private set; }
            public T _PropertyEqualToValue { get; private set; }

            public NOTEqualConditionChainedRule(IPropertyInfo checkProperty, T CheckPropertyValue, IBusinessRule innerRule)
                : base(checkProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
                InnerRule = innerRule;
                _PropertyEqualToValue = CheckPropertyValue;
                RuleUri.AddQueryParameter("propValue", _PropertyEqualToValue.ToString());
                RuleUri.AddQueryParameter("rule", System.Uri.EscapeUriString(InnerRule.RuleName));

                if (InnerRule.InputProperties != null)
                    InputProperties.AddRange(InnerRule.InputProperties);
                InputProperties = InputProperties.Distinct().ToList();
            }

            protected override void Execute(RuleContext context)
            {
                T value = (T)context.InputPropertyValues[PrimaryProperty];

                // Uses T's own Equals, so strings compare ordinally and case-sensitively: with a
                // stored "Y", a value of "y" still runs the inner rule.
                if (!value.Equals(_PropertyEqualToValue))
                {
                    // Builds the inner rule's context from this one, which is why its inputs were
                    // merged in the constructor.
                    RuleContext chainedContext = context.GetChainedContext(InnerRule);
                    InnerRule.Execute(chainedContext);
                }
            }

        }


        /// <summary>
        /// Warns when the value is null, empty or whitespace, naming the property: a property whose
        /// friendly name is Phone gives "Phone might be required." A declared type other than T
        /// adds an error instead.
        /// </summary>
        public class WarningIfNULLorEmptyRule<T> : BusinessRule
        {
            public WarningIfNULLorEmptyRule(IPropertyInfo primaryProperty)
                : base(primaryProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
            }

            protected override void Execute(RuleContext context)
            {
                // The type match is exact, so a property declared int? fails when T is int.
                if (PrimaryProperty.Type != typeof(T))
                {
                    context.AddErrorResult("Incorrect Property Type");
                }
                else
                {
                    var value = context.InputPropertyValues[PrimaryProperty];
                    if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                    {
                        context.AddWarningResult(PrimaryProperty,
                          string.Format("{0} might be required.", PrimaryProperty.FriendlyName));
                    }
                }
            }
        }

        /// <summary>
        ///  Make property name(s) required to have a value (not empty) when 
        ///  the primary property is false
        /// </summary>
        public class RequiredWhenFalse : BusinessRule
        {
            /// <summary>
            /// The dependent properties are added as inputs, so their values can be read, and as
            /// affected properties, so errors can be recorded against each one.
            /// </summary>
            public RequiredWhenFalse(IPropertyInfo primaryProperty, params IPropertyInfo[] args)
              : base(primaryProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
                InputProperties.AddRange(args);
                AffectedProperties.AddRange(args);
            }

            protected override void Execute(RuleContext context)
            {
                // Returns before the bool cast below, which would throw for any other type.
                if (PrimaryProperty.Type != typeof(bool))
                {
                    context.AddErrorResult("Incorrect Property Type");
                    return;
                }

                if (!(bool)context.InputPropertyValues[PrimaryProperty])
                {
                    // AffectedProperties also holds the primary property, added by the base
                    // constructor; it drops out here only because it is bool, not string.
                    foreach (var item in AffectedProperties)
                    {
                        // Only string properties are checked, so an empty non-string dependent is
                        // never reported. With the flag false and Name set to " ", the result is
                        // "Name is required."
                        if (item.Type == typeof(string))
                        {
                            var value = context.InputPropertyValues[item];
                            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                            {
                                context.AddErrorResult(item,
                                  string.Format("{0} is required.", item.FriendlyName));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Make property name(s) required to have a value (not empty) when 
        ///  the primary property is true
        /// </summary>
        public class RequiredWhenTrue : BusinessRule
        {
            public RequiredWhenTrue(IPropertyInfo primaryProperty, params IPropertyInfo[] args)
              : base(primaryProperty)
            {
                InputProperties = new List<IPropertyInfo> { PrimaryProperty };
                InputProperties.AddRange(args);
                AffectedProperties.AddRange(args);
            }

            protected override void Execute(RuleContext context)
            {

                if (PrimaryProperty.Type != typeof(bool))
                {
                    context.AddErrorResult("Incorrect Property Type");
                    return;
                }

                if ((bool)context.InputPropertyValues[PrimaryProperty])
                {
                    foreach (var item in AffectedProperties)
                    {
                        // Skips the primary property, which the base constructor placed in
                        // AffectedProperties.
                        if (item != PrimaryProperty)
                        {
                            if (item.Type == typeof(string))
                            {
                                var value = context.InputPropertyValues[item];
                                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                                {
                                    // Adds the same fixed message on the primary property rather
                                    // than on the empty one, once for each empty string property,
                                    // whatever properties were passed.
                                    context.AddErrorResult("Required: You must select a provider when doctor is true");
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
