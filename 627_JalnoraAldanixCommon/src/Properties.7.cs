/*
 * Maps task settings to short stored string codes. Each nested enum has a companion static class
 * of string constants, and each enum member is tagged through EnumerationValue with the constant
 * of the same name from that class. The enum integers and the string codes are set separately, so
 * any code that reads or writes stored values must match on the string code, not the integer. The
 * second part adds two property keys to TextAnnotation. Each key has a display name and a getter
 * and setter that read and write it in an IPropertyBag.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;


namespace Jalnora.Aldanix.Common
{
    public static partial class Properties
    {
        public static partial class Task
        {
            /// <summary>
            /// Integers follow declaration order while the tags are letters, so AllRoles is 0 but
            /// its code is "A". Adding a member means adding a constant to DelegationMode_Values as
            /// well and tagging the new member with it here.
            /// </summary>
            public enum DelegationMode_Enum
            {
                [EnumerationValue(DelegationMode_Values.AllRoles)] AllRoles = 0,
                [EnumerationValue(DelegationMode_Values.SelectedRoles)] SelectedRoles = 1,
                [EnumerationValue(DelegationMode_Values.TaskRoles)] TaskRoles = 2,
            }

            /// <summary>
            /// Codes are single letters and are distinct only within one table. Here "R" is
            /// SelectedRoles, but elsewhere in this file "R" stands for RelevantData, Rule or
            /// Remote. Because these are const fields, C# compiles their values into every caller,
            /// so changing one needs dependents rebuilt.
            /// </summary>
            public static class DelegationMode_Values
            {
                public const string AllRoles = "A";
                public const string SelectedRoles = "R";
                public const string TaskRoles = "T";
            }

            /// <summary>
            /// The codes "0" and "1" are strings that happen to match the members' integer values.
            /// They compare as text, so the code "0" and the enum value 0 are different things.
            /// </summary>
            public enum DimensionType_Enum
            {
                [EnumerationValue(DimensionType_Values.Fixed)] Fixed = 0,
                [EnumerationValue(DimensionType_Values.RelevantData)] RelevantData = 1,
            }

            public static class DimensionType_Values
            {
                public const string Fixed = "0";
                public const string RelevantData = "1";
            }

            public enum Dimension_Enum
            {
                [EnumerationValue(Dimension_Values.Scalar)] Scalar = 0,
                [EnumerationValue(Dimension_Values.Vector)] Vector = 1,
            }

            public static class Dimension_Values
            {
                /// <summary>
                /// Like DimensionType_Values, these digits are text codes. Scalar's "0" equals
                /// Fixed's "0" in DimensionType, so a stored "0" only has meaning next to the
                /// property it belongs to.
                /// </summary>
                public const string Scalar = "0";
                public const string Vector = "1";
            }

            /// <summary>
            /// The member names match DimensionType_Enum, but the codes are the letters "F" and "R"
            /// instead of digits. A stored DimensionType code therefore can't be read as this enum
            /// by its code.
            /// </summary>
            public enum DynamicFormsDeclarationType_Enum
            {
                [EnumerationValue(DynamicFormsDeclarationType_Values.Fixed)] Fixed = 0,
                [EnumerationValue(DynamicFormsDeclarationType_Values.RelevantData)] RelevantData = 1,
            }

            public static class DynamicFormsDeclarationType_Values
            {
                public const string Fixed = "F";
                public const string RelevantData = "R";
            }

            public enum ExpressionType_Enum
            {
                [EnumerationValue(ExpressionType_Values.Procedure)] Procedure = 0,
                [EnumerationValue(ExpressionType_Values.Rule)] Rule = 1,
            }

            public static class ExpressionType_Values
            {
                public const string Procedure = "P";
                public const string Rule = "R";
            }

            /// <summary>
            /// Four members are numbered 0 to 3 in alphabetical order, and each tag is the first
            /// letter of the name, e.g. Complex gives "C".
            /// </summary>
            public enum FlowCondition_Enum
            {
                [EnumerationValue(FlowCondition_Values.All)] All = 0,
                [EnumerationValue(FlowCondition_Values.Complex)] Complex = 1,
                [EnumerationValue(FlowCondition_Values.None)] None = 2,
                [EnumerationValue(FlowCondition_Values.One)] One = 3,
            }

            public static class FlowCondition_Values
            {
                public const string All = "A";
                public const string Complex = "C";
                public const string None = "N";
                public const string One = "O";
            }

            /// <summary>
            /// None is 1 here but 0 in Type_Enum, while both use the code "N". Enum integers can't
            /// be compared across enums, but the code can within its own table.
            /// </summary>
            public enum LoopType_Enum
            {
                [EnumerationValue(LoopType_Values.MultiInstance)] MultiInstance = 0,
                [EnumerationValue(LoopType_Values.None)] None = 1,
                [EnumerationValue(LoopType_Values.Standard)] Standard = 2,
            }

            public static class LoopType_Values
            {
                public const string MultiInstance = "M";
                public const string None = "N";
                public const string Standard = "S";
            }

            public enum OptionalRoutingType_Enum
            {
                [EnumerationValue(OptionalRoutingType_Values.Branch)] Branch = 0,
                [EnumerationValue(OptionalRoutingType_Values.Split)] Split = 1,
            }

            public static class OptionalRoutingType_Values
            {
                public const string Branch = "B";
                public const string Split = "S";
            }

            public enum Ordering_Enum
            {
                [EnumerationValue(Ordering_Values.Parallel)] Parallel = 0,
                [EnumerationValue(Ordering_Values.Sequential)] Sequential = 1,
            }

            public static class Ordering_Values
            {
                public const string Parallel = "P";
                public const string Sequential = "S";
            }

            public enum ProcessingMode_Enum
            {
                [EnumerationValue(ProcessingMode_Values.Synchronous)] Synchronous = 0,
                [EnumerationValue(ProcessingMode_Values.Asynchronous)] Asynchronous = 1,
            }

            public static class ProcessingMode_Values
            {
                /// <summary>
                /// Synchronous is 0 but stores "N", and Asynchronous is 1 but stores "Y". Unlike
                /// most tables here, these codes don't come from the first letter of the member
                /// name.
                /// </summary>
                public const string Synchronous = "N";
                public const string Asynchronous = "Y";
            }

            /// <summary>
            /// Uses the same codes as DelegationMode_Enum plus None ("N"), but the integers differ:
            /// SelectedRoles is 1 there and 2 here. Converting one enum to the other by integer
            /// changes the meaning, while matching by code keeps "A", "R" and "T" aligned.
            /// </summary>
            public enum SecurityInHistory_Enum
            {
                [EnumerationValue(SecurityInHistory_Values.AllRoles)] AllRoles = 0,
                [EnumerationValue(SecurityInHistory_Values.None)] None = 1,
                [EnumerationValue(SecurityInHistory_Values.SelectedRoles)] SelectedRoles = 2,
                [EnumerationValue(SecurityInHistory_Values.TaskRoles)] TaskRoles = 3,
            }

            public static class SecurityInHistory_Values
            {
                public const string AllRoles = "A";
                public const string None = "N";
                public const string SelectedRoles = "R";
                public const string TaskRoles = "T";
            }

            public enum SubprocessLocation_Enum
            {
                [EnumerationValue(SubprocessLocation_Values.Local)] Local = 0,
                [EnumerationValue(SubprocessLocation_Values.Remote)] Remote = 1,
            }

            public static class SubprocessLocation_Values
            {
                public const string Local = "L";
                public const string Remote = "R";
            }

            public enum SymbolType_Enum
            {
                [EnumerationValue(SymbolType_Values.Activity)] Activity = 0,
                [EnumerationValue(SymbolType_Values.Process)] Process = 1,
            }

            public static class SymbolType_Values
            {
                /// <summary>
                /// Unlike the other tables, these codes are whole words such as "idActivity", not
                /// one character.
                /// </summary>
                public const string Activity = "idActivity";
                public const string Process = "idProcess";
            }

            public enum TestTime_Enum
            {
                [EnumerationValue(TestTime_Values.After)] After = 0,
                [EnumerationValue(TestTime_Values.Before)] Before = 1,
            }

            public static class TestTime_Values
            {
                public const string After = "A";
                public const string Before = "B";
            }

            public enum TimeUnit_Enum
            {
                [EnumerationValue(TimeUnit_Values.Days)] Days = 0,
                [EnumerationValue(TimeUnit_Values.HoursAndMinutes)] HoursAndMinutes = 1,
            }

            public static class TimeUnit_Values
            {
                /// <summary>
                /// HoursAndMinutes stores "M", not "H", so its code does not follow the first
                /// letter of its name.
                /// </summary>
                public const string Days = "D";
                public const string HoursAndMinutes = "M";
            }

            public enum Type_Enum
            {
                [EnumerationValue(Type_Values.None)] None = 0,
                [EnumerationValue(Type_Values.Script)] Script = 1,
                [EnumerationValue(Type_Values.User)] User = 2,
            }

            public static class Type_Values
            {
                public const string None = "N";
                public const string Script = "S";
                public const string User = "U";
            }
        }
    }

    public static partial class Properties
    {
        public static partial class TextAnnotation
        {
            /// <summary>
            /// Key under which the annotation text sits in a property bag. GetText and SetText both
            /// pass this constant, so changing it moves where both read and write.
            /// </summary>
            public const string Text = "PWFAnnotationText";

            /// <summary>
            /// Fixed label for the Text property, returned as a literal that is separate from the
            /// key string "PWFAnnotationText".
            /// </summary>
            public static string Text_DisplayName
            {
                get { return "Text"; }
            }

            /// <summary>
            /// Looks up the Text key and returns its value typed as string through
            /// IPropertyBag.GetPropertyValue. What comes back when the key is absent depends on the
            /// bag's implementation.
            /// </summary>
            public static string GetText(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Text);
            }

            /// <summary>
            /// Writes under the same key GetText reads, so the two methods stay paired only while
            /// both use the Text constant.
            /// </summary>
            public static void SetText(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Text, value);
            }

            /// <summary>
            /// The key string is set apart from the class and member names, so renaming Name in
            /// code still leaves data under "PWFArtifactName". Any other code that uses this string
            /// shares the same entry.
            /// </summary>
            public const string Name = "PWFArtifactName";

            public static string Name_DisplayName
            {
                get { return "Name"; }
            }

            /// <summary>
            /// Reads the Name key as a string, just as GetText does for Text.
            /// </summary>
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            /// <summary>
            /// Stores value under the Name key that GetName reads.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }
        }
    }
}
