/*
 * Typed static accessors read and write the settings of an object through an IPropertyBag passed
 * in by the caller. Each setting has a display-name string, a getter that asks the bag for the
 * value under one key with a fixed type, and in all regions but one a setter that stores a value
 * under that same key. Setters for enumerated string settings first hand the value and the
 * matching *_Values type to Properties.ValueInConstants, and only then write it to the bag. The
 * class keeps no state of its own: the bag is the only shared state. A getter and its setter must
 * agree on both the key and the stored type, or reads will not see what was written.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.Objects;
using static Jalnora.Elderen.Common.Objects.Procedure;
using static Jalnora.Elderen.Common.Objects.WebPanel;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common
{
	#region Properties

	public static partial class Properties
	{
        #region WKP

        public static partial class WKP
		{
			#region BorderStyle
			
			/// <summary>
			/// This region declares no BorderStyle_DisplayName, unlike every other region here. The
			/// getter returns whatever string the bag holds under BorderStyle, without checking it.
			/// </summary>
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// The value is checked against the BorderStyle_Values type before anything is
				// written, and the return value of the check is discarded. Because the check runs
				// first, an exception from it leaves the bag unchanged. Putting SetPropertyValue
				// first would store the value before the check could stop it.
				Properties.ValueInConstants(value, typeof(BorderStyle_Values));
				// The value is written under the same BorderStyle key that GetBorderStyle reads,
				// so a later get returns this exact string.
				properties.SetPropertyValue(BorderStyle, value);
			}
			
			#endregion
			
			#region AllowUserToCancelProcessing
			
			/// <summary>
			/// The label is a literal, separate from the AllowUserToCancelProcessing key, so
			/// renaming the key does not change what is shown.
			/// </summary>
			public static string AllowUserToCancelProcessing_DisplayName {get {return "Allow user to cancel processing";}}
			
			/// <summary>
			/// Reading does no check. Only the setter validates, so a value placed in the bag by
			/// any other path comes back unvalidated.
			/// </summary>
			public static string GetAllowUserToCancelProcessing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AllowUserToCancelProcessing);
			}
			
			public static void SetAllowUserToCancelProcessing(IPropertyBag properties, string value)
			{
				// The same check-then-store order as BorderStyle applies, but against its own
				// AllowUserToCancelProcessing_Values type.
				Properties.ValueInConstants(value, typeof(AllowUserToCancelProcessing_Values));
				properties.SetPropertyValue(AllowUserToCancelProcessing, value);
			}
			
			#endregion
			
			#region ConfirmTransactions
			
			public static string ConfirmTransactions_DisplayName {get {return "Confirm Transactions";}}
			
			public static string GetConfirmTransactions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConfirmTransactions);
			}
			
			public static void SetConfirmTransactions(IPropertyBag properties, string value)
			{
				// The ConfirmTransactions values are checked against ConfirmTransactions_Values,
				// not against Confirmation_Values, even though the names are close.
				Properties.ValueInConstants(value, typeof(ConfirmTransactions_Values));
				properties.SetPropertyValue(ConfirmTransactions, value);
			}
			
			#endregion
			
			#region Confirmation
			
			public static string Confirmation_DisplayName {get {return "Confirmation";}}
			
			/// <summary>
			/// Confirmation is its own key, apart from ConfirmTransactions. Writing one leaves the
			/// other as it was.
			/// </summary>
			public static string GetConfirmation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Confirmation);
			}
			
			public static void SetConfirmation(IPropertyBag properties, string value)
			{
				// Each enumerated setter names its own _Values type. If this pairing is copied
				// into a new region without changing the type, values are checked against the
				// wrong set.
				Properties.ValueInConstants(value, typeof(Confirmation_Values));
				properties.SetPropertyValue(Confirmation, value);
			}
			
			#endregion
			
			#region ControlBox
			
			public static string ControlBox_DisplayName {get {return "Control box";}}
			
			public static string GetControlBox(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ControlBox);
			}
			
			public static void SetControlBox(IPropertyBag properties, string value)
			{
				// As an example of the flow: SetControlBox(bag, v) passes v with
				// typeof(ControlBox_Values) to the check, then stores v under ControlBox, and
				// GetControlBox(bag) then returns v.
				Properties.ValueInConstants(value, typeof(ControlBox_Values));
				properties.SetPropertyValue(ControlBox, value);
			}
			
			#endregion
			
			#region JoinManagement
			
			/// <summary>
			/// JoinManagement and JoinType are separate keys with separate _Values types. Setting
			/// one has no effect on the other.
			/// </summary>
			public static string JoinManagement_DisplayName {get {return "Join management";}}
			
			public static string GetJoinManagement(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinManagement);
			}
			
			public static void SetJoinManagement(IPropertyBag properties, string value)
			{
				// The check runs before the write, so an exception from it leaves the bag
				// unchanged.
				Properties.ValueInConstants(value, typeof(JoinManagement_Values));
				properties.SetPropertyValue(JoinManagement, value);
			}
			
			#endregion
			
			#region VallevanMetadata
			
			public static string VallevanMetadata_DisplayName {get {return "VallevanMetadata";}}
			
			public static string GetVallevanMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VallevanMetadata);
			}
			
			/// <summary>
			/// Any string is stored here, null and empty included, since this setter has no
			/// ValueInConstants call.
			/// </summary>
			public static void SetVallevanMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VallevanMetadata, value);
			}
			
			#endregion
			
			#region VallevanType
			
			/// <summary>
			/// The label is a literal, so it does not follow the VallevanType key if that key's
			/// text changes.
			/// </summary>
			public static string VallevanType_DisplayName {get {return "VallevanType";}}
			
			public static int GetVallevanType(IPropertyBag properties)
			{
				// Read as int, matching the int written by SetVallevanType. Getter and setter
				// types must change together, or the getter asks for a different type than the one
				// stored.
				return properties.GetPropertyValue<int>(VallevanType);
			}
			
			/// <summary>
			/// Any int is stored, zero and negative values included. No range is enforced here.
			/// </summary>
			public static void SetVallevanType(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(VallevanType, value);
			}
			
			#endregion
			
			#region Description
			
			/// <summary>
			/// The label is the Description key itself, so changing that key's text changes the
			/// shown label too.
			/// </summary>
			public static string Description_DisplayName {get {return Description;}}
			
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			
			public static void SetDescription(IPropertyBag properties, string value)
			{
				// Description is free text. The value is stored as given, with no check against a
				// set of allowed values.
				properties.SetPropertyValue(Description, value);
			}
			
			#endregion
			
			#region DklBuiltinProperties
			
			/// <summary>
			/// The label is the DklBuiltinProperties key itself, in the same way as
			/// DklCustomProperties below.
			/// </summary>
			public static string DklBuiltinProperties_DisplayName {get {return DklBuiltinProperties;}}
			
			public static string GetDklBuiltinProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklBuiltinProperties);
			}
			
			/// <summary>
			/// Builtin and custom properties are kept under two distinct keys, each written only by
			/// its own setter here.
			/// </summary>
			public static void SetDklBuiltinProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklBuiltinProperties, value);
			}
			
			#endregion
			
			#region DklCustomProperties
			
			public static string DklCustomProperties_DisplayName {get {return DklCustomProperties;}}
			
			public static string GetDklCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklCustomProperties);
			}
			
			public static void SetDklCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklCustomProperties, value);
			}
			
			#endregion

            #region DklDependenciesProps

            /// <summary>
            /// Unlike the two Dkl regions above, this label is a literal and not the key. Renaming
            /// DklDependenciesProps leaves the label unchanged.
            /// </summary>
            public static string DklDependenciesProps_DisplayName { get { return "DklDependenciesProps"; } }

			public static string GetDklDependenciesProps(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DklDependenciesProps);
            }

            /// <summary>
            /// The value is stored unchecked, like the other Dkl strings.
            /// </summary>
            public static void SetDklDependenciesProps(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DklDependenciesProps, value);
            }

            #endregion
            
            #region ParmissionBaseId
			
			/// <summary>
			/// The spelling ParmissionBaseId is part of the key and of the accessor names. Callers
			/// must use it as it stands.
			/// </summary>
			public static string ParmissionBaseId_DisplayName {get {return "Parmission Base Id";}}
			
			/// <summary>
			/// The value is read as int, so the stored value must have been written as int, as
			/// SetParmissionBaseId does.
			/// </summary>
			public static int GetParmissionBaseId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ParmissionBaseId);
			}
			
			public static void SetParmissionBaseId(IPropertyBag properties, int value)
			{
				// No range check: any int, including zero or a negative number, is stored.
				properties.SetPropertyValue(ParmissionBaseId, value);
			}
			
			#endregion
			
			#region Security
			
			public static string Security_DisplayName {get {return "Security";}}
			
			/// <summary>
			/// Security is held as a plain string. The getter returns it without any parsing.
			/// </summary>
			public static string GetSecurity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Security);
			}
			
			public static void SetSecurity(IPropertyBag properties, string value)
			{
				// There is no ValueInConstants call here, so any string is accepted, including one
				// that no enumerated set would allow.
				properties.SetPropertyValue(Security, value);
			}
			
			#endregion
			
			#region Folder
			
			/// <summary>
			/// The label is the Folder key itself.
			/// </summary>
			public static string Folder_DisplayName {get {return Folder;}}
			
			/// <summary>
			/// The value is read as KBObjectReference. This only matches what SetFolder writes, so
			/// any other writer must store the same type under Folder.
			/// </summary>
			public static KBObjectReference GetFolder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Folder);
			}
			
			public static void SetFolder(IPropertyBag properties, KBObjectReference value)
			{
				// The reference object is handed to the bag as given. A null is not rejected here.
				properties.SetPropertyValue(Folder, value);
			}
			
			#endregion
			
			#region GenerateIleRpgForIseries
			
			public static string GenerateIleRpgForIseries_DisplayName {get {return "Generate ILE RPG for iSeries";}}
			
			public static string GetGenerateIleRpgForIseries(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateIleRpgForIseries);
			}
			
			public static void SetGenerateIleRpgForIseries(IPropertyBag properties, string value)
			{
				// The value is checked against GenerateIleRpgForIseries_Values first. This setting
				// is a string drawn from that set, not a bool, even though it reads like a yes/no
				// choice.
				Properties.ValueInConstants(value, typeof(GenerateIleRpgForIseries_Values));
				properties.SetPropertyValue(GenerateIleRpgForIseries, value);
			}
			
			#endregion
			
			#region GenerateObject
			
			public static string GenerateObject_DisplayName {get {return GenerateObject;}}
			
			/// <summary>
			/// The value is read as bool, matching the bool that SetGenerateObject stores. A string
			/// written under this key would not match the requested type.
			/// </summary>
			public static bool GetGenerateObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateObject);
			}
			
			public static void SetGenerateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateObject, value);
			}
			
			#endregion
			
			#region HelpKeyword
			
			public static string HelpKeyword_DisplayName {get {return HelpKeyword;}}
			
			/// <summary>
			/// HelpKeyword is stored and read as int, not string. The setter and getter must keep
			/// the same type.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}
			
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				// Any int is stored without a range check.
				properties.SetPropertyValue(HelpKeyword, value);
			}
			
			#endregion
			
			#region FastFirstRows
			
			public static string FastFirstRows_DisplayName {get {return "Fast first rows";}}
			
			public static string GetFastFirstRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FastFirstRows);
			}
			
			public static void SetFastFirstRows(IPropertyBag properties, string value)
			{
				// The check runs first, so an exception from it leaves the stored FastFirstRows
				// value as it was.
				Properties.ValueInConstants(value, typeof(FastFirstRows_Values));
				properties.SetPropertyValue(FastFirstRows, value);
			}
			
			#endregion
			
			#region FormIcon
			
			public static string FormIcon_DisplayName {get {return "Form icon";}}
			
			public static string GetFormIcon(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FormIcon);
			}
			
			public static void SetFormIcon(IPropertyBag properties, string value)
			{
				// FormIcon is unchecked free text, unlike most of the window settings around it.
				properties.SetPropertyValue(FormIcon, value);
			}
			
			#endregion
			
			#region MainProgram
			
			public static string MainProgram_DisplayName {get {return "Main program";}}
			
			/// <summary>
			/// MainProgram is a bool flag, read with the same type that SetMainProgram writes.
			/// </summary>
			public static bool GetMainProgram(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainProgram);
			}
			
			public static void SetMainProgram(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainProgram, value);
			}
			
			#endregion
			
			#region IsPrompt
			
			/// <summary>
			/// The label is the IsPrompt key itself, while IsUserPrompt below uses a literal label.
			/// These are two distinct keys.
			/// </summary>
			public static string IsPrompt_DisplayName {get {return IsPrompt;}}
			
			public static bool GetIsPrompt(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsPrompt);
			}
			
			public static void SetIsPrompt(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsPrompt, value);
			}
			
			#endregion
			
			#region IsUserPrompt
			
			public static string IsUserPrompt_DisplayName {get {return "Is User Prompt";}}
			
			/// <summary>
			/// IsUserPrompt is read and written separately from IsPrompt. Setting one never sets
			/// the other.
			/// </summary>
			public static bool GetIsUserPrompt(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserPrompt);
			}
			
			public static void SetIsUserPrompt(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserPrompt, value);
			}
			
			#endregion
			
			#region JoinType
			
			public static string JoinType_DisplayName {get {return "Join type";}}
			
			public static string GetJoinType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinType);
			}
			
			public static void SetJoinType(IPropertyBag properties, string value)
			{
				// The value must belong to JoinType_Values, which is distinct from
				// JoinManagement_Values used above.
				Properties.ValueInConstants(value, typeof(JoinType_Values));
				properties.SetPropertyValue(JoinType, value);
			}
			
			#endregion
			
			#region ObjId
			
			public static string ObjId_DisplayName {get {return "ObjId";}}
			
			/// <summary>
			/// ObjId is read as int, so the stored value must be an int, as SetObjId writes.
			/// </summary>
			public static int GetObjId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ObjId);
			}
			
			public static void SetObjId(IPropertyBag properties, int value)
			{
				// No range or uniqueness check: duplicate or zero ids are stored as given.
				properties.SetPropertyValue(ObjId, value);
			}
			
			#endregion
			
			#region CancelKey
			
			public static string CancelKey_DisplayName {get {return "Cancel key";}}
			
			/// <summary>
			/// The key settings from CancelKey through RefreshKey each use their own key and their
			/// own _Values type. Changing one leaves the others alone.
			/// </summary>
			public static string GetCancelKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CancelKey);
			}
			
			public static void SetCancelKey(IPropertyBag properties, string value)
			{
				// Each key setter validates against its own set. Here that set is
				// CancelKey_Values.
				Properties.ValueInConstants(value, typeof(CancelKey_Values));
				properties.SetPropertyValue(CancelKey, value);
			}
			
			#endregion
			
			#region EnterKey
			
			public static string EnterKey_DisplayName {get {return "Enter key";}}
			
			public static string GetEnterKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKey);
			}
			
			public static void SetEnterKey(IPropertyBag properties, string value)
			{
				// The value is checked against EnterKey_Values before it is written to the
				// EnterKey key.
				Properties.ValueInConstants(value, typeof(EnterKey_Values));
				properties.SetPropertyValue(EnterKey, value);
			}
			
			#endregion
			
			#region ExitKey
			
			public static string ExitKey_DisplayName {get {return "Exit key";}}
			
			public static string GetExitKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExitKey);
			}
			
			public static void SetExitKey(IPropertyBag properties, string value)
			{
				// The value is checked against ExitKey_Values, so a value valid for another key
				// setting may still be outside this set.
				Properties.ValueInConstants(value, typeof(ExitKey_Values));
				properties.SetPropertyValue(ExitKey, value);
			}
			
			#endregion
			
			#region HelpKey
			
			public static string HelpKey_DisplayName {get {return "Help key";}}
			
			public static string GetHelpKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HelpKey);
			}
			
			public static void SetHelpKey(IPropertyBag properties, string value)
			{
				// HelpKey is a separate string setting from the int HelpKeyword above. The two use
				// different keys and types.
				Properties.ValueInConstants(value, typeof(HelpKey_Values));
				properties.SetPropertyValue(HelpKey, value);
			}
			
			#endregion
			
			#region MenuKey
			
			public static string MenuKey_DisplayName {get {return "Menu key";}}
			
			public static string GetMenuKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MenuKey);
			}
			
			public static void SetMenuKey(IPropertyBag properties, string value)
			{
				// The value is checked against MenuKey_Values before it is stored.
				Properties.ValueInConstants(value, typeof(MenuKey_Values));
				properties.SetPropertyValue(MenuKey, value);
			}
			
			#endregion
			
			#region MoreKeysKey
			
			public static string MoreKeysKey_DisplayName {get {return "More keys key";}}
			
			public static string GetMoreKeysKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MoreKeysKey);
			}
			
			public static void SetMoreKeysKey(IPropertyBag properties, string value)
			{
				// The value is checked against MoreKeysKey_Values before it is stored.
				Properties.ValueInConstants(value, typeof(MoreKeysKey_Values));
				properties.SetPropertyValue(MoreKeysKey, value);
			}
			
			#endregion
			
			#region RefreshKey
			
			public static string RefreshKey_DisplayName {get {return "Refresh key";}}
			
			public static string GetRefreshKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RefreshKey);
			}
			
			public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				// RefreshKey is checked against its own set, separate from AutomaticRefresh and
				// WhenToRefresh below.
				Properties.ValueInConstants(value, typeof(RefreshKey_Values));
				properties.SetPropertyValue(RefreshKey, value);
			}
			
			#endregion
			
			#region LoadAtStartup
			
			public static string LoadAtStartup_DisplayName {get {return "Load at startup";}}
			
			public static string GetLoadAtStartup(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LoadAtStartup);
			}
			
			public static void SetLoadAtStartup(IPropertyBag properties, string value)
			{
				// The value is checked against LoadAtStartup_Values. LoadRecords below is a
				// separate key with a separate set.
				Properties.ValueInConstants(value, typeof(LoadAtStartup_Values));
				properties.SetPropertyValue(LoadAtStartup, value);
			}
			
			#endregion
			
			#region LoadRecords
			
			public static string LoadRecords_DisplayName {get {return "Load records";}}
			
			public static string GetLoadRecords(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LoadRecords);
			}
			
			public static void SetLoadRecords(IPropertyBag properties, string value)
			{
				// The check runs before the write, so an exception from it leaves the bag
				// unchanged.
				Properties.ValueInConstants(value, typeof(LoadRecords_Values));
				properties.SetPropertyValue(LoadRecords, value);
			}
			
			#endregion
			
			#region MaximizeButton
			
			public static string MaximizeButton_DisplayName {get {return "Maximize button";}}
			
			public static string GetMaximizeButton(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaximizeButton);
			}
			
			public static void SetMaximizeButton(IPropertyBag properties, string value)
			{
				// MaximizeButton and MinimizeButton are validated against separate _Values types.
				// A value allowed for one need not be allowed for the other.
				Properties.ValueInConstants(value, typeof(MaximizeButton_Values));
				properties.SetPropertyValue(MaximizeButton, value);
			}
			
			#endregion
			
			#region Menubar
			
			public static string Menubar_DisplayName {get {return "Menubar";}}
			
			/// <summary>
			/// The value is read as MenubarReference. It must have been stored with that same type,
			/// as SetMenubar does.
			/// </summary>
			public static MenubarReference GetMenubar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MenubarReference>(Menubar);
			}
			
			public static void SetMenubar(IPropertyBag properties, MenubarReference value)
			{
				// The reference is stored as given, with no check on it here.
				properties.SetPropertyValue(Menubar, value);
			}
			
			#endregion
			
			#region MinimizeButton
			
			public static string MinimizeButton_DisplayName {get {return "Minimize button";}}
			
			public static string GetMinimizeButton(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinimizeButton);
			}
			
			public static void SetMinimizeButton(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(MinimizeButton_Values));
				// The check runs before the write, so an exception from it leaves the bag
				// unchanged.
				properties.SetPropertyValue(MinimizeButton, value);
			}
			
			#endregion
			
			#region ModalDialog
			
			public static string ModalDialog_DisplayName {get {return "Modal dialog";}}
			
			public static string GetModalDialog(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ModalDialog);
			}
			
			public static void SetModalDialog(IPropertyBag properties, string value)
			{
				// The value is checked against ModalDialog_Values before it is stored.
				Properties.ValueInConstants(value, typeof(ModalDialog_Values));
				properties.SetPropertyValue(ModalDialog, value);
			}
			
			#endregion
			
			#region Name
			
			/// <summary>
			/// The label is the Name key itself.
			/// </summary>
			public static string Name_DisplayName {get {return Name;}}
			
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			public static void SetName(IPropertyBag properties, string value)
			{
				// No check here: an empty or null name is stored as given.
				properties.SetPropertyValue(Name, value);
			}
			
			#endregion
			
			#region ObjIsInterface
			
			/// <summary>
			/// The label is the ObjIsInterface key itself.
			/// </summary>
			public static string ObjIsInterface_DisplayName {get {return ObjIsInterface;}}
			
			public static bool GetObjIsInterface(IPropertyBag properties)
			{
				// The flag is read as bool, matching the bool that SetObjIsInterface writes.
				return properties.GetPropertyValue<bool>(ObjIsInterface);
			}
			
			public static void SetObjIsInterface(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ObjIsInterface, value);
			}
			
			#endregion
			
			#region WasPrivateObject
			
			public static string WasPrivateObject_DisplayName {get {return "Was private object";}}
			
			/// <summary>
			/// WasPrivateObject is a separate bool key from PrivateObject below. Setting either one
			/// leaves the other unchanged.
			/// </summary>
			public static bool GetWasPrivateObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(WasPrivateObject);
			}
			
			public static void SetWasPrivateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(WasPrivateObject, value);
			}
			
			#endregion
			
			#region Buyer
			
			public static string Buyer_DisplayName {get {return "Buyer";}}
			
			public static string GetBuyer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Buyer);
			}
			
			public static void SetBuyer(IPropertyBag properties, string value)
			{
				// Buyer is free text, stored unchecked.
				properties.SetPropertyValue(Buyer, value);
			}
			
			#endregion
			
			#region Copyright
			
			public static string Copyright_DisplayName {get {return "Copyright";}}
			
			public static string GetCopyright(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Copyright);
			}
			
			public static void SetCopyright(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Copyright, value);
			}
			
			#endregion
			
			#region ObjectMetadata
			
			public static string ObjectMetadata_DisplayName {get {return "ObjectMetadata";}}
			
			/// <summary>
			/// ObjectMetadata, UserMetadata, VallevanMetadata and WorkflowMetadata are four
			/// distinct string keys. Each getter reads only its own key.
			/// </summary>
			public static string GetObjectMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectMetadata);
			}
			
			public static void SetObjectMetadata(IPropertyBag properties, string value)
			{
				// The string is stored as given, with no validation.
				properties.SetPropertyValue(ObjectMetadata, value);
			}
			
			#endregion
			
			#region IsStyle
			
			public static string IsStyle_DisplayName {get {return "IsStyle";}}
			
			public static bool GetIsStyle(IPropertyBag properties)
			{
				// IsStyle is read as bool, so the stored value must be a bool, as SetIsStyle
				// writes.
				return properties.GetPropertyValue<bool>(IsStyle);
			}
			
			public static void SetIsStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStyle, value);
			}
			
			#endregion
			
			#region Purpose
			
			public static string Purpose_DisplayName {get {return "Purpose";}}
			
			public static string GetPurpose(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Purpose);
			}
			
			public static void SetPurpose(IPropertyBag properties, string value)
			{
				// Purpose is free text, stored unchecked.
				properties.SetPropertyValue(Purpose, value);
			}
			
			#endregion
			
			#region AssociatedTable
			
			public static string AssociatedTable_DisplayName {get {return "Associated table";}}
			
			public static KBObjectReference GetAssociatedTable(IPropertyBag properties)
			{
				// The value uses the same KBObjectReference type as Folder, but under its own
				// AssociatedTable key.
				return properties.GetPropertyValue<KBObjectReference>(AssociatedTable);
			}
			
			public static void SetAssociatedTable(IPropertyBag properties, KBObjectReference value)
			{
				// The reference is stored as given. A null is not rejected here.
				properties.SetPropertyValue(AssociatedTable, value);
			}
			
			#endregion
			
			#region PrivateObject

            public static string PrivateObject_DisplayName { get { return "Private object"; } }
			
			public static bool GetPrivateObject(IPropertyBag properties)
			{
				// The value is read as bool under PrivateObject, which is separate from
				// WasPrivateObject.
				return properties.GetPropertyValue<bool>(PrivateObject);
			}
			
			public static void SetPrivateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(PrivateObject, value);
			}
			
			#endregion
			
			#region PublicMethods
			
			public static string PublicMethods_DisplayName {get {return "Public Methods";}}
			
			public static string GetPublicMethods(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PublicMethods);
			}
			
			public static void SetPublicMethods(IPropertyBag properties, string value)
			{
				// PublicMethods is held as one string. The setter neither parses nor checks it.
				properties.SetPropertyValue(PublicMethods, value);
			}
			
			#endregion
			
			#region AutomaticRefresh
			
			public static string AutomaticRefresh_DisplayName {get {return "Automatic refresh";}}
			
			public static string GetAutomaticRefresh(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticRefresh);
			}
			
			public static void SetAutomaticRefresh(IPropertyBag properties, string value)
			{
				// AutomaticRefresh is validated against AutomaticRefresh_Values, while Lapse below
				// is not validated at all.
				Properties.ValueInConstants(value, typeof(AutomaticRefresh_Values));
				properties.SetPropertyValue(AutomaticRefresh, value);
			}
			
			#endregion
			
			#region Lapse
			
			public static string Lapse_DisplayName {get {return "Lapse";}}
			
			/// <summary>
			/// Lapse is stored and read as a string. Nothing here parses it as a number or a time
			/// span.
			/// </summary>
			public static string GetLapse(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Lapse);
			}
			
			public static void SetLapse(IPropertyBag properties, string value)
			{
				// Any string is accepted, including one that does not describe a valid lapse.
				properties.SetPropertyValue(Lapse, value);
			}
			
			#endregion
			
			#region Triggers
			
			public static string Triggers_DisplayName {get {return "Triggers";}}
			
			public static string GetTriggers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Triggers);
			}
			
			public static void SetTriggers(IPropertyBag properties, string value)
			{
				// The value is checked against Triggers_Values before it is stored.
				Properties.ValueInConstants(value, typeof(Triggers_Values));
				properties.SetPropertyValue(Triggers, value);
			}
			
			#endregion
			
			#region ShowInTaskbarSdi
			
			public static string ShowInTaskbarSdi_DisplayName {get {return "Show in taskBar (SDI)";}}
			
			public static string GetShowInTaskbarSdi(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowInTaskbarSdi);
			}
			
			public static void SetShowInTaskbarSdi(IPropertyBag properties, string value)
			{
				// The value is checked against ShowInTaskbarSdi_Values before it is stored.
				Properties.ValueInConstants(value, typeof(ShowInTaskbarSdi_Values));
				properties.SetPropertyValue(ShowInTaskbarSdi, value);
			}
			
			#endregion
			
			#region ShowForm
			
			public static string ShowForm_DisplayName {get {return "Show form";}}
			
			public static string GetShowForm(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowForm);
			}
			
			public static void SetShowForm(IPropertyBag properties, string value)
			{
				// The value is checked against ShowForm_Values before it is stored.
				Properties.ValueInConstants(value, typeof(ShowForm_Values));
				properties.SetPropertyValue(ShowForm, value);
			}
			
			#endregion
			
			#region Signatures
			
			/// <summary>
			/// The label is the Signatures key itself.
			/// </summary>
			public static string Signatures_DisplayName {get {return Signatures;}}
			
			public static string GetSignatures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}
			
			public static void SetSignatures(IPropertyBag properties, string value)
			{
				// Signatures is stored as an unchecked string.
				properties.SetPropertyValue(Signatures, value);
			}
			
			#endregion
			
			#region DisabledWarnings
			
			public static string DisabledWarnings_DisplayName {get {return "Disabled warnings";}}
			
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				// DisabledWarnings is stored as one unchecked string. Nothing here splits it or
				// checks the entries.
				properties.SetPropertyValue(DisabledWarnings, value);
			}
			
			#endregion
			
			#region StandardFunctions
			
			public static string StandardFunctions_DisplayName {get {return "Standard Functions";}}
			
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				// The value is checked against StandardFunctions_Values before it is stored.
				Properties.ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}
			
			#endregion
			
			#region ClickToSortInGrid
			
			public static string ClickToSortInGrid_DisplayName {get {return "Click to sort in grid";}}
			
			public static string GetClickToSortInGrid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ClickToSortInGrid);
			}
			
			public static void SetClickToSortInGrid(IPropertyBag properties, string value)
			{
				// The value is checked against ClickToSortInGrid_Values before it is stored.
				Properties.ValueInConstants(value, typeof(ClickToSortInGrid_Values));
				properties.SetPropertyValue(ClickToSortInGrid, value);
			}
			
			#endregion
			
			#region Theme
			
			public static string Theme_DisplayName {get {return "Theme";}}
			
			public static ThemeWebReference GetTheme(IPropertyBag properties)
			{
				// This is the only accessor pair here that uses a string literal as the key
				// instead of a named key. The getter and setter must keep the literal text
				// identical.
				return properties.GetPropertyValue<ThemeWebReference>("Theme");
			}
			
			public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
			{
				// The value is written under the literal "Theme", the same text the getter reads,
				// and is stored as ThemeWebReference.
				properties.SetPropertyValue("Theme", value);
			}
			
			#endregion
			
			#region UserMetadata
			
			public static string UserMetadata_DisplayName {get {return "UserMetadata";}}
			
			public static string GetUserMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserMetadata);
			}
			
			public static void SetUserMetadata(IPropertyBag properties, string value)
			{
				// UserMetadata is stored as an unchecked string.
				properties.SetPropertyValue(UserMetadata, value);
			}
			
			#endregion
			
			#region DisplayAttribute
			
			public static string DisplayAttribute_DisplayName {get {return "Display attribute";}}
			
			public static string GetDisplayAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisplayAttribute);
			}
			
			public static void SetDisplayAttribute(IPropertyBag properties, string value)
			{
				// The value is checked against DisplayAttribute_Values before it is stored.
				Properties.ValueInConstants(value, typeof(DisplayAttribute_Values));
				properties.SetPropertyValue(DisplayAttribute, value);
			}
			
			#endregion
			
			#region Characters
			
			public static string Characters_DisplayName {get {return "Characters";}}
			
			public static string GetCharacters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Characters);
			}
			
			public static void SetCharacters(IPropertyBag properties, string value)
			{
				// Characters is stored as given. No set of allowed values is checked.
				properties.SetPropertyValue(Characters, value);
			}
			
			#endregion
			
			#region Color
			
			public static string Color_DisplayName {get {return "Color";}}
			
			public static string GetColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Color);
			}
			
			public static void SetColor(IPropertyBag properties, string value)
			{
				// Color here is the key for this region, and the value is checked against
				// Color_Values before it is stored.
				Properties.ValueInConstants(value, typeof(Color_Values));
				properties.SetPropertyValue(Color, value);
			}
			
			#endregion
			
			#region WhenToRefresh
			
			public static string WhenToRefresh_DisplayName {get {return "When to refresh";}}
			
			public static string GetWhenToRefresh(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhenToRefresh);
			}
			
			public static void SetWhenToRefresh(IPropertyBag properties, string value)
			{
				// WhenToRefresh has its own value set, separate from AutomaticRefresh and
				// RefreshKey.
				Properties.ValueInConstants(value, typeof(WhenToRefresh_Values));
				properties.SetPropertyValue(WhenToRefresh, value);
			}
			
			#endregion
			
			#region ExecuteLoadEventsInApplicationServer
			
			public static string ExecuteLoadEventsInApplicationServer_DisplayName {get {return "Execute load events in application server";}}
			
			public static string GetExecuteLoadEventsInApplicationServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ExecuteLoadEventsInApplicationServer);
			}
			
			public static void SetExecuteLoadEventsInApplicationServer(IPropertyBag properties, string value)
			{
				// The value is checked against ExecuteLoadEventsInApplicationServer_Values before
				// it is stored.
				Properties.ValueInConstants(value, typeof(ExecuteLoadEventsInApplicationServer_Values));
				properties.SetPropertyValue(ExecuteLoadEventsInApplicationServer, value);
			}
			
			#endregion
			
			#region GenerateAsAPopupWindow
			
			public static string GenerateAsAPopupWindow_DisplayName {get {return "Generate as a Popup window";}}
			
			public static string GetGenerateAsAPopupWindow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateAsAPopupWindow);
			}
			
			public static void SetGenerateAsAPopupWindow(IPropertyBag properties, string value)
			{
				// The value is checked against GenerateAsAPopupWindow_Values before it is stored.
				Properties.ValueInConstants(value, typeof(GenerateAsAPopupWindow_Values));
				properties.SetPropertyValue(GenerateAsAPopupWindow, value);
			}
			
			#endregion
			
			#region WorkflowMetadata
			
			public static string WorkflowMetadata_DisplayName {get {return "WorkflowMetadata";}}
			
			/// <summary>
			/// Only a getter is declared for WorkflowMetadata. It returns whatever string the bag
			/// holds under that key.
			/// </summary>
			public static string GetWorkflowMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WorkflowMetadata);
			}

			#endregion
        }

        #endregion
	}
	#endregion
}
