namespace Jalnora.Aldanix.Common
{
    using System;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.CustomTypes;
    using Jalnora.Aldanix.Common.CustomTypes;

    public static partial class Properties
    {
        #region Properties access methods.

        #region RelevantData

        /// <summary>
        /// Holds the process-data settings. Several keys are plain words, and their labels reuse
        /// the key string.
        /// </summary>
        public static class RelevantData
        {
            /// <summary>
            /// Name of the property Type.
            /// </summary>
            public const string Type = "ATTCUSTOMTYPE";

            /// <summary>
            /// Name of the property Decimals.
            /// </summary>
            public const string Decimals = "Decimals";

            /// <summary>
            /// Name of the property Guid.
            /// </summary>
            public const string Guid = "Guid";

            /// <summary>
            /// Name of the property Id.
            /// </summary>
            public const string Id = "Id";

            /// <summary>
            /// Name of the property Length.
            /// </summary>
            public const string Length = "Length";

            /// <summary>
            /// Name of the property Name.
            /// </summary>
            public const string Name = "Name";

            /// <summary>
            /// Name of the property IsConstant.
            /// </summary>
            public const string IsConstant = "PWFAttConst";

            /// <summary>
            /// Name of the property Dimension.
            /// </summary>
            public const string Dimension = "PWFAttDim";

            /// <summary>
            /// Name of the property Value.
            /// </summary>
            public const string Value = "PWFAttInitValue";

            /// <summary>
            /// Name of the property IsParameter.
            /// </summary>
            public const string IsParameter = "PWFAttIsParameter";

            /// <summary>
            /// Name of the property ParameterAccess.
            /// </summary>
            public const string ParameterAccess = "PWFAttParamAccess";

            /// <summary>
            /// Name of the property OnDataChange.
            /// </summary>
            public const string OnDataChange = "PWFOnDataChange";

            /// <summary>
            /// Name of the property Signed.
            /// </summary>
            public const string Signed = "Signed";

            /// <summary>
            /// Property Type: Type
            /// </summary>
            public static string Type_DisplayName
            {
                // The label "Type" differs from the stored key "ATTCUSTOMTYPE".
                get { return "Type"; }
            }

            /// <summary>
            /// Property Type: Type
            /// </summary>
            public static AttCustomType GetType(IPropertyBag properties)
            {
                // This static GetType takes a bag, so it does not clash with object.GetType(),
                // which takes no arguments.
                return properties.GetPropertyValue<AttCustomType>(Properties.RelevantData.Type);
            }

            /// <summary>
            /// Property Type: Type
            /// </summary>
            public static void SetType(IPropertyBag properties, AttCustomType value)
            {
                // Writes the AttCustomType under "ATTCUSTOMTYPE".
                properties.SetPropertyValue(Properties.RelevantData.Type, value);
            }

            /// <summary>
            /// Property Decimals: Decimals
            /// </summary>
            public static string Decimals_DisplayName
            {
                // The label is the key string, so renaming the key renames the label.
                get { return Properties.RelevantData.Decimals; }
            }

            /// <summary>
            /// Property Decimals: Decimals
            /// </summary>
            public static int GetDecimals(IPropertyBag properties)
            {
                // Decimals is read as an int. No range is enforced here.
                return properties.GetPropertyValue<int>(Properties.RelevantData.Decimals);
            }

            /// <summary>
            /// Property Decimals: Decimals
            /// </summary>
            public static void SetDecimals(IPropertyBag properties, int value)
            {
                // Any int is accepted, including negatives. Nothing is checked against Length.
                properties.SetPropertyValue(Properties.RelevantData.Decimals, value);
            }

            /// <summary>
            /// Property Guid: Guid
            /// </summary>
            public static string Guid_DisplayName
            {
                // The label is the key string "Guid".
                get { return Properties.RelevantData.Guid; }
            }

            /// <summary>
            /// Property Guid: Guid
            /// </summary>
            public static System.Guid GetGuid(IPropertyBag properties)
            {
                // The return type is written as System.Guid because the constant Guid in this
                // class hides the type name.
                return properties.GetPropertyValue<System.Guid>(Properties.RelevantData.Guid);
            }

            /// <summary>
            /// Property Guid: Guid
            /// </summary>
            public static void SetGuid(IPropertyBag properties, System.Guid value)
            {
                // Writes the System.Guid under "Guid".
                properties.SetPropertyValue(Properties.RelevantData.Guid, value);
            }

            /// <summary>
            /// Property Id: Id
            /// </summary>
            public static string Id_DisplayName
            {
                // The label is the key string "Id".
                get { return Properties.RelevantData.Id; }
            }

            /// <summary>
            /// Property Id: Id
            /// </summary>
            public static int GetId(IPropertyBag properties)
            {
                // Id is read as an int under "Id".
                return properties.GetPropertyValue<int>(Properties.RelevantData.Id);
            }

            /// <summary>
            /// Property Id: Id
            /// </summary>
            public static void SetId(IPropertyBag properties, int value)
            {
                // Any int is stored. Uniqueness is not checked here.
                properties.SetPropertyValue(Properties.RelevantData.Id, value);
            }

            /// <summary>
            /// Property Length: Length
            /// </summary>
            public static string Length_DisplayName
            {
                // The label is the key string "Length".
                get { return Properties.RelevantData.Length; }
            }

            /// <summary>
            /// Property Length: Length
            /// </summary>
            public static int GetLength(IPropertyBag properties)
            {
                // Length is read as an int.
                return properties.GetPropertyValue<int>(Properties.RelevantData.Length);
            }

            /// <summary>
            /// Property Length: Length
            /// </summary>
            public static void SetLength(IPropertyBag properties, int value)
            {
                // Any int is stored. No bound is enforced here.
                properties.SetPropertyValue(Properties.RelevantData.Length, value);
            }

            /// <summary>
            /// Property Name: Name
            /// </summary>
            public static string Name_DisplayName
            {
                // The label is the key string "Name".
                get { return Properties.RelevantData.Name; }
            }

            /// <summary>
            /// Property Name: Name
            /// </summary>
            public static string GetName(IPropertyBag properties)
            {
                // Reads the plain "Name" key, not the PWF-prefixed task name key.
                return properties.GetPropertyValue<string>(Properties.RelevantData.Name);
            }

            /// <summary>
            /// Property Name: Name
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                // Writes the plain "Name" key.
                properties.SetPropertyValue(Properties.RelevantData.Name, value);
            }

            /// <summary>
            /// Property IsConstant: Is constant
            /// </summary>
            public static string IsConstant_DisplayName
            {
                // The label is fixed text, while the key is "PWFAttConst".
                get { return "Is constant"; }
            }

            /// <summary>
            /// Property IsConstant: Is constant
            /// </summary>
            public static bool GetIsConstant(IPropertyBag properties)
            {
                // Reads the "PWFAttConst" flag.
                return properties.GetPropertyValue<bool>(Properties.RelevantData.IsConstant);
            }

            /// <summary>
            /// Property IsConstant: Is constant
            /// </summary>
            public static void SetIsConstant(IPropertyBag properties, bool value)
            {
                // Writes the "PWFAttConst" flag.
                properties.SetPropertyValue(Properties.RelevantData.IsConstant, value);
            }

            /// <summary>
            /// Property Dimension: Dimension
            /// </summary>
            public static string Dimension_DisplayName
            {
                // The label is fixed text.
                get { return "Dimension"; }
            }

            /// <summary>
            /// Property Dimension: Dimension
            /// </summary>
            public static string GetDimension(IPropertyBag properties)
            {
                // Dimension is stored as a string code from Dimension_Values, "0" or "1", not as
                // the enum.
                return properties.GetPropertyValue<string>(Properties.RelevantData.Dimension);
            }

            /// <summary>
            /// Property Dimension: Dimension
            /// </summary>
            public static void SetDimension(IPropertyBag properties, string value)
            {
                // The value is checked against the Dimension_Values constants before the write.
                // Whatever the check does with a value outside that set happens before the bag
                // changes.
                Properties.ValueInConstants<string>(value, typeof(Properties.RelevantData.Dimension_Values));
                // The write runs only after the check has returned. Swapping these two lines would
                // store an unchecked code.
                properties.SetPropertyValue(Properties.RelevantData.Dimension, value);
            }

            /// <summary>
            /// Property Value: Value
            /// </summary>
            public static string Value_DisplayName
            {
                // The label is fixed text, while the key is "PWFAttInitValue".
                get { return "Value"; }
            }

            /// <summary>
            /// Property Value: Value
            /// </summary>
            public static string GetValue(IPropertyBag properties)
            {
                // The initial value is kept as a string whatever the data type is.
                return properties.GetPropertyValue<string>(Properties.RelevantData.Value);
            }

            /// <summary>
            /// Property Value: Value
            /// </summary>
            public static void SetValue(IPropertyBag properties, string value)
            {
                // The string is stored unvalidated against Type, Length or Decimals.
                properties.SetPropertyValue(Properties.RelevantData.Value, value);
            }

            /// <summary>
            /// Property IsParameter: Is parameter
            /// </summary>
            public static string IsParameter_DisplayName
            {
                // The label is fixed text.
                get { return "Is parameter"; }
            }

            /// <summary>
            /// Property IsParameter: Is parameter
            /// </summary>
            public static bool GetIsParameter(IPropertyBag properties)
            {
                // Reads the "PWFAttIsParameter" flag.
                return properties.GetPropertyValue<bool>(Properties.RelevantData.IsParameter);
            }

            /// <summary>
            /// Property IsParameter: Is parameter
            /// </summary>
            public static void SetIsParameter(IPropertyBag properties, bool value)
            {
                // Writes the "PWFAttIsParameter" flag.
                properties.SetPropertyValue(Properties.RelevantData.IsParameter, value);
            }

            /// <summary>
            /// Property ParameterAccess: Parameter access
            /// </summary>
            public static string ParameterAccess_DisplayName
            {
                // The label is fixed text.
                get { return "Parameter access"; }
            }

            /// <summary>
            /// Property ParameterAccess: Parameter access
            /// </summary>
            public static string GetParameterAccess(IPropertyBag properties)
            {
                // Returns a ParameterAccess_Values code: "in", "in_out" or "out".
                return properties.GetPropertyValue<string>(Properties.RelevantData.ParameterAccess);
            }

            /// <summary>
            /// Property ParameterAccess: Parameter access
            /// </summary>
            public static void SetParameterAccess(IPropertyBag properties, string value)
            {
                // The value is checked against ParameterAccess_Values before storage. Case
                // matters, because the codes are compared as strings.
                Properties.ValueInConstants<string>(value, typeof(Properties.RelevantData.ParameterAccess_Values));
                // The write follows the check so that only a checked code reaches the bag.
                properties.SetPropertyValue(Properties.RelevantData.ParameterAccess, value);
            }

            /// <summary>
            /// Property OnDataChange: On data change
            /// </summary>
            public static string OnDataChange_DisplayName
            {
                // The label is fixed text.
                get { return "On data change"; }
            }

            /// <summary>
            /// Property OnDataChange: On data change
            /// </summary>
            public static KBObjectReferenceList GetOnDataChange(IPropertyBag properties)
            {
                // Reads "PWFOnDataChange", the same key as KBVersionWFProperties.OnDataChange.
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.RelevantData.OnDataChange);
            }

            /// <summary>
            /// Property OnDataChange: On data change
            /// </summary>
            public static void SetOnDataChange(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole list under the shared key.
                properties.SetPropertyValue(Properties.RelevantData.OnDataChange, value);
            }

            /// <summary>
            /// Property Signed: Signed
            /// </summary>
            public static string Signed_DisplayName
            {
                // The label is the key string "Signed".
                get { return Properties.RelevantData.Signed; }
            }

            /// <summary>
            /// Property Signed: Signed
            /// </summary>
            public static bool GetSigned(IPropertyBag properties)
            {
                // Reads the "Signed" flag.
                return properties.GetPropertyValue<bool>(Properties.RelevantData.Signed);
            }

            /// <summary>
            /// Property Signed: Signed
            /// </summary>
            public static void SetSigned(IPropertyBag properties, bool value)
            {
                // Writes the "Signed" flag.
                properties.SetPropertyValue(Properties.RelevantData.Signed, value);
            }
            /// <summary>
            /// Attribute / Variable dimension.
            /// </summary>
            public enum Dimension_Enum
            {
                /// <summary>
                ///     0:Scalar
                /// </summary>
                [EnumerationValue("0")]
                Scalar,

                /// <summary>
                ///     1:Vector
                /// </summary>
                [EnumerationValue("1")]
                Vector,
            }

            /// <summary>
            /// Constants for Dimension
            /// </summary>
            public static class Dimension_Values
            {
                /// <summary>
                ///     0:Scalar
                /// </summary>
                public const string Scalar = "0";

                /// <summary>
                ///     1:Vector
                /// </summary>
                public const string Vector = "1";
            }

            /// <summary>
            /// Defines if the parameter is Input (in), Input/Output (in_out) or Output (out)
            /// </summary>
            public enum ParameterAccess_Enum
            {
                /// <summary>
                ///     in:In
                /// </summary>
                [EnumerationValue("in")]
                In,

                /// <summary>
                ///     in_out:InOut
                /// </summary>
                [EnumerationValue("in_out")]
                InOut,

                /// <summary>
                ///     out:Out
                /// </summary>
                [EnumerationValue("out")]
                Out,
            }

            /// <summary>
            /// Constants for ParameterAccess
            /// </summary>
            public static class ParameterAccess_Values
            {
                /// <summary>
                ///     in:In
                /// </summary>
                public const string In = "in";

                /// <summary>
                ///     in_out:InOut
                /// </summary>
                public const string InOut = "in_out";

                /// <summary>
                ///     out:Out
                /// </summary>
                public const string Out = "out";
            }
        }

        #endregion
        #endregion
    }
}
