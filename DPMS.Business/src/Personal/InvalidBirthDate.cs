/*
 * Validation rule that adds the error "Invalid Date of Birth." when the date property is null,
 * later than DateTimer.Now, or earlier than 1 January 1700.
 */
using Csla.Core;
using Csla.Rules;
using System;

namespace DPMS.Business.Personal
{
	public class InvalidBirthDate : BusinessRule
	{
		public InvalidBirthDate(IPropertyInfo primaryProperty)
			: base(primaryProperty)
		{
			InputProperties = new System.Collections.Generic.List<IPropertyInfo>()
			{
				PrimaryProperty
			};
		}

		protected override void Execute(RuleContext context)
		{
			DateTime? value = (DateTime?)context.InputPropertyValues[PrimaryProperty];

			if (!value.HasValue || value > DateTimer.Now || value < new DateTime(1700, 1, 1))
			{
				context.AddErrorResult("Invalid Date of Birth.");
			}
		}
	}
}
