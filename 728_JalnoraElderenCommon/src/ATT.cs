/*
 * Gives static, typed read and write access to entries of an IPropertyBag, grouped by key. Most
 * groups have three parts: a display-name property, a getter that calls GetPropertyValue<T> with
 * the key and the type it is read as, and a setter that calls SetPropertyValue. The accessors
 * shown keep no state of their own, so a value set through one bag can only be read back from that
 * same bag. Some setters first pass the value and a matching _Values type to
 * Properties.ValueInConstants, and write only after that call returns. Display names are either
 * fixed text or the key's own value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts.Help;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class ATT
        {
            #region Gx90Compatibility
            /// <summary>
            /// The bool goes straight to SetPropertyValue under Gx90Compatibility with nothing in
            /// between, so either value is accepted as given.
            /// </summary>
            public static void SetGx90Compatibility(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Gx90Compatibility, value);
            }
            #endregion
            #region ExposedName

            /// <summary>
            /// The label is fixed text, independent of the ExposedName key, so renaming the key
            /// does not change this label.
            /// </summary>
            public static string ExposedName_DisplayName
            {
                get { return "Exposed name"; }
            }

            /// <summary>
            /// The type argument string must agree with what SetExposedName stores, which is also a
            /// string; reading the key with another T would not match the stored value.
            /// </summary>
            public static string GetExposedName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>( ExposedName );
            }

            public static void SetExposedName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ExposedName, value);
            }

            #endregion
			#region ExposedNamespace

			/// <summary>
			/// Like ExposedName_DisplayName, this is a literal, so its wording has to be edited
			/// here rather than through the ExposedNamespace key.
			/// </summary>
			public static string ExposedNamespace_DisplayName
			{
			    get { return "Exposed namespace"; }
			}

			public static string GetExposedNamespace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExposedNamespace);
			}

			public static void SetExposedNamespace(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ExposedNamespace, value);
			}

			#endregion
            #region Fill

			/// <summary>
			/// Returns the Fill key itself rather than a literal, so the label always equals the
			/// key's text; changing the key changes the storage key and the label together.
			/// </summary>
			public static string Fill_DisplayName
			{
                get { return Fill; }
			}

			public static bool GetFill(IPropertyBag properties)
			{
			    // Reads Fill as bool, the same type SetFill writes, so a value set through SetFill
			    // reads back through this getter under the same key and type.
			    return properties.GetPropertyValue<bool>( Fill );
			}

			public static void SetFill(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Fill, value);
			}
			#endregion
			#region FilterOperator

			public static string FilterOperator_DisplayName
			{
				get { return FilterOperator; }
			}

			/// <summary>
			/// FilterOperator is kept as an int, so callers get back the int that SetFilterOperator
			/// stored, not a text form.
			/// </summary>
			public static int GetFilterOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FilterOperator);
			}

			public static void SetFilterOperator(IPropertyBag properties, int value)
			{
                // The int and the FilterOperator_Values type go to Properties.ValueInConstants
                // before the write. Because the write comes second, an exception from that call
                // leaves the bag unchanged.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.FilterOperator_Values));
				properties.SetPropertyValue(FilterOperator, value);
			}
			#endregion
			#region Font

			public static string Font_DisplayName
			{
				// In this expression, Font names this class's key. In GetFont's return type and
				// type argument, Font names System.Drawing.Font; C# tells the two apart by whether
				// a type or a value is expected.
				get { return Font; }
			}

			public static Font GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(Font);
			}

			public static void SetFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(Font, value);
			}
			#endregion
			#region ForeColor

			public static string ForeColor_DisplayName
			{
				get { return ForeColor; }
			}

			/// <summary>
			/// Reads ForeColor as System.Drawing.Color, the same struct type SetForeColor writes.
			/// </summary>
			public static Color GetForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(ForeColor);
			}

			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}
			#endregion
		    #region Formula
		    public static string Formula_DisplayName
		    {
		        get { return Formula; }
		    }

		    /// <summary>
		    /// Formula is used twice here with two meanings: as the Formula type in the signature
		    /// and type argument, and as the key value in the call. The same split applies to
		    /// SetFormula.
		    /// </summary>
		    public static Formula GetFormula(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<Formula>(Formula);
		    }

		    public static void SetFormula(IPropertyBag properties, Formula value)
		    {
		        properties.SetPropertyValue(Formula, value);
		    }
            #endregion

            #region GetDescriptionByKeyProcedure
            public static string GetDescriptionByKeyProcedure_DisplayName
			{
				get { return "GetDescriptionByKey Procedure"; }
			}

			/// <summary>
			/// Returns only the KBObjectReference stored under GetDescriptionByKeyProcedure. Its
			/// parameter list lives under GetDescriptionByKeyProcedureParameters, so a caller who
			/// needs both makes two reads.
			/// </summary>
			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(GetDescriptionByKeyProcedure);
			}

			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(GetDescriptionByKeyProcedure, value);
			}
			#endregion
			#region GetDescriptionByKeyProcedureParameters
			public static string GetDescriptionByKeyProcedureParameters_DisplayName
			{
				get { return "GetDescriptionByKey Procedure Parameters"; }
			}

			public static ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(GetDescriptionByKeyProcedureParameters);
			}

			/// <summary>
			/// Writes only the parameters. SetGetDescriptionByKeyProcedure writes only the
			/// reference, so changing the procedure keeps the old parameters unless this setter is
			/// also called.
			/// </summary>
			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(GetDescriptionByKeyProcedureParameters, value);
			}
			#endregion
			#region Format

			public static string Format_DisplayName
			{
				get { return "Format"; }
			}

			/// <summary>
			/// Format is read as an int, while DateFormat and HourFormat are strings, so each key
			/// has to be read with the getter that uses its own type argument.
			/// </summary>
			public static int GetFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Format);
			}

			public static void SetFormat(IPropertyBag properties, int value)
			{
                // The int goes to Properties.ValueInConstants together with Format_Values first,
                // and only then into the bag under Format.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.Format_Values));
				properties.SetPropertyValue(Format, value);
			}
			#endregion
			#region Height

			public static string Height_DisplayName
			{
				get { return "Height"; }
			}

			/// <summary>
			/// Height is read as a string rather than a number, matching SetHeight; turning it into
			/// a size is left to the caller, since no parsing happens here. Width below follows the
			/// same rule.
			/// </summary>
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			#endregion
			#region Width

			public static string Width_DisplayName
			{
				get { return "Width"; }
			}

			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}

			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
			#endregion
		    #region HasDomain
		    public static string HasDomain_DisplayName
		    {
		        get { return "Has domain"; }
		    }

		    public static bool GetHasDomain(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<bool>(HasDomain);
		    }

		    public static void SetHasDomain(IPropertyBag properties, bool value)
		    {
		        properties.SetPropertyValue(HasDomain, value);
		    }
            #endregion
            #region HelpKeyword

            /// <summary>
            /// The label is the HelpKeyword key itself, so it changes whenever the key's text
            /// changes.
            /// </summary>
            public static string HelpKeyword_DisplayName
			{
				get { return HelpKeyword; }
			}

			/// <summary>
			/// HelpKeyword is read as an int, even though its display name comes from the key's
			/// text.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
                return properties.GetPropertyValue<int>(HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			#endregion
			#region HelpTitle

			/// <summary>
			/// This group sits in the HelpTitle region, but its getter and setter use the Title
			/// key, and the label is the literal "Title".
			/// </summary>
			public static string Title_DisplayName
			{
				get { return "Title"; }
			}

			public static string GetTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Title);
			}

			public static void SetTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Title, value);
			}
			#endregion
			#region HorizontalAlignment

			/// <summary>
			/// The label is the HorizontalAlignment key itself, not separate text.
			/// </summary>
			public static string HorizontalAlignment_DisplayName
			{
				get { return HorizontalAlignment; }
			}

			public static string GetHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalAlignment);
			}

			/// <summary>
			/// HorizontalAlignment is a string. It goes to Properties.ValueInConstants with
			/// HorizontalAlignment_Values before the write, just as the int-valued FilterOperator
			/// does with its own _Values type.
			/// </summary>
			public static void SetHorizontalAlignment(IPropertyBag properties, string value)
			{
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.HorizontalAlignment_Values));
				properties.SetPropertyValue(HorizontalAlignment, value);
			}
			#endregion
			#region UseExternalStorageProvider
			public static string UseExternalStorageProvider_DisplayName
			{
				get { return "Use External Storage Provider"; }
			}

			/// <summary>
			/// Reads UseExternalStorageProvider as bool, the type its setter writes.
			/// </summary>
			public static bool GetUseExternalStorageProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseExternalStorageProvider);
			}

			public static void SetUseExternalStorageProvider(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseExternalStorageProvider, value);
			}
			#endregion
            #region Filetype
            public static string FileType_DisplayName
            {
                get { return "FileType"; }
            }

            public static string GetFileType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FileType);
            }

            public static void SetFileType(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FileType, value);
            }
            #endregion
            #region AttIsFormula
            /// <summary>
            /// The label is the literal "AttIsFormula", not the key's value.
            /// </summary>
            public static string AttIsFormula_DisplayName
            {
                get { return "AttIsFormula"; }
            }

            /// <summary>
            /// AttIsFormula is a separate bool entry. SetFormula does not touch it, so keeping this
            /// flag in step with the Formula value is up to the caller.
            /// </summary>
            public static bool GetAttIsFormula(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(AttIsFormula);
            }

            public static void SetAttIsFormula(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AttIsFormula, value);
            }
            #endregion

			#region BasedOn

			public static string BasedOn_DisplayName
			{
				get { return "Based on"; }
			}

			/// <summary>
			/// Reads the BasedOnReference under BasedOn. The bool BasedOnEnumerated is a separate
			/// entry, read by GetBasedOnEnumerated.
			/// </summary>
			public static BasedOnReference GetBasedOn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<BasedOnReference>(BasedOn);
			}

			public static void SetBasedOn(IPropertyBag properties, BasedOnReference value)
			{
				properties.SetPropertyValue(BasedOn, value);
			}
			#endregion
		    #region Case
		    public static string Case_DisplayName
		    {
		        get { return "Case"; }
		    }

		    public static string GetCase(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(Case);
		    }

		    public static void SetCase(IPropertyBag properties, string value)
		    {
                // Case is a string that goes through Properties.ValueInConstants with Case_Values.
                // The write to the bag happens only after that call completes.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.Case_Values));
                properties.SetPropertyValue(Case, value);
		    }
		    #endregion
			#region DateFormat

			public static string DateFormat_DisplayName
			{
				get { return "Date format"; }
			}

			public static string GetDateFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateFormat);
			}

			public static void SetDateFormat(IPropertyBag properties, string value)
			{
                // DateFormat, a string, goes to Properties.ValueInConstants with DateFormat_Values
                // first. If that call throws, the previous DateFormat entry stays as it was.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.DateFormat_Values));
				properties.SetPropertyValue(DateFormat, value);
			}
			#endregion
			#region Precision

			public static string Precision_DisplayName
			{
				get { return "Precision"; }
			}

			public static string GetPrecision(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Precision);
			}

			public static void SetPrecision(IPropertyBag properties, string value)
			{
                // Precision is stored as text, not as an int, so the string itself goes to
                // ValueInConstants together with Precision_Values before being written.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.Precision_Values));
				properties.SetPropertyValue(Precision, value);
			}
			#endregion
            #region DisplaysKeyboardOnFocus
            public static string DisplaysKeyboardOnFocus_DisplayName
            {
                get
                {
                    return "DisplaysKeyboardOnFocus";
                }
            }

            /// <summary>
            /// Reads DisplaysKeyboardOnFocus as bool, as SetDisplaysKeyboardOnFocus writes it.
            /// </summary>
            public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(DisplaysKeyboardOnFocus);
            }

            public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(DisplaysKeyboardOnFocus, value);
            }
            #endregion
            #region EnableShowPassword
            public static string EnableShowPassword_DisplayName
            {
                get { return "EnableShowPassword"; }
            }

            public static bool GetEnableShowPassword(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EnableShowPassword);
            }

            public static void SetEnableShowPassword(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EnableShowPassword, value);
            }
            #endregion
            #region EnterEvent
            public static string EnterEvent_DisplayName
            {
                get { return "EnterEvent"; }
            }

            /// <summary>
            /// The EnterEvent entry holds a GxEventReference, the same type SetEnterEvent stores,
            /// so callers read back that reference type rather than a name string.
            /// </summary>
            public static GxEventReference GetEnterEvent(IPropertyBag properties)
            {
                return properties.GetPropertyValue<GxEventReference>(EnterEvent);
            }

            public static void SetEnterEvent(IPropertyBag properties, GxEventReference value)
            {
                properties.SetPropertyValue(EnterEvent, value);
            }

            #endregion
            #region EnterKeyCaption

            public static string EnterKeyCaption_DisplayName
            {
                get { return "EnterKeyCaption"; }
            }

            public static string GetEnterKeyCaption(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EnterKeyCaption);
            }

            public static void SetEnterKeyCaption(IPropertyBag properties, string value)
            {
                // EnterKeyCaption is a string. It goes to ValueInConstants with
                // EnterKeyCaption_Values before SetPropertyValue runs.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.EnterKeyCaption_Values));
                properties.SetPropertyValue(EnterKeyCaption, value);
            }

            #endregion
			#region EnumValues

			public static string EnumValues_DisplayName
			{
				get { return "EnumValues"; }
			}

            /// <summary>
            /// EnumValues is both the return type and the key passed to GetPropertyValue. C#
            /// resolves the type argument to the EnumValues type and the call argument to the key
            /// value.
            /// </summary>
            public static EnumValues GetEnumValues(IPropertyBag properties)
            {
                return properties.GetPropertyValue<EnumValues>(EnumValues);
			}

            public static void SetEnumValues(IPropertyBag properties, EnumValues value)
			{
				properties.SetPropertyValue(EnumValues, value);
			}

			#endregion
			#region Help

			public static string Help_DisplayName
			{
				get { return "Help"; }
			}

			/// <summary>
			/// The Help entry is read as a HelpItemsPropertyValue, the same type SetHelp stores.
			/// </summary>
			public static HelpItemsPropertyValue GetHelp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<HelpItemsPropertyValue>(Help);
			}

			public static void SetHelp(IPropertyBag properties, HelpItemsPropertyValue value)
			{
				properties.SetPropertyValue(Help, value);
			}

			#endregion
			#region HourFormat

			public static string HourFormat_DisplayName
			{
				get { return "Hour format"; }
			}

			public static string GetHourFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HourFormat);
			}

			public static void SetHourFormat(IPropertyBag properties, string value)
			{
                // HourFormat follows the same order as DateFormat: first ValueInConstants with
                // HourFormat_Values, then the write.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.HourFormat_Values));
				properties.SetPropertyValue(HourFormat, value);
			}
			#endregion
		    #region IsAutoDefinedVariable

		    public static string IsAutoDefinedVariable_DisplayName
		    {
		        get { return "IsAutoDefinedVariable"; }
		    }

		    /// <summary>
		    /// Reads IsAutoDefinedVariable as bool, as its setter stores it.
		    /// </summary>
		    public static bool GetIsAutoDefinedVariable(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<bool>(IsAutoDefinedVariable);
		    }

		    public static void SetIsAutoDefinedVariable(IPropertyBag properties, bool value)
		    {
		        properties.SetPropertyValue(IsAutoDefinedVariable, value);
		    }
		    #endregion
            #region IsSmartDeviceControl
            public static string IsSmartDeviceControl_DisplayName
            {
                get { return "IsSmartDeviceControl"; }
            }

            /// <summary>
            /// Reads IsSmartDeviceControl as bool, as its setter stores it.
            /// </summary>
            public static bool GetIsSmartDeviceControl(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
            }

            public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(IsSmartDeviceControl, value);
            }
            #endregion
		    #region LeftFill

		    public static string LeftFill_DisplayName
		    {
		        get { return "Left fill"; }
		    }

		    public static string GetLeftFill(IPropertyBag properties)
		    {
		        return properties.GetPropertyValue<string>(LeftFill);
		    }

		    public static void SetLeftFill(IPropertyBag properties, string value)
		    {
                // LeftFill is a string that goes to ValueInConstants with LeftFill_Values before
                // it is stored under LeftFill.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.LeftFill_Values));
		        properties.SetPropertyValue(LeftFill, value);
		    }

            #endregion
            #region Prefix
            public static string Prefix_DisplayName
            {
                get
                {
                    return "Prefix";
                }
            }

            /// <summary>
            /// Prefix is read and written as a string. SetPrefix makes no ValueInConstants call, so
            /// any string reaches the bag.
            /// </summary>
            public static string GetPrefix(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Prefix);
            }

            public static void SetPrefix(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Prefix, value);
            }
            #endregion
			#region ThousandSeparator

			public static string ThousandSeparator_DisplayName
			{
                get
                {
                    return "Thousand separator";
                }
			}

			/// <summary>
			/// ThousandSeparator is a bool flag, unlike most of the formatting entries nearby,
			/// which are strings.
			/// </summary>
			public static bool GetThousandSeparator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ThousandSeparator);
			}

			public static void SetThousandSeparator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ThousandSeparator, value);
			}
			#endregion
            #region ExternalName
            public static string ExternalName_DisplayName
            {
                get { return "External Name"; }
            }

            public static string GetExternalName(IPropertyBag properties)
            {
                // Reads ExternalName as a string, the type SetExternalName writes.
                return properties.GetPropertyValue<string>(ExternalName);
            }

            public static void SetExternalName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ExternalName, value);
            }
            #endregion

            #region Input

            /// <summary>
            /// The label is the InputType key's own text, not a literal.
            /// </summary>
            public static string InputType_DisplayName
			{
				get { return InputType; }
			}

			public static int GetInputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(InputType);
			}

			public static void SetInputType( IPropertyBag properties, int value )
			{
                // InputType is an int. It goes to ValueInConstants with InputType_Values, and is
                // written only after that call returns.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.InputType_Values));
				properties.SetPropertyValue(InputType, value);
			}
			#endregion
			#region InviteMessage

			public static string InviteMessage_DisplayName
			{
				get { return "InviteMessage"; }
			}

			public static string GetInviteMessage(IPropertyBag properties)
			{
				// Reads InviteMessage as a string, as SetInviteMessage stores it.
				return properties.GetPropertyValue<string>(InviteMessage);
			}

			public static void SetInviteMessage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InviteMessage, value);
			}
			#endregion
			#region Design

			public static string Design_DisplayName
			{
				get { return "Design"; }
			}

			public static bool GetDesign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Design);
			}

			public static void SetDesign(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Design, value);
			}
			#endregion
			#region IsSubtype

			/// <summary>
			/// The label is the IsSubtype key itself.
			/// </summary>
			public static string IsSubtype_DisplayName
			{
				get { return IsSubtype;  }
			}

			public static bool GetIsSubtype(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsSubtype);
			}

			public static void SetIsSubtype(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsSubtype, value);
			}
			#endregion
            #region BasedOnEnumerated

            /// <summary>
            /// BasedOnEnumerated is a bool kept apart from the BasedOnReference under BasedOn.
            /// Setting one does not update the other.
            /// </summary>
            public static string BasedOnEnumerated_DisplayName
            {
                get { return "BasedOnEnumerated"; }
            }

            public static bool GetBasedOnEnumerated(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(BasedOnEnumerated);
            }

            public static void SetBasedOnEnumerated(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(BasedOnEnumerated, value);
            }
            #endregion
            #region Is Password

            /// <summary>
            /// The label is the Ispassword key with its spelling as it stands. The getter and
            /// setter below use that same key.
            /// </summary>
            public static string Ispassword_DisplayName
			{
				get { return Ispassword; }
			}

			public static bool GetIspassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Ispassword);
			}

			public static void SetIspassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Ispassword, value);
			}
			#endregion
			#region IsStandardVariable

			/// <summary>
			/// The label is the IsStandardVariable key itself.
			/// </summary>
			public static string IsStandardVariable_DisplayName
			{
				get { return IsStandardVariable;  }
			}

			public static bool GetIsStandardVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsStandardVariable);
			}

			public static void SetIsStandardVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStandardVariable, value);
			}
			#endregion
			#region IsUserControl

			/// <summary>
			/// The label is the IsUserControl key itself.
			/// </summary>
			public static string IsUserControl_DisplayName
			{
				get { return IsUserControl;  }
			}

			public static bool GetIsUserControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControl);
			}

			public static void SetIsUserControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControl, value);
			}
			#endregion
			#region IsUserControlWithCustomValues

			/// <summary>
			/// The label comes from the key here. The two related flags below,
			/// IsUserControlWithDynamicValue and IsUserControlWithFixedValue, use literal labels
			/// instead.
			/// </summary>
			public static string IsUserControlWithCustomValues_DisplayName
			{
				get { return IsUserControlWithCustomValues;  }
			}

			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithCustomValues);
			}

			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithCustomValues, value);
			}
			#endregion
			#region IsUserControlWithDynamicValue
			/// <summary>
			/// This label is a literal, so renaming the IsUserControlWithDynamicValue key would not
			/// change it.
			/// </summary>
			public static string IsUserControlWithDynamicValue_DisplayName
			{
				get { return "IsUserControlWithDynamicValue";  }
			}

			public static bool GetIsUserControlWithDynamicValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithDynamicValue);
			}

			public static void SetIsUserControlWithDynamicValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithDynamicValue, value);
			}
			#endregion
			#region IsUserControlWithFixedValue
			/// <summary>
			/// This label is a literal, matching the pattern of
			/// IsUserControlWithDynamicValue_DisplayName just above.
			/// </summary>
			public static string IsUserControlWithFixedValue_DisplayName
			{
				get { return "IsUserControlWithFixedValue";  }
			}

			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserControlWithFixedValue);
			}

			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserControlWithFixedValue, value);
			}
			#endregion
			#region Id

			public static string Id_DisplayName
			{
				get { return "Id"; }
			}

			/// <summary>
			/// Id is read as an int, the type SetId writes.
			/// </summary>
			public static int GetId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Id);
			}

			public static void SetId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Id, value);
			}
			#endregion
			#region Length

			public static string Length_DisplayName
			{
				// The label is the Length key's text. GetLength below reads the value as an int.
				get { return Length; }
			}

			public static int GetLength(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Length);
			}

			public static void SetLength(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Length, value);
			}
			#endregion
			#region MaximumUploadSize

			public static string MaximumUploadSize_DisplayName
			{
				// The label is the MaximumUploadSize key's text.
				get { return MaximumUploadSize; }
			}

			public static string GetMaximumUploadSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaximumUploadSize);
			}

			public static void SetMaximumUploadSize(IPropertyBag properties, string value)
			{
                // MaximumUploadSize is held as a string, not a number. It passes through
                // ValueInConstants with MaximumUploadSize_Values before the write.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.MaximumUploadSize_Values));
				properties.SetPropertyValue(MaximumUploadSize, value);
			}
			#endregion
			#region SuggestMaxItems

			public static string SuggestMaxItems_DisplayName
			{
				get { return "SuggestMaxItems"; }
			}

			/// <summary>
			/// SuggestMaxItems is an int. Its setter writes it without any ValueInConstants call.
			/// </summary>
			public static int GetSuggestMaxItems(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(SuggestMaxItems);
			}

			public static void SetSuggestMaxItems(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SuggestMaxItems, value);
			}
			#endregion
			#region MaxZoom

			public static string MaxZoom_DisplayName
			{
				get { return "Max Zoom"; }
			}

			/// <summary>
			/// MaxZoom is a plain int, written by SetMaxZoom without any ValueInConstants call. Its
			/// companion MaxZoomRelativeTo is a string that does go through that call.
			/// </summary>
			public static int GetMaxZoom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxZoom);
			}

			public static void SetMaxZoom(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaxZoom, value);
			}
			#endregion
			#region MaxZoomRelativeTo

			public static string MaxZoomRelativeTo_DisplayName
			{
				get { return "MaxZoomRelativeTo"; }
			}

			public static string GetMaxZoomRelativeTo(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxZoomRelativeTo);
			}

			public static void SetMaxZoomRelativeTo(IPropertyBag properties, string value)
			{
                // MaxZoomRelativeTo goes to ValueInConstants with MaxZoomRelativeTo_Values, and is
                // written under its own key only after that call returns.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.MaxZoomRelativeTo_Values));
                properties.SetPropertyValue(MaxZoomRelativeTo, value);
			}
			#endregion
			#region Name

			/// <summary>
			/// The label is the Name key itself.
			/// </summary>
			public static string Name_DisplayName
			{
				get { return Name; }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			#endregion
			#region NotifyContextChange

			/// <summary>
			/// The label is the NotifyContextChange key itself.
			/// </summary>
			public static string NotifyContextChange_DisplayName
			{
				get { return NotifyContextChange; }
			}

			public static bool GetNotifyContextChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NotifyContextChange);
			}

			public static void SetNotifyContextChange(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(NotifyContextChange, value);
			}
			#endregion
			#region InternalDataTypeString

			public static string InternalDataTypeString_DisplayName
            {
                get { return "Internal Data Type (String)"; }
			}

			public static string GetInternalDataTypeString(IPropertyBag properties)
			{
                return properties.GetPropertyValue<string>(InternalDataTypeString);
			}

			public static void SetInternalDataTypeString( IPropertyBag properties, string value)
			{
                // InternalDataTypeString goes through ValueInConstants with
                // InternalDataTypeString_Values before SetPropertyValue stores it.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.InternalDataTypeString_Values));
                properties.SetPropertyValue(InternalDataTypeString, value);
			}
			#endregion
			#region ObjectType

			public static string ObjectType_DisplayName
			{
				get { return "Object type"; }
			}

			public static string GetObjectType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectType);
			}

			public static void SetObjectType(IPropertyBag properties, string value)
			{
                // ObjectType is a string. It passes through ValueInConstants with
                // ObjectType_Values before the write.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.ObjectType_Values));
				properties.SetPropertyValue(ObjectType, value);
			}
			#endregion
			#region ObjectMetadata

			public static string ObjectMetadata_DisplayName
			{
				get { return "ObjectMetadata"; }
			}

			/// <summary>
			/// ObjectMetadata is a free string. Its setter makes no ValueInConstants call.
			/// </summary>
			public static string GetObjectMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectMetadata);
			}

			public static void SetObjectMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ObjectMetadata, value);
			}
			#endregion
			#region DownloadContentInOfflineApplications

			public static string DownloadContentInOfflineApplications_DisplayName
			{
				get { return "Download content in Offline applications"; }
			}

			/// <summary>
			/// Reads DownloadContentInOfflineApplications as bool, as its setter stores it.
			/// </summary>
			public static bool GetDownloadContentInOfflineApplications(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DownloadContentInOfflineApplications);
			}

			public static void SetDownloadContentInOfflineApplications(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DownloadContentInOfflineApplications, value);
			}
			#endregion
			#region ContentType

			public static string ContentType_DisplayName
			{
				get { return "ContentType"; }
			}

			/// <summary>
			/// ContentType is read as a string, and its setter stores any string without a
			/// ValueInConstants call.
			/// </summary>
			public static string GetContentType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ContentType);
			}

			public static void SetContentType(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ContentType, value);
			}
			#endregion
			#region Display

			public static string Display_DisplayName
			{
				get { return "Display"; }
			}

			/// <summary>
			/// Display is read as an int, the type SetDisplay writes.
			/// </summary>
			public static int GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Display);
			}

			public static void SetDisplay(IPropertyBag properties, int value)
			{
                // The int goes to ValueInConstants with Display_Values first, then to the bag
                // under Display.
                Properties.ValueInConstants(value, typeof(Jalnora.Elderen.Common.Properties.ATT.Display_Values));
				properties.SetPropertyValue(Display, value);
			}
            #endregion
            #region RowCount
            /// <summary>
            /// The label is the RowCount key itself. GetRowCount reads the value as an int.
            /// </summary>
            public static string RowCount_DisplayName
            {
                get { return RowCount; }
            }

            public static int GetRowCount(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(RowCount);
            }

            public static void SetRowCount(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(RowCount, value);
            }
            #endregion

			#region Signed

			/// <summary>
			/// The label is the Signed key itself. GetSigned reads the value as a bool.
			/// </summary>
			public static string Signed_DisplayName
			{
				get { return Signed; }
			}

			public static bool GetSigned(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Signed);
			}

			public static void SetSigned(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Signed, value);
			}
			#endregion
			#region Supertype

			public static string Supertype_DisplayName
			{
				get { return "Supertype"; }
			}

			/// <summary>
			/// Supertype is read as a string. SetSupertype stores it without a ValueInConstants
			/// call.
			/// </summary>
			public static string GetSupertype(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Supertype);
			}

			public static void SetSupertype(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Supertype, value);
			}
			#endregion
			#region TooltipText

			/// <summary>
			/// The label is the TooltipText key itself.
			/// </summary>
			public static string TooltipText_DisplayName
			{
				get { return TooltipText;  }
			}

			public static string GetTooltipText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TooltipText);
			}

			public static void SetTooltipText(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TooltipText, value);
			}
			#endregion
			#region InternalDataType

			/// <summary>
			/// The label is the literal "Internal Data Type". InternalDataTypeString_DisplayName
			/// adds " (String)" to the same text.
			/// </summary>
			public static string InternalDataType_DisplayName
			{
				get { return "Internal Data Type"; }
            }
            #endregion
            #region AudioName
            public static string AudioName_DisplayName
            {
                get { return "AudioName"; }
            }

            /// <summary>
            /// AudioName, AudioType and AudioURI are each a separate string entry, read and written
            /// independently.
            /// </summary>
            public static string GetAudioName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AudioName);
            }

            public static void SetAudioName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(AudioName, value);
            }
            #endregion
            #region AudioType
            public static string AudioType_DisplayName
            {
                get { return "AudioType"; }
            }

            public static string GetAudioType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AudioType);
            }

            public static void SetAudioType(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(AudioType, value);
            }
            #endregion
            #region AudioURI

            public static string AudioURI_DisplayName
            {
                get { return "AudioURI"; }
            }

            /// <summary>
            /// AudioURI is read as a plain string. No URI parsing happens here, so its format is
            /// left to whoever sets and uses it.
            /// </summary>
            public static string GetAudioURI(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AudioURI);
            }

            public static void SetAudioURI(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(AudioURI, value);
            }
            #endregion
            #region FileName
            public static string FileName_DisplayName
            {
                get { return "FileName"; }
            }

            /// <summary>
            /// Reads FileName as a string under the FileName key. The label above is the literal
            /// "FileName".
            /// </summary>
            public static string GetFileName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FileName);
            }
            #endregion
        }
    }
}
