/*
 * Gives enum values a display text: the DescriptionAttribute text, or the member name when the
 * attribute is absent.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public static class EnumExtensions
    {
        public static string Description(this Enum value)
        {
            // The value must be a named member of its enum, because the field is looked up by the
            // name that ToString returns.
            var attribute = value.GetType().GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;

            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}
