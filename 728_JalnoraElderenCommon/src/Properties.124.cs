#pragma warning disable 1591
using System;
// ReSharper disable InconsistentNaming
// ReSharper disable NotAccessedField.Local
// ReSharper disable UnusedType.Local
// ReSharper disable UnusedMember.Local

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class TabSDClassThemeStyle
        {
            /// <summary>
            /// Writes the tab strip indicator colour as a ColorType2 under this class's
            /// TabStripIndicatorColor key. The value goes straight to SetPropertyValue with no
            /// check. ColorType2 is also the type used for the text block background and border
            /// colours below.
            /// </summary>
            public static void SetTabStripIndicatorColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.TabStripIndicatorColor, value);
            }

            /// <summary>
            /// Lists the border style codes as an enum. Each member's EnumerationValue attribute
            /// holds the same string that BorderStyle_Values defines under the same name, so the
            /// two must change together or the enum and the constants stop matching.
            /// </summary>
            public enum BorderStyle_Enum
            {
                /// <summary>
                /// Null is the first member, so it has value 0 and is also
                /// default(BorderStyle_Enum). Its attribute text equals BorderStyle_Values.Null.
                /// </summary>
                [Jalnora.Common.EnumerationValue("")]
                Null, 

                [Jalnora.Common.EnumerationValue("dashed")]
                Dashed, 

                [Jalnora.Common.EnumerationValue("dotted")]
                Dotted, 

                [Jalnora.Common.EnumerationValue("double")]
                Double, 

                [Jalnora.Common.EnumerationValue("none")]
                None, 

                [Jalnora.Common.EnumerationValue("solid")]
                Solid, 

            }

            /// <summary>
            /// Gives the BorderStyle_Enum codes as plain string constants, for code that handles
            /// the raw strings kept in a bag. For example, Dashed here and the Dashed enum member's
            /// attribute both give "dashed".
            /// </summary>
            public static class BorderStyle_Values
            {
                public const string Null = "";
                public const string Dashed = "dashed";
                public const string Dotted = "dotted";
                public const string Double = "double";
                public const string None = "none";
                public const string Solid = "solid";
            }

            /// <summary>
            /// Tab position codes. Null is 0 and the default, Bottom is 1 and Top is 2. The string
            /// code is the attribute text, such as "top", not the member's number.
            /// </summary>
            public enum TabsPosition_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null, 

                [Jalnora.Common.EnumerationValue("bottom")]
                Bottom, 

                [Jalnora.Common.EnumerationValue("top")]
                Top, 

            }

            /// <summary>
            /// String forms of TabsPosition_Enum. Keep them equal to the enum's attribute texts,
            /// "", "bottom" and "top".
            /// </summary>
            public static class TabsPosition_Values
            {
                public const string Null = "";
                public const string Bottom = "bottom";
                public const string Top = "top";
            }

            /// <summary>
            /// The label is a literal, not built from the key, so changing the key string leaves
            /// the shown text unchanged.
            /// </summary>
            public static string Animated_DisplayName
            {
                get {
                    return "Animated";
                }
            }

            /// <summary>
            /// Reads the Animated flag through GetPropertyValue&lt;bool&gt;. The bag decides how a
            /// stored entry becomes a bool.
            /// </summary>
            public static bool GetAnimated(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.TabSDClassThemeStyle.Animated);
            }

            /// <summary>
            /// Writes under the same Animated key that GetAnimated reads. A value round-trips only
            /// while both methods use one key.
            /// </summary>
            public static void SetAnimated(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.Animated, value);
            }

            /// <summary>
            /// The label adds spaces ("Selected TabPage Class") that the member name does not have.
            /// Match on the member or key, never on this text.
            /// </summary>
            public static string SelectedTabPageClass_DisplayName
            {
                get {
                    return "Selected TabPage Class";
                }
            }

            /// <summary>
            /// Returns the selected page's class as a TabPageThemeClassReference rather than a
            /// class name string.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference GetSelectedTabPageClass(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference>(Properties.TabSDClassThemeStyle.SelectedTabPageClass);
            }

            /// <summary>
            /// Writes the selected page's class reference. The unselected class uses its own key,
            /// so the bag holds the selected and unselected settings apart.
            /// </summary>
            public static void SetSelectedTabPageClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.SelectedTabPageClass, value);
            }

            /// <summary>
            /// The label is "CanRename" without a space, unlike the spaced labels of the
            /// class-reference properties.
            /// </summary>
            public static string CanRename_DisplayName
            {
                get {
                    return "CanRename";
                }
            }

            /// <summary>
            /// Reads CanRename as bool with GetPropertyValue&lt;bool&gt;.
            /// </summary>
            public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.TabSDClassThemeStyle.CanRename);
            }

            public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.CanRename, value);
            }

            public static string Description_DisplayName
            {
                get {
                    return "Description";
                }
            }

            /// <summary>
            /// Reads Description as a string. GetPropertyValue&lt;string&gt; is the only step, and
            /// nothing here trims it or supplies a default.
            /// </summary>
            public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TabSDClassThemeStyle.Description);
            }

            public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.Description, value);
            }

            public static string Name_DisplayName
            {
                get {
                    return "Name";
                }
            }

            /// <summary>
            /// Reads the style's Name as a string under this class's Name key.
            /// </summary>
            public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TabSDClassThemeStyle.Name);
            }

            public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.Name, value);
            }

            public static string Transformation_DisplayName
            {
                get {
                    return "Transformation";
                }
            }

            /// <summary>
            /// Returns the Transformation setting as a ThemeTransformationReference.
            /// SetTransformation writes it under the same key.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Properties.TabSDClassThemeStyle.Transformation);
            }

            public static void SetTransformation(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.Transformation, value);
            }

            public static string UnselectedTabPageClass_DisplayName
            {
                get {
                    return "Unselected TabPage Class";
                }
            }

            /// <summary>
            /// Reads the class used for unselected tab pages. The key is separate from
            /// SelectedTabPageClass, so changing one leaves the other alone.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference GetUnselectedTabPageClass(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference>(Properties.TabSDClassThemeStyle.UnselectedTabPageClass);
            }

            public static void SetUnselectedTabPageClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.TabSDClassThemeStyle.UnselectedTabPageClass, value);
            }

        }
        /// <summary>
        /// Accessors for TBD settings. Each key constant sits just before its accessors. Several
        /// keys carry a TBD or TBDObj prefix that the labels drop: for example, Type is stored
        /// under "TBDObjType" but labelled "Type".
        /// </summary>
        public static class TBD
        {
            /// <summary>
            /// The key doubles as the label, because Description_DisplayName returns this constant.
            /// Editing the string changes both the bag key and the shown text.
            /// </summary>
            public const string Description = "Description";
            public static string Description_DisplayName
            {
                get {
                    return Properties.TBD.Description;
                }
            }

            /// <summary>
            /// Reads under the key "Description". TBL.Description is the same string, so both
            /// classes pass an identical key to their bag.
            /// </summary>
            public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBD.Description);
            }

            public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBD.Description, value);
            }

            /// <summary>
            /// Same pattern as Description: the key "Name" is also what Name_DisplayName returns.
            /// </summary>
            public const string Name = "Name";
            public static string Name_DisplayName
            {
                get {
                    return Properties.TBD.Name;
                }
            }

            public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBD.Name);
            }

            public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBD.Name, value);
            }

            /// <summary>
            /// The key "TBDExistingObject" differs from the label "Object". Lookups must use this
            /// constant, because passing the label text asks the bag for a different key.
            /// </summary>
            public const string Object = "TBDExistingObject";
            public static string Object_DisplayName
            {
                get {
                    return "Object";
                }
            }

            /// <summary>
            /// Returns the linked object as a KBObjectReference from
            /// Jalnora.Architecture.Common.Objects, not as one of the Elderen custom reference
            /// types used elsewhere here.
            /// </summary>
            public static Jalnora.Architecture.Common.Objects.KBObjectReference GetObject(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.TBD.Object);
            }

            public static void SetObject(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
            {
                properties.SetPropertyValue(Properties.TBD.Object, value);
            }

            /// <summary>
            /// Key "TBDIsExternalProgram", held as a bool and labelled "Is External Program".
            /// </summary>
            public const string IsExternalProgram = "TBDIsExternalProgram";
            public static string IsExternalProgram_DisplayName
            {
                get {
                    return "Is External Program";
                }
            }

            /// <summary>
            /// Reads the flag with GetPropertyValue&lt;bool&gt;. SetIsExternalProgram writes the
            /// same key.
            /// </summary>
            public static bool GetIsExternalProgram(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.TBD.IsExternalProgram);
            }

            public static void SetIsExternalProgram(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.TBD.IsExternalProgram, value);
            }

            /// <summary>
            /// Key "TBDObjNamespace", held as a free-form string.
            /// </summary>
            public const string Namespace = "TBDObjNamespace";
            public static string Namespace_DisplayName
            {
                get {
                    return "Namespace";
                }
            }

            public static string GetNamespace(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBD.Namespace);
            }

            public static void SetNamespace(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBD.Namespace, value);
            }

            /// <summary>
            /// Key "TBDObjType", labelled "Type".
            /// </summary>
            public const string Type = "TBDObjType";
            public static string Type_DisplayName
            {
                get {
                    return "Type";
                }
            }

            /// <summary>
            /// Takes the property bag and returns the object type as a plain string. No _Values
            /// class covers it, and SetType writes any string without calling ValueInConstants.
            /// </summary>
            public static string GetType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBD.Type);
            }

            public static void SetType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBD.Type, value);
            }
        }
        /// <summary>
        /// Accessors for TBL settings. Most keys are upper-case codes unrelated to the member
        /// names, so always use these constants. Three string settings, ChangeFrequency,
        /// CheckReferentialIntegrity and TableStorageType, are limited to listed codes: each has an
        /// _Enum and a _Values type, and its setter calls ValueInConstants before writing.
        /// </summary>
        public static class TBL
        {
            /// <summary>
            /// ChangeFrequency is stored under "CACHE_LEVEL", while its label reads "Change
            /// frequency".
            /// </summary>
            public const string ChangeFrequency = "CACHE_LEVEL";
            public static string ChangeFrequency_DisplayName
            {
                get {
                    return "Change frequency";
                }
            }

            /// <summary>
            /// Returns the stored code string, not ChangeFrequency_Enum. A stored "2" comes back as
            /// "2". Getting V_2HardlyEver means matching "2" against the members' EnumerationValue
            /// attributes.
            /// </summary>
            public static string GetChangeFrequency(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.ChangeFrequency);
            }

            /// <summary>
            /// Calls ValueInConstants with the ChangeFrequency_Values type first, and
            /// SetPropertyValue runs only if that call returns normally. Pass a constant such as
            /// ChangeFrequency_Values.V_1TimeToTime, which is "1", not a member name like
            /// "V_1TimeToTime".
            /// </summary>
            public static void SetChangeFrequency(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.TBL.ChangeFrequency_Values));
                properties.SetPropertyValue(Properties.TBL.ChangeFrequency, value);
            }

            /// <summary>
            /// Four levels coded "0" to "3". Each name starts with V_ and its digit, because a C#
            /// identifier cannot begin with a digit. Enum order matches the codes, so
            /// V_3AlmostNever is 3 and is coded "3".
            /// </summary>
            public enum ChangeFrequency_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                V_0PrettyOften, 

                [Jalnora.Common.EnumerationValue("1")]
                V_1TimeToTime, 

                [Jalnora.Common.EnumerationValue("2")]
                V_2HardlyEver, 

                [Jalnora.Common.EnumerationValue("3")]
                V_3AlmostNever, 

            }

            /// <summary>
            /// This is the type SetChangeFrequency hands to ValueInConstants. A code added only to
            /// ChangeFrequency_Enum is not among these constants.
            /// </summary>
            public static class ChangeFrequency_Values
            {
                public const string V_0PrettyOften = "0";
                public const string V_1TimeToTime = "1";
                public const string V_2HardlyEver = "2";
                public const string V_3AlmostNever = "3";
            }

            /// <summary>
            /// Key "CLUSTERIDX", holding a TableIndexReference.
            /// </summary>
            public const string ClusterIndex = "CLUSTERIDX";
            public static string ClusterIndex_DisplayName
            {
                get {
                    return "Cluster index";
                }
            }

            /// <summary>
            /// Reads the cluster index through GetPropertyValue&lt;TableIndexReference&gt;.
            /// SetClusterIndex writes the same key without further checks.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TableIndexReference GetClusterIndex(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TableIndexReference>(Properties.TBL.ClusterIndex);
            }

            public static void SetClusterIndex(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TableIndexReference value)
            {
                properties.SetPropertyValue(Properties.TBL.ClusterIndex, value);
            }

            /// <summary>
            /// Key "VALLEVAN_METADATA". The label repeats the member name as written.
            /// </summary>
            public const string VallevanMetadata = "VALLEVAN_METADATA";
            public static string VallevanMetadata_DisplayName
            {
                get {
                    return "VallevanMetadata";
                }
            }

            /// <summary>
            /// Returns the VallevanMetadata text as held in the bag. Nothing here parses its
            /// contents.
            /// </summary>
            public static string GetVallevanMetadata(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.VallevanMetadata);
            }

            public static void SetVallevanMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.VallevanMetadata, value);
            }

            /// <summary>
            /// Same key string "Description" as TBD.Description, and it is also returned as the
            /// label.
            /// </summary>
            public const string Description = "Description";
            public static string Description_DisplayName
            {
                get {
                    return Properties.TBL.Description;
                }
            }

            public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.Description);
            }

            public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.Description, value);
            }

            /// <summary>
            /// Key "DKL_CHECK_INTEGRITY". The value is a string code rather than a bool, because
            /// besides "0" and "1" it can be "UMPV".
            /// </summary>
            public const string CheckReferentialIntegrity = "DKL_CHECK_INTEGRITY";
            public static string CheckReferentialIntegrity_DisplayName
            {
                get {
                    return "Check referential integrity";
                }
            }

            /// <summary>
            /// Returns the raw code. The listed codes are "0", "1" and "UMPV". Code that treats the
            /// value as a flag must handle UseEnvironmentPropertyValue as its own case, apart from
            /// True and False.
            /// </summary>
            public static string GetCheckReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.CheckReferentialIntegrity);
            }

            /// <summary>
            /// Same order as SetChangeFrequency: ValueInConstants with
            /// CheckReferentialIntegrity_Values runs first, then the write.
            /// </summary>
            public static void SetCheckReferentialIntegrity(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.TBL.CheckReferentialIntegrity_Values));
                properties.SetPropertyValue(Properties.TBL.CheckReferentialIntegrity, value);
            }

            /// <summary>
            /// The enum order gives False 0, True 1 and UseEnvironmentPropertyValue 2. The first
            /// two numbers match their codes, but UseEnvironmentPropertyValue is 2 while its code
            /// is "UMPV", so the enum's integer never stands in for the stored string.
            /// </summary>
            public enum CheckReferentialIntegrity_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                False, 

                [Jalnora.Common.EnumerationValue("1")]
                True, 

                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue, 

            }

            /// <summary>
            /// Codes checked by SetCheckReferentialIntegrity. They must equal the enum's attribute
            /// texts.
            /// </summary>
            public static class CheckReferentialIntegrity_Values
            {
                public const string False = "0";
                public const string True = "1";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// Key "DKL_EXTERNAL", held as a bool. It pairs with ExtrenalName below, which keeps a
            /// string under its own key.
            /// </summary>
            public const string Extrenal = "DKL_EXTERNAL";
            public static string Extrenal_DisplayName
            {
                get {
                    return "Extrenal";
                }
            }

            public static bool GetExtrenal(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.TBL.Extrenal);
            }

            public static void SetExtrenal(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.TBL.Extrenal, value);
            }

            /// <summary>
            /// Key "DKL_EXTERNAL_NAME", a free string written without a check.
            /// </summary>
            public const string ExtrenalName = "DKL_EXTERNAL_NAME";
            public static string ExtrenalName_DisplayName
            {
                get {
                    return "Extrenal Name";
                }
            }

            public static string GetExtrenalName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.ExtrenalName);
            }

            public static void SetExtrenalName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.ExtrenalName, value);
            }

            /// <summary>
            /// Key "DKL_REF_BY_CANDIDATE", held as a bool.
            /// </summary>
            public const string ReferenceByCandidateKey = "DKL_REF_BY_CANDIDATE";
            public static string ReferenceByCandidateKey_DisplayName
            {
                get {
                    return "Reference By Candidate Key";
                }
            }

            public static bool GetReferenceByCandidateKey(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.TBL.ReferenceByCandidateKey);
            }

            public static void SetReferenceByCandidateKey(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.TBL.ReferenceByCandidateKey, value);
            }

            /// <summary>
            /// Key "HANA_TBL_STORAGE". The value is one of the TableStorageType_Values codes.
            /// </summary>
            public const string TableStorageType = "HANA_TBL_STORAGE";
            public static string TableStorageType_DisplayName
            {
                get {
                    return "Table Storage Type";
                }
            }

            public static string GetTableStorageType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.TableStorageType);
            }

            /// <summary>
            /// Calls ValueInConstants with TableStorageType_Values first, so the write happens only
            /// if that call returns normally.
            /// </summary>
            public static void SetTableStorageType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.TBL.TableStorageType_Values));
                properties.SetPropertyValue(Properties.TBL.TableStorageType, value);
            }

            /// <summary>
            /// Two codes, "TYPE_COLUMN" and "TYPE_ROW". Unlike the theme enums it has no Null
            /// member, so its default value 0 is ColumnBased.
            /// </summary>
            public enum TableStorageType_Enum
            {
                [Jalnora.Common.EnumerationValue("TYPE_COLUMN")]
                ColumnBased, 

                [Jalnora.Common.EnumerationValue("TYPE_ROW")]
                RowBased, 

            }

            /// <summary>
            /// String codes for TableStorageType. They match the enum attributes one for one.
            /// </summary>
            public static class TableStorageType_Values
            {
                public const string ColumnBased = "TYPE_COLUMN";
                public const string RowBased = "TYPE_ROW";
            }

            /// <summary>
            /// The key is also the label. The value is an int, read with
            /// GetPropertyValue&lt;int&gt;.
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";
            public static string HelpKeyword_DisplayName
            {
                get {
                    return Properties.TBL.HelpKeyword;
                }
            }

            public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.TBL.HelpKeyword);
            }

            public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.TBL.HelpKeyword, value);
            }

            /// <summary>
            /// Key "id_OBJ_TIMESTAMP" with label "OBJ_TIMESTAMP". The prefix exists only in the
            /// key.
            /// </summary>
            public const string ObjTimestamp = "id_OBJ_TIMESTAMP";
            public static string ObjTimestamp_DisplayName
            {
                get {
                    return "OBJ_TIMESTAMP";
                }
            }

            /// <summary>
            /// Returns the timestamp as a string. No date parsing is done here, so comparisons by
            /// callers work on the text.
            /// </summary>
            public static string GetObjTimestamp(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.ObjTimestamp);
            }

            public static void SetObjTimestamp(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.ObjTimestamp, value);
            }

            /// <summary>
            /// ObjId is stored under the key "Key", not "ObjId", while the label is "ObjId". A
            /// lookup by the label text would miss it.
            /// </summary>
            public const string ObjId = "Key";
            public static string ObjId_DisplayName
            {
                get {
                    return "ObjId";
                }
            }

            /// <summary>
            /// Reads ObjId as an int through GetPropertyValue&lt;int&gt;.
            /// </summary>
            public static int GetObjId(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.TBL.ObjId);
            }

            public static void SetObjId(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.TBL.ObjId, value);
            }

            /// <summary>
            /// The key is also the label. It holds an AttributeVariableReference naming the
            /// attribute.
            /// </summary>
            public const string LastModifiedDateTimeAttribute = "LastModifiedDateTimeAttribute";
            public static string LastModifiedDateTimeAttribute_DisplayName
            {
                get {
                    return Properties.TBL.LastModifiedDateTimeAttribute;
                }
            }

            public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetLastModifiedDateTimeAttribute(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(Properties.TBL.LastModifiedDateTimeAttribute);
            }

            public static void SetLastModifiedDateTimeAttribute(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
            {
                properties.SetPropertyValue(Properties.TBL.LastModifiedDateTimeAttribute, value);
            }

            /// <summary>
            /// Same shape as LastModifiedDateTimeAttribute: the key is the label and the value is
            /// an AttributeVariableReference.
            /// </summary>
            public const string LogicallyDeletedAttribute = "LogicallyDeletedAttribute";
            public static string LogicallyDeletedAttribute_DisplayName
            {
                get {
                    return Properties.TBL.LogicallyDeletedAttribute;
                }
            }

            public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetLogicallyDeletedAttribute(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(Properties.TBL.LogicallyDeletedAttribute);
            }

            public static void SetLogicallyDeletedAttribute(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
            {
                properties.SetPropertyValue(Properties.TBL.LogicallyDeletedAttribute, value);
            }

            /// <summary>
            /// Key "Name", the same string as TBD.Name. Compare TextBlockClassThemeStyle.Name,
            /// which is "ThemeStyleName".
            /// </summary>
            public const string Name = "Name";
            public static string Name_DisplayName
            {
                get {
                    return Properties.TBL.Name;
                }
            }

            public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.Name);
            }

            public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.Name, value);
            }

            /// <summary>
            /// Key "OBJECT_METADATA". The label drops the underscore.
            /// </summary>
            public const string ObjectMetadata = "OBJECT_METADATA";
            public static string ObjectMetadata_DisplayName
            {
                get {
                    return "ObjectMetadata";
                }
            }

            public static string GetObjectMetadata(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.ObjectMetadata);
            }

            public static void SetObjectMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.ObjectMetadata, value);
            }

            /// <summary>
            /// Key "TBLFEXTENT", held as an int. There is no range check here, so 0 or a negative
            /// number is written as given.
            /// </summary>
            public const string FirstExtentSize = "TBLFEXTENT";
            public static string FirstExtentSize_DisplayName
            {
                get {
                    return "First extent size";
                }
            }

            public static int GetFirstExtentSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.TBL.FirstExtentSize);
            }

            public static void SetFirstExtentSize(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.TBL.FirstExtentSize, value);
            }

            /// <summary>
            /// Key "TBLIDXSTOAREA", a free string. It is separate from StorageArea and
            /// TextStorageArea.
            /// </summary>
            public const string IndicesStorageArea = "TBLIDXSTOAREA";
            public static string IndicesStorageArea_DisplayName
            {
                get {
                    return "Indices storage area";
                }
            }

            public static string GetIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.IndicesStorageArea);
            }

            public static void SetIndicesStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.IndicesStorageArea, value);
            }

            /// <summary>
            /// Key "TBLINISIZE". Like the other size settings, it is an int passed to the bag
            /// unchanged.
            /// </summary>
            public const string InitialSize = "TBLINISIZE";
            public static string InitialSize_DisplayName
            {
                get {
                    return "Initial size";
                }
            }

            public static int GetInitialSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.TBL.InitialSize);
            }

            public static void SetInitialSize(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.TBL.InitialSize, value);
            }

            /// <summary>
            /// Key "TBLMINEXTENT", an int count.
            /// </summary>
            public const string MinimumNumberOfExtents = "TBLMINEXTENT";
            public static string MinimumNumberOfExtents_DisplayName
            {
                get {
                    return "Minimum number of extents";
                }
            }

            public static int GetMinimumNumberOfExtents(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.TBL.MinimumNumberOfExtents);
            }

            public static void SetMinimumNumberOfExtents(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.TBL.MinimumNumberOfExtents, value);
            }

            /// <summary>
            /// Key "TBLNEXTENT", an int percentage. A value of 10 is stored as 10, not 0.10, since
            /// nothing here scales it.
            /// </summary>
            public const string NextExtentsPercentageIncrease = "TBLNEXTENT";
            public static string NextExtentsPercentageIncrease_DisplayName
            {
                get {
                    return "Next extents percentage increase";
                }
            }

            public static int GetNextExtentsPercentageIncrease(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.TBL.NextExtentsPercentageIncrease);
            }

            public static void SetNextExtentsPercentageIncrease(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.TBL.NextExtentsPercentageIncrease, value);
            }

            /// <summary>
            /// Key "TBLSTOAREA". Each of the three storage area settings has its own key.
            /// </summary>
            public const string StorageArea = "TBLSTOAREA";
            public static string StorageArea_DisplayName
            {
                get {
                    return "Storage area";
                }
            }

            public static string GetStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.StorageArea);
            }

            public static void SetStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.StorageArea, value);
            }

            /// <summary>
            /// Key "TBLTXTSTOAREA", a free string like the other storage areas.
            /// </summary>
            public const string TextStorageArea = "TBLTXTSTOAREA";
            public static string TextStorageArea_DisplayName
            {
                get {
                    return "Text storage area";
                }
            }

            public static string GetTextStorageArea(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TBL.TextStorageArea);
            }

            public static void SetTextStorageArea(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TBL.TextStorageArea, value);
            }

        }
        public static partial class TextBlockClassThemeStyle
        {
            /// <summary>
            /// Keys in this class are lower-case and underscore-separated and read like CSS
            /// property names. This one, "_moz_box_sizing", starts with an underscore.
            /// </summary>
            public const string MozBoxSizing = "_moz_box_sizing";
            public static string MozBoxSizing_DisplayName
            {
                get {
                    return "MozBoxSizing";
                }
            }

            /// <summary>
            /// Reads MozBoxSizing as a string under its key.
            /// </summary>
            public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.MozBoxSizing);
            }

            /// <summary>
            /// Calls ValueInConstants with MozBoxSizing_Values before writing. Only the setter
            /// calls it; the getter returns whatever the bag holds.
            /// </summary>
            public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.TextBlockClassThemeStyle.MozBoxSizing_Values));
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.MozBoxSizing, value);
            }

            /// <summary>
            /// Key "background_attachment". Its setter is one of the few here that calls
            /// ValueInConstants.
            /// </summary>
            public const string BackgroundAttachment = "background_attachment";
            public static string BackgroundAttachment_DisplayName
            {
                get {
                    return "BackgroundAttachment";
                }
            }

            public static string GetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.BackgroundAttachment);
            }

            /// <summary>
            /// ValueInConstants with BackgroundAttachment_Values runs before SetPropertyValue, so
            /// the store happens only if it returns normally.
            /// </summary>
            public static void SetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.TextBlockClassThemeStyle.BackgroundAttachment_Values));
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BackgroundAttachment, value);
            }

            /// <summary>
            /// Key "background_color", held as a ColorType2 rather than a string.
            /// </summary>
            public const string BackgroundColor = "background_color";
            public static string BackgroundColor_DisplayName
            {
                get {
                    return "Background Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.TextBlockClassThemeStyle.BackgroundColor);
            }

            public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BackgroundColor, value);
            }

            /// <summary>
            /// Key "background_image", held as a LocalizableImageReference.
            /// </summary>
            public const string BackgroundImage = "background_image";
            public static string BackgroundImage_DisplayName
            {
                get {
                    return "Background Image";
                }
            }

            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.TextBlockClassThemeStyle.BackgroundImage);
            }

            public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BackgroundImage, value);
            }

            /// <summary>
            /// Key "background_position", a free string. Unlike attachment and repeat,
            /// SetBackgroundPosition calls no ValueInConstants.
            /// </summary>
            public const string BackgroundPosition = "background_position";
            public static string BackgroundPosition_DisplayName
            {
                get {
                    return "Background Position";
                }
            }

            public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.BackgroundPosition);
            }

            public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BackgroundPosition, value);
            }

            /// <summary>
            /// Key "background_repeat". The label has no space, unlike "Background Color".
            /// </summary>
            public const string BackgroundRepeat = "background_repeat";
            public static string BackgroundRepeat_DisplayName
            {
                get {
                    return "BackgroundRepeat";
                }
            }

            public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.BackgroundRepeat);
            }

            /// <summary>
            /// Calls ValueInConstants with BackgroundRepeat_Values first, then writes.
            /// </summary>
            public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                Properties.ValueInConstants(value, typeof(Properties.TextBlockClassThemeStyle.BackgroundRepeat_Values));
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BackgroundRepeat, value);
            }

            /// <summary>
            /// Key "blur", a free string.
            /// </summary>
            public const string Blur = "blur";
            public static string Blur_DisplayName
            {
                get {
                    return "Blur";
                }
            }

            public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.Blur);
            }

            public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.Blur, value);
            }

            /// <summary>
            /// Key "border_bottom", a single string. The bottom border colour has its own key,
            /// "border_bottom_color".
            /// </summary>
            public const string BorderBottom = "border_bottom";
            public static string BorderBottom_DisplayName
            {
                get {
                    return "Border Bottom";
                }
            }

            public static string GetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.BorderBottom);
            }

            public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BorderBottom, value);
            }

            /// <summary>
            /// Key "border_bottom_color", a ColorType2. It is separate from the general BorderColor
            /// key "border_color".
            /// </summary>
            public const string BorderBottomColor = "border_bottom_color";
            public static string BorderBottomColor_DisplayName
            {
                get {
                    return "Border Bottom Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Properties.TextBlockClassThemeStyle.BorderBottomColor);
            }

            public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BorderBottomColor, value);
            }

            /// <summary>
            /// The member name drops the "border" part of its key, "border_bottom_left_radius".
            /// TopLeftRadius and TopRightRadius follow the same pattern.
            /// </summary>
            public const string BottomLeftRadius = "border_bottom_left_radius";
            public static string BottomLeftRadius_DisplayName
            {
                get {
                    return "Bottom Left Radius";
                }
            }

            public static string GetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.BottomLeftRadius);
            }

            public static void SetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.TextBlockClassThemeStyle.BottomLeftRadius, value);
            }

            /// <summary>
            /// Key "border_bottom_right_radius", read as a string.
            /// </summary>
            public const string BottomRightRadius = "border_bottom_right_radius";
            public static string BottomRightRadius_DisplayName
            {
                get {
                    return "Bottom Right Radius";
                }
            }

            public static string GetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.TextBlockClassThemeStyle.BottomRightRadius);
            }

            /// <summary>
            /// From here the class has only key constants. Any of them can be passed to
            /// IPropertyBag.GetPropertyValue or SetPropertyValue directly, the way the accessors
            /// above pass theirs.
            /// </summary>
            public const string BorderColor = "border_color";
            public const string BorderLeft = "border_left";
            public const string BorderLeftColor = "border_left_color";
            public const string BorderRadius = "border_radius";
            public const string BorderRight = "border_right";
            public const string BorderRightColor = "border_right_color";
            public const string BorderStyle = "border_style";
            public const string BorderTop = "border_top";
            public const string BorderTopColor = "border_top_color";
            public const string TopLeftRadius = "border_top_left_radius";
            public const string TopRightRadius = "border_top_right_radius";
            public const string BorderWidth = "border_width";
            public const string Bottom = "bottom";
            public const string BoxShadow = "box_shadow";
            public const string BoxSizing = "box_sizing";
            public const string Boxblur = "boxblur";
            /// <summary>
            /// Color is the box shadow's key, "boxshadow_color". The text colour key is Forecolor,
            /// "color". Pick by the key string, not by the member name.
            /// </summary>
            public const string Color = "boxshadow_color";
            public const string Inset = "boxshadow_inset";
            public const string Spread = "boxspread";
            public const string Clear = "clear";
            /// <summary>
            /// Forecolor maps to "color", the plain text colour key.
            /// </summary>
            public const string Forecolor = "color";
            public const string Cursor = "cursor";
            /// <summary>
            /// "customCssProperties" is camel case and breaks the snake_case pattern of the other
            /// keys.
            /// </summary>
            public const string CustomProperties = "customCssProperties";
            public const string Display = "display";
            public const string Float = "float";
            public const string Font = "font";
            public const string FontFamily = "font_family";
            public const string FontSize = "font_size";
            public const string FontStyle = "font_style";
            public const string FontVariant = "font_variant";
            public const string FontWeight = "font_weight";
            /// <summary>
            /// Horizontal and Vertical ("h_boxshadow", "v_boxshadow") are box shadow keys.
            /// HorizontalShadow and VerticalShadow ("h_shadow", "v_shadow") are separate keys, and
            /// so is ShadowColor ("shadow_color").
            /// </summary>
            public const string Horizontal = "h_boxshadow";
            public const string HorizontalShadow = "h_shadow";
            public const string Height = "height";
            public const string ImeMode = "ime_mode";
            public const string Left = "left";
            public const string LetterSpacing = "letter_spacing";
            public const string ListStyleImage = "list_style_image";
            public const string ListStylePosition = "list_style_position";
            public const string ListStyleType = "list_style_type";
            public const string Margin = "margin";
            public const string MarginBottom = "margin_bottom";
            public const string MarginLeft = "margin_left";
            public const string MarginRight = "margin_right";
            public const string MarginTop = "margin_top";
            public const string MaxHeight = "max_height";
            public const string MaxWidth = "max_width";
            public const string MinHeight = "min_height";
            public const string MinWidth = "min_width";
            public const string Opacity = "opacity";
            public const string Overflow = "overflow";
            public const string Padding = "padding";
            public const string PaddingBottom = "padding_bottom";
            public const string PaddingLeft = "padding_left";
            public const string PaddingRight = "padding_right";
            public const string PaddingTop = "padding_top";
            public const string Position = "position";
            /// <summary>
            /// "ResponsiveRuleId" keeps its mixed case and matches the member name exactly.
            /// </summary>
            public const string ResponsiveRuleId = "ResponsiveRuleId";
            public const string Right = "right";
            public const string ShadowColor = "shadow_color";
            public const string TextAlign = "text_align";
            public const string TextDecoration = "text_decoration";
            public const string TextIndent = "text_indent";
            public const string TextOverflow = "text_overflow";
            public const string TextShadow = "text_shadow";
            public const string TextTransform = "text_transform";
            /// <summary>
            /// The member names put "Text" first, but the keys are "textContentAfter" and
            /// "textContentBefore".
            /// </summary>
            public const string TextAfterContent = "textContentAfter";
            public const string TextBeforeContent = "textContentBefore";
            /// <summary>
            /// The four ThemeStyle keys are prefixed. Name here is "ThemeStyleName", while TBD.Name
            /// and TBL.Name are plain "Name".
            /// </summary>
            public const string CanRename = "ThemeStyleCanRename";
            public const string Description = "ThemeStyleDescription";
            public const string ExternalClass = "ThemeStyleExternalClass";
            public const string Name = "ThemeStyleName";
            /// <summary>
            /// Keys for the class references of the focused, highlighted, hovered, link and visited
            /// states. Each is a separate key.
            /// </summary>
            public const string FocusedClass = "ThemeTextBlockFocusedClassReference";
            public const string HighlightedClass = "ThemeTextBlockHighlightedClassReference";
            public const string HoveredClass = "ThemeTextBlockHoveredClassReference";
            public const string LinkClass = "ThemeTextBlockLinkClassReference";
            public const string VisitedClass = "ThemeTextBlockVisitedClassReference";
            /// <summary>
            /// "top" is the same text as TabsPosition_Values.Top, but here it is a key, not a
            /// stored value, so the two are unrelated.
            /// </summary>
            public const string Top = "top";
            public const string Vertical = "v_boxshadow";
            public const string VerticalShadow = "v_shadow";
            public const string VerticalAlign = "vertical_align";
            public const string Visibility = "visibility";
            public const string WhiteSpace = "white_space";
            public const string Width = "width";
            public const string WordSpacing = "word_spacing";
            /// <summary>
            /// Key "z_index", the last of the key-only constants.
            /// </summary>
            public const string ZIndex = "z_index";
        }

    }
}
#pragma warning restore 1591
