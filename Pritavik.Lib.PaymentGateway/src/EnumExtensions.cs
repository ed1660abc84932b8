using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Pritavik.Lib.PaymentGateway
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns the DescriptionAttribute text of an enum value, or its name when there is none.
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue)
            where T : struct
        {
            // The struct constraint still admits non-enum value types, so the check is made at
            // runtime.
            Type type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                throw new ArgumentException("enumerationValue must be of Enum type",
                    nameof(enumerationValue));
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            var memberInfo = type.GetMember(enumerationValue.ToString()).FirstOrDefault();

            if (memberInfo != null)
            {
                var attrs = memberInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attrs.Any())
                    return ((DescriptionAttribute)attrs.First()).Description;
            }
            //If we have no description attribute, just return the ToString of the enum
            return enumerationValue.ToString();
        }
    }
}
