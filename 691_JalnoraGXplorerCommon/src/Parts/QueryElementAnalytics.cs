/*
 * Presents an element's analytics settings as typed properties backed by string values in the
 * parent QueryElement's property store. The settings cover running totals, rolling averages,
 * differences and percentage display. Each getter parses the stored text back into its type, and
 * each setter stores the value's ToString(), so enum member names are the stored form.
 */
using System;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.Parts
{
    [KmwElement(Name = "Analytics")]
    public class QueryElementAnalytics
    {
        public QueryElementAnalytics(QueryElement parent)
        {
            Parent = parent;
        }

        public QueryElement Parent { get; }

        public enum DifferenceFromEnum
        {
            PreviousValue,
            FirstValue,
        }

        public enum RollingAverageTypeEnum
        {
            Simple,
            Central,
            Cumulative,
            Weighted,
            Exponential,
        }

        public enum ShowAsPercentageEnum
        {
            No,
            Yes,
        }

        public enum ValuesCalculation
        {
            NoCalculation,
            RunningTotal,
            RollingAverage,
            Difference,
        }

        [KmwElement(Type = KmwElementType.Property)]
        public ValuesCalculation ShowValuesAs
        {
            // Enum.Parse is case-sensitive here and throws when the stored text is null or names
            // no member. The same holds for every enum property below, so renaming an enum member
            // breaks values already stored under the old name.
            get => (ValuesCalculation)Enum.Parse(typeof(ValuesCalculation), Parent.GetPropertyValue<string>("QueryElementShowValuesAs"));
            set => Parent.SetPropertyValue("QueryElementShowValuesAs", value.ToString());
        }

        [KmwElement(Type = KmwElementType.Property)]
        public RollingAverageTypeEnum RollingAverageType
        {
            get => (RollingAverageTypeEnum)Enum.Parse(typeof(RollingAverageTypeEnum), Parent.GetPropertyValue<string>("QueryElementRollingAverageType"));
            set => Parent.SetPropertyValue("QueryElementRollingAverageType", value.ToString());
        }

        [KmwElement(Type = KmwElementType.Property)]
        public int RollingAverageTerms
        {
            // Stored as plain decimal text, for example 3 is stored as "3". Int32.Parse throws
            // when that text is null or not a whole number, and it uses the current culture.
            get => Int32.Parse(Parent.GetPropertyValue<string>("QueryElementRollingAverageTerms"));
            set => Parent.SetPropertyValue("QueryElementRollingAverageTerms", value.ToString());
        }

        [KmwElement(Type = KmwElementType.Property)]
        public DifferenceFromEnum DifferenceFrom
        {
            get => (DifferenceFromEnum)Enum.Parse(typeof(DifferenceFromEnum), Parent.GetPropertyValue<string>("QueryElementDifferenceFrom"));
            set => Parent.SetPropertyValue("QueryElementDifferenceFrom", value.ToString());
        }

        [KmwElement(Type = KmwElementType.Property)]
        public ShowAsPercentageEnum ShowAsPercentage
        {
            get => (ShowAsPercentageEnum)Enum.Parse(typeof(ShowAsPercentageEnum), Parent.GetPropertyValue<string>("QueryElementShowAsPercentage"));
            set => Parent.SetPropertyValue("QueryElementShowAsPercentage", value.ToString());
        }
    }
}
