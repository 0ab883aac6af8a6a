using System;
using System.ComponentModel;

namespace PelsaNo
{
    /// <summary>The comparisons of a selection criterion (Filter.cs), each described by its sign.</summary>
    internal enum ComparisonOperator
    {
        [Description(">")] GreaterThan,
        [Description(">=")] GreaterThanOrEqualTo,
        [Description("<")] LesserThan,
        [Description("<=")] LesserThanOrEqualTo,
        [Description("=")] EqualTo,
        [Description("!=")] NotEqualTo
    }

    internal static class EnumUtil
    {
        /// <summary>The value's Description attribute, or its name where it has none.</summary>
        internal static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attrs = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attrs.Length > 0 ? attrs[0].Description : value.ToString();
        }
    }
}
