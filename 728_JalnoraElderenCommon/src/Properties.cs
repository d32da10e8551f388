/*
 * Holds string names for object classes plus, for one theme style class, the storage key, display
 * name and typed accessors of each of its properties. The accessors do no storage of their own;
 * each reads or writes one entry of a caller-supplied IPropertyBag under a fixed key. Some setters
 * first pass the incoming value to ValueInConstants, which throws if the value is not one of the
 * public string constants declared on a companion *_Values type, so a rejected value never reaches
 * the bag. No state is kept between calls, and the accessors can be called in any order.
 */
using System;
using System.Linq;
using System.Reflection;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
/// <summary>
/// Class-name constants follow. The value of each is its identifier with the ClassName suffix
/// removed, so a maintainer can search by either form. Being const, these values are copied into
/// any assembly that references them at compile time, so changing one also means rebuilding the
/// callers.
/// </summary>
public const string ActionGroupClassThemeStyleClassName = "ActionGroupClassThemeStyle";
public const string ActionGroupItemClassThemeStyleClassName = "ActionGroupItemClassThemeStyle";
public const string ANDROIDClassName = "ANDROID";
public const string AnimationClassThemeStyleClassName = "AnimationClassThemeStyle";
public const string AnimationSDClassThemeStyleClassName = "AnimationSDClassThemeStyle";
public const string APIClassName = "API";
public const string ApplicationBarsSDClassThemeStyleClassName = "ApplicationBarsSDClassThemeStyle";
public const string ApplicationSDClassThemeStyleClassName = "ApplicationSDClassThemeStyle";
public const string ATTClassName = "ATT";
public const string AttributeClassThemeStyleClassName = "AttributeClassThemeStyle";
public const string AttributeSDClassThemeStyleClassName = "AttributeSDClassThemeStyle";
public const string BASEClassName = "BASE";
public const string BaseCSSClassThemeStyleClassName = "BaseCSSClassThemeStyle";
public const string BaseSDBoxClassThemeStyleClassName = "BaseSDBoxClassThemeStyle";
public const string BaseSDClassThemeStyleClassName = "BaseSDClassThemeStyle";
public const string BaseSDTextClassThemeStyleClassName = "BaseSDTextClassThemeStyle";
public const string ButtonClassThemeStyleClassName = "ButtonClassThemeStyle";
public const string ButtonSDClassThemeStyleClassName = "ButtonSDClassThemeStyle";
public const string CallTargetClassThemeStyleClassName = "CallTargetClassThemeStyle";
public const string CBLClassName = "CBL";
public const string CONTEXTClassName = "CONTEXT";
public const string CSHARPClassName = "CSHARP";
public const string CSHARPCFClassName = "CSHARPCF";
public const string CSHARPWINClassName = "CSHARPWIN";
public const string DASHBOARDClassName = "DASHBOARD";
public const string DATASELECTORClassName = "DATASELECTOR";
public const string DEPLOYClassName = "DEPLOY";
/// <summary>
/// Some class names are mixed case ("DesignSystem", "MiniApp", "SuperApp") while most are upper
/// case; the strings are kept exactly as written, so any comparison that is case sensitive must use
/// the same casing.
/// </summary>
public const string DesignSystemClassName = "DesignSystem";
public const string DesignSystemBaseClassThemeStyleClassName = "DesignSystemBaseClassThemeStyle";
public const string DesignSystemClassThemeStyleClassName = "DesignSystemClassThemeStyle";
public const string DesignSystemSDClassThemeStyleClassName = "DesignSystemSDClassThemeStyle";
public const string DOCPARTClassName = "DOCPART";
public const string DPRVClassName = "DPRV";
/// <summary>
/// The DS_, DV_ and DVI_ groups repeat the same set of suffixes. DV_ and DVI_ add DBFCDX and
/// DBFIDX, which DS_ does not have.
/// </summary>
public const string DS_AS400NATIVEClassName = "DS_AS400NATIVE";
public const string DS_DAMENGClassName = "DS_DAMENG";
public const string DS_DB2400ClassName = "DS_DB2400";
public const string DS_DB2COMMONSERVERSClassName = "DS_DB2COMMONSERVERS";
public const string DS_HANAClassName = "DS_HANA";
public const string DS_INFORMIXClassName = "DS_INFORMIX";
public const string DS_MYSQLClassName = "DS_MYSQL";
public const string DS_ORACLEClassName = "DS_ORACLE";
public const string DS_POSTGRESQLClassName = "DS_POSTGRESQL";
public const string DS_SERVICEClassName = "DS_SERVICE";
public const string DS_SQLCEClassName = "DS_SQLCE";
public const string DS_SQLITEClassName = "DS_SQLITE";
public const string DS_SQLSERVERClassName = "DS_SQLSERVER";
public const string DV_AS400NATIVEClassName = "DV_AS400NATIVE";
public const string DV_DAMENGClassName = "DV_DAMENG";
public const string DV_DB2400ClassName = "DV_DB2400";
public const string DV_DB2COMMONSERVERSClassName = "DV_DB2COMMONSERVERS";
public const string DV_DBFCDXClassName = "DV_DBFCDX";
public const string DV_DBFIDXClassName = "DV_DBFIDX";
public const string DV_HANAClassName = "DV_HANA";
public const string DV_INFORMIXClassName = "DV_INFORMIX";
public const string DV_MYSQLClassName = "DV_MYSQL";
public const string DV_ORACLEClassName = "DV_ORACLE";
public const string DV_POSTGRESQLClassName = "DV_POSTGRESQL";
public const string DV_SERVICEClassName = "DV_SERVICE";
public const string DV_SQLCEClassName = "DV_SQLCE";
public const string DV_SQLITEClassName = "DV_SQLITE";
public const string DV_SQLSERVERClassName = "DV_SQLSERVER";
public const string DVI_AS400NATIVEClassName = "DVI_AS400NATIVE";
public const string DVI_DAMENGClassName = "DVI_DAMENG";
public const string DVI_DB2400ClassName = "DVI_DB2400";
public const string DVI_DB2COMMONSERVERSClassName = "DVI_DB2COMMONSERVERS";
public const string DVI_DBFCDXClassName = "DVI_DBFCDX";
public const string DVI_DBFIDXClassName = "DVI_DBFIDX";
public const string DVI_HANAClassName = "DVI_HANA";
public const string DVI_INFORMIXClassName = "DVI_INFORMIX";
public const string DVI_MYSQLClassName = "DVI_MYSQL";
public const string DVI_ORACLEClassName = "DVI_ORACLE";
public const string DVI_POSTGRESQLClassName = "DVI_POSTGRESQL";
public const string DVI_SERVICEClassName = "DVI_SERVICE";
public const string DVI_SQLCEClassName = "DVI_SQLCE";
public const string DVI_SQLITEClassName = "DVI_SQLITE";
public const string DVI_SQLSERVERClassName = "DVI_SQLSERVER";
public const string EmbeddedPageClassThemeStyleClassName = "EmbeddedPageClassThemeStyle";
public const string ErrorViewerClassThemeStyleClassName = "ErrorViewerClassThemeStyle";
public const string ErrorViewerLineClassThemeStyleClassName = "ErrorViewerLineClassThemeStyle";
public const string EXOClassName = "EXO";
public const string EXOGENTYPEClassName = "EXOGENTYPE";
public const string EXOMETHClassName = "EXOMETH";
public const string EXOPARAMClassName = "EXOPARAM";
public const string EXOPROPClassName = "EXOPROP";
public const string FILEClassName = "FILE";
public const string FlexClassThemeStyleClassName = "FlexClassThemeStyle";
public const string FORMATTClassName = "FORMATT";
public const string FORMBTNClassName = "FORMBTN";
public const string FORMCLASSClassName = "FORMCLASS";
public const string FormClassThemeStyleClassName = "FormClassThemeStyle";
public const string FORMGRPClassName = "FORMGRP";
public const string FORMIMGClassName = "FORMIMG";
public const string FORMLINEClassName = "FORMLINE";
public const string FORMRECTClassName = "FORMRECT";
public const string FormSDClassThemeStyleClassName = "FormSDClassThemeStyle";
public const string FORMSFCClassName = "FORMSFC";
public const string FORMSFLClassName = "FORMSFL";
public const string FORMTABCTRLClassName = "FORMTABCTRL";
public const string FORMTABPAGEClassName = "FORMTABPAGE";
public const string FORMTBLClassName = "FORMTBL";
public const string FORMTEXTClassName = "FORMTEXT";
public const string FORMWNDClassName = "FORMWND";
public const string FreeStyleGridClassThemeStyleClassName = "FreeStyleGridClassThemeStyle";
public const string GenericThemeStyleClassName = "GenericThemeStyle";
public const string GridClassThemeStyleClassName = "GridClassThemeStyle";
public const string GridColumnClassThemeStyleClassName = "GridColumnClassThemeStyle";
public const string GridRowClassThemeStyleClassName = "GridRowClassThemeStyle";
public const string GridRowSDClassThemeStyleClassName = "GridRowSDClassThemeStyle";
public const string GridSDClassThemeStyleClassName = "GridSDClassThemeStyle";
public const string GroupClassThemeStyleClassName = "GroupClassThemeStyle";
public const string GroupSDClassThemeStyleClassName = "GroupSDClassThemeStyle";
public const string GroupSeparatorSDClassThemeStyleClassName = "GroupSeparatorSDClassThemeStyle";
public const string GRPClassName = "GRP";
public const string GXThemeFontClassName = "GXThemeFont";
public const string GXThemeResponsiveRuleClassName = "GXThemeResponsiveRule";
public const string GXThemeTransformClassName = "GXThemeTransform";
public const string HELPGENSETTINGSClassName = "HELPGENSETTINGS";
public const string HELPIMPSETTINGSClassName = "HELPIMPSETTINGS";
public const string HorizontalLineSDClassThemeStyleClassName = "HorizontalLineSDClassThemeStyle";
public const string HTMLATTClassName = "HTMLATT";
public const string HTMLBODYClassName = "HTMLBODY";
public const string HTMLBTNClassName = "HTMLBTN";
public const string HTMLCONTHOLDERClassName = "HTMLCONTHOLDER";
public const string HTMLDATAREAClassName = "HTMLDATAREA";
public const string HTMLDIVClassName = "HTMLDIV";
public const string HTMLEMBPAGEClassName = "HTMLEMBPAGE";
public const string HTMLERRVWClassName = "HTMLERRVW";
public const string HTMLFIELDSETClassName = "HTMLFIELDSET";
public const string HTMLIMGClassName = "HTMLIMG";
public const string HTMLLAYOUTClassName = "HTMLLAYOUT";
public const string HTMLLINKClassName = "HTMLLINK";
public const string HTMLSFLClassName = "HTMLSFL";
public const string HTMLSFLCOLClassName = "HTMLSFLCOL";
public const string HTMLSFLFSClassName = "HTMLSFLFS";
public const string HTMLSPANClassName = "HTMLSPAN";
public const string HTMLTBLClassName = "HTMLTBL";
public const string HTMLTBLCELLClassName = "HTMLTBLCELL";
public const string HTMLTBLCOLClassName = "HTMLTBLCOL";
public const string HTMLTBLRCELLClassName = "HTMLTBLRCELL";
public const string HTMLTBLROWClassName = "HTMLTBLROW";
public const string HTMLWEBCOMPClassName = "HTMLWEBCOMP";
public const string HyperlinkClassThemeStyleClassName = "HyperlinkClassThemeStyle";
public const string IDXClassName = "IDX";
public const string IMAGEClassName = "IMAGE";
public const string ImageClassThemeStyleClassName = "ImageClassThemeStyle";
public const string ImageSDClassThemeStyleClassName = "ImageSDClassThemeStyle";
public const string JAVAClassName = "JAVA";
public const string JSClassName = "JS";
public const string KBClassName = "KB";
public const string KBINFOClassName = "KBINFO";
public const string LNGClassName = "LNG";
public const string MBRClassName = "MBR";
public const string MBROPTIONClassName = "MBROPTION";
public const string MenuItemSDClassThemeStyleClassName = "MenuItemSDClassThemeStyle";
public const string MenuSDClassThemeStyleClassName = "MenuSDClassThemeStyle";
public const string MessagesClassThemeStyleClassName = "MessagesClassThemeStyle";
public const string MiniAppClassName = "MiniApp";
public const string MNUClassName = "MNU";
public const string MNUOPTIONClassName = "MNUOPTION";
public const string MODELClassName = "MODEL";
public const string MultimediaSDClassThemeStyleClassName = "MultimediaSDClassThemeStyle";
public const string NavigationStyleClassThemeStyleClassName = "NavigationStyleClassThemeStyle";
public const string NETCOREClassName = "NETCORE";
public const string OBJECTIVECClassName = "OBJECTIVEC";
public const string PALETTEClassName = "PALETTE";
public const string PopupClassThemeStyleClassName = "PopupClassThemeStyle";
public const string PRCClassName = "PRC";
public const string ProgressSDClassThemeStyleClassName = "ProgressSDClassThemeStyle";
/// <summary>
/// The Query* names keep their full type-like spelling, including the "Object" ending, as the
/// value.
/// </summary>
public const string QueryElementPropertiesObjectClassName = "QueryElementPropertiesObject";
public const string QueryFilterGroupObjectClassName = "QueryFilterGroupObject";
public const string QueryFilterRangeCollectionObjectClassName = "QueryFilterRangeCollectionObject";
public const string QueryFilterRangeObjectClassName = "QueryFilterRangeObject";
public const string QueryObjectPropertiesObjectClassName = "QueryObjectPropertiesObject";
public const string QueryOutputFormatPropertiesObjectClassName = "QueryOutputFormatPropertiesObject";
public const string QueryParameterPropertiesObjectClassName = "QueryParameterPropertiesObject";
public const string QueryValueCollectionPropertiesObjectClassName = "QueryValueCollectionPropertiesObject";
public const string QueryValuePropertiesObjectClassName = "QueryValuePropertiesObject";
public const string RNTCONTEXTClassName = "RNTCONTEXT";
public const string RPGClassName = "RPG";
public const string RPTClassName = "RPT";
public const string RPT_ATTClassName = "RPT_ATT";
public const string RPT_GENERICClassName = "RPT_GENERIC";
public const string RPT_IMGClassName = "RPT_IMG";
public const string RPT_LABELClassName = "RPT_LABEL";
public const string RPT_LAYOUTClassName = "RPT_LAYOUT";
public const string RPT_LINEClassName = "RPT_LINE";
public const string RPT_PRINTBClassName = "RPT_PRINTB";
public const string RPT_RECTClassName = "RPT_RECT";
public const string RUBYClassName = "RUBY";
public const string SDTClassName = "SDT";
public const string SDTITEMClassName = "SDTITEM";
public const string SDTLEVELClassName = "SDTLEVEL";
public const string SectionClassThemeStyleClassName = "SectionClassThemeStyle";
public const string SINGLEIMAGEClassName = "SINGLEIMAGE";
public const string SMARTDEVICEClassName = "SMARTDEVICE";
public const string STENCILClassName = "STENCIL";
public const string SuperAppClassName = "SuperApp";
public const string SWIFTClassName = "SWIFT";
public const string SYNCClassName = "SYNC";
public const string TabClassThemeStyleClassName = "TabClassThemeStyle";
public const string TableCellClassThemeStyleClassName = "TableCellClassThemeStyle";
public const string TableClassThemeStyleClassName = "TableClassThemeStyle";
public const string TableRowClassThemeStyleClassName = "TableRowClassThemeStyle";
public const string TableSDClassThemeStyleClassName = "TableSDClassThemeStyle";
public const string TabPageClassThemeStyleClassName = "TabPageClassThemeStyle";
public const string TabPageSDClassThemeStyleClassName = "TabPageSDClassThemeStyle";
public const string TabSDClassThemeStyleClassName = "TabSDClassThemeStyle";
public const string TBDClassName = "TBD";
public const string TBLClassName = "TBL";
public const string TextBlockClassThemeStyleClassName = "TextBlockClassThemeStyle";
public const string TextBlockSDClassThemeStyleClassName = "TextBlockSDClassThemeStyle";
public const string ThemeClassName = "Theme";
public const string TransactionAttributeClassName = "TransactionAttribute";
public const string TransactionLevelClassName = "TransactionLevel";
public const string TRNClassName = "TRN";
public const string UrlRewriteClassName = "UrlRewrite";
public const string UserControlClassName = "UserControl";
public const string VFPClassName = "VFP";
public const string VFPCSClassName = "VFPCS";
public const string WBPClassName = "WBP";
public const string WKPClassName = "WKP";
public const string XFLClassName = "XFL";

		#region [Utility methods]

		/// <summary>
		/// Checks that value equals one of the constants declared on constantsType and throws
		/// ArgumentOutOfRangeException if it does not. It returns nothing; on success the caller
		/// simply goes on. For example, with TValue = string, only public static const string
		/// fields are compared. A static readonly field or an int constant on the same type is
		/// ignored even if it prints the same text.
		/// </summary>
		private static void ValueInConstants<TValue>(TValue value, Type constantsType)
		{
			// FlattenHierarchy adds public static constants inherited from base types to the
			// search. The field list is rebuilt by reflection on every call, and nothing is cached
			// between calls. Contains uses default equality, which for strings is ordinal and case
			// sensitive: if the constants type held "solid", then "Solid" would be rejected. A
			// null value passes only if one of the matching constants is itself null. Otherwise it
			// throws, and because string concatenation treats null as empty, the reported actual
			// value reads ''.
			if (!constantsType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
				.Where(fi => fi.IsLiteral && !fi.IsInitOnly && fi.FieldType == typeof(TValue))
				.Select(fi => fi.GetRawConstantValue())
				.Cast<TValue>()
				.Contains(value))
				throw new ArgumentOutOfRangeException("value", "'" + value + "'",
					"The specified value is not defined in the set of values class '" + constantsType.FullName + "'");
		}

		#endregion

public static partial class ActionGroupClassThemeStyle
{

#region Property: MozBoxSizing

/// <summary>
/// Key under which the value is stored in the property bag. It is separate from
/// MozBoxSizing_DisplayName, so a display name can change without breaking data already stored
/// under this key.
/// </summary>
public const string MozBoxSizing = "_moz_box_sizing";

/// <summary>
/// Label text only. It is never used to look up a value; only the MozBoxSizing key is.
/// </summary>
public static string MozBoxSizing_DisplayName 
{
	get { return "MozBoxSizing"; }
}

/// <summary>
/// Returns whatever the bag holds under the key, typed as string. How a missing entry is reported
/// is up to the IPropertyBag implementation.
/// </summary>
public static string GetMozBoxSizing(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(MozBoxSizing);
}

/// <summary>
/// Validates first, then writes. If the check throws, the bag keeps its previous value, because
/// SetPropertyValue is never reached.
/// </summary>
public static void SetMozBoxSizing(IPropertyBag properties, string value)
{
	// This nested class can call ValueInConstants because a nested type has access to its
	// enclosing class's private members. The allowed set is whatever public string constants
	// MozBoxSizing_Values declares.
	ValueInConstants(value, typeof(MozBoxSizing_Values));
	// The value is stored as the raw string that passed the check.
	properties.SetPropertyValue(MozBoxSizing, value);
}

#endregion

#region Property: BackgroundAttachment

/// <summary>
/// The key uses snake_case ("background_attachment"), while the display name is the unspaced
/// identifier. Readers and writers of stored data must use the key.
/// </summary>
public const string BackgroundAttachment = "background_attachment";

public static string BackgroundAttachment_DisplayName 
{
	get { return "BackgroundAttachment"; }
}

public static string GetBackgroundAttachment(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BackgroundAttachment);
}

/// <summary>
/// Same validate-then-write order as SetMozBoxSizing, checked against BackgroundAttachment_Values.
/// </summary>
public static void SetBackgroundAttachment(IPropertyBag properties, string value)
{
	ValueInConstants(value, typeof(BackgroundAttachment_Values));
	properties.SetPropertyValue(BackgroundAttachment, value);
}

#endregion

#region Property: BackgroundColor

/// <summary>
/// Colour properties are stored as ColorType2 objects rather than strings.
/// </summary>
public const string BackgroundColor = "background_color";

public static string BackgroundColor_DisplayName 
{
	get { return "Background Color"; }
}

/// <summary>
/// Reads with type argument ColorType2, so the bag entry is requested as that type instead of as
/// text.
/// </summary>
public static ColorType2 GetBackgroundColor(IPropertyBag properties)
{
	return properties.GetPropertyValue<ColorType2>(BackgroundColor);
}

/// <summary>
/// There is no ValueInConstants check here. Any ColorType2, including null, is passed straight to
/// the bag, and the constants check applies to string-valued, value-listed properties only.
/// </summary>
public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
{
	properties.SetPropertyValue(BackgroundColor, value);
}

#endregion

#region Property: BackgroundImage

public const string BackgroundImage = "background_image";

public static string BackgroundImage_DisplayName 
{
	get { return "Background Image"; }
}

/// <summary>
/// Image values are stored as LocalizableImageReference objects under "background_image".
/// </summary>
public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
{
	return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
}

public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
{
	properties.SetPropertyValue(BackgroundImage, value);
}

#endregion

#region Property: BackgroundPosition

/// <summary>
/// Free-form string; its setter writes any value without checking it against a constants type.
/// </summary>
public const string BackgroundPosition = "background_position";

public static string BackgroundPosition_DisplayName 
{
	get { return "Background Position"; }
}

public static string GetBackgroundPosition(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BackgroundPosition);
}

/// <summary>
/// Unlike SetBackgroundRepeat just below, any string is accepted here, including null or an empty
/// string.
/// </summary>
public static void SetBackgroundPosition(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BackgroundPosition, value);
}

#endregion

#region Property: BackgroundRepeat

/// <summary>
/// Enumerated string property: SetBackgroundRepeat accepts only the constants on
/// BackgroundRepeat_Values.
/// </summary>
public const string BackgroundRepeat = "background_repeat";

public static string BackgroundRepeat_DisplayName 
{
	get { return "BackgroundRepeat"; }
}

public static string GetBackgroundRepeat(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BackgroundRepeat);
}

public static void SetBackgroundRepeat(IPropertyBag properties, string value)
{
	// For a value not declared on BackgroundRepeat_Values, the exception names that type's
	// FullName. Because the type is nested, FullName separates it from its enclosing type with
	// '+'.
	ValueInConstants(value, typeof(BackgroundRepeat_Values));
	properties.SetPropertyValue(BackgroundRepeat, value);
}

#endregion

#region Property: Blur

/// <summary>
/// Key "blur" is stored as a plain string, with no unit or range check at this level.
/// </summary>
public const string Blur = "blur";

public static string Blur_DisplayName 
{
	get { return "Blur"; }
}

public static string GetBlur(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(Blur);
}

public static void SetBlur(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(Blur, value);
}

#endregion

#region Property: BorderBottom

/// <summary>
/// The per-side border shorthands (bottom, left, right, top) are plain strings with no validation.
/// Their colours are separate ColorType2 entries under their own keys.
/// </summary>
public const string BorderBottom = "border_bottom";

public static string BorderBottom_DisplayName 
{
	get { return "Border Bottom"; }
}

public static string GetBorderBottom(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BorderBottom);
}

public static void SetBorderBottom(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BorderBottom, value);
}

#endregion

#region Property: BorderBottomColor

public const string BorderBottomColor = "border_bottom_color";

public static string BorderBottomColor_DisplayName 
{
	get { return "Border Bottom Color"; }
}

public static ColorType2 GetBorderBottomColor(IPropertyBag properties)
{
	return properties.GetPropertyValue<ColorType2>(BorderBottomColor);
}

public static void SetBorderBottomColor(IPropertyBag properties, ColorType2 value)
{
	properties.SetPropertyValue(BorderBottomColor, value);
}

#endregion

#region Property: BottomLeftRadius

/// <summary>
/// The key carries a "border_" prefix that the member name BottomLeftRadius lacks
/// ("border_bottom_left_radius"), so searches by key and by member name give different results.
/// </summary>
public const string BottomLeftRadius = "border_bottom_left_radius";

public static string BottomLeftRadius_DisplayName 
{
	get { return "Bottom Left Radius"; }
}

public static string GetBottomLeftRadius(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BottomLeftRadius);
}

public static void SetBottomLeftRadius(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BottomLeftRadius, value);
}

#endregion

#region Property: BottomRightRadius

public const string BottomRightRadius = "border_bottom_right_radius";

public static string BottomRightRadius_DisplayName 
{
	get { return "Bottom Right Radius"; }
}

public static string GetBottomRightRadius(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BottomRightRadius);
}

public static void SetBottomRightRadius(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BottomRightRadius, value);
}

#endregion

#region Property: BorderColor

/// <summary>
/// The combined border colour is stored as a MultipleColorType under "border_color", a different
/// type from the per-side ColorType2 entries.
/// </summary>
public const string BorderColor = "border_color";

public static string BorderColor_DisplayName 
{
	get { return "BorderColor"; }
}

/// <summary>
/// Reads the combined value only. The per-side keys such as border_left_color are separate entries,
/// and this accessor does not read them.
/// </summary>
public static MultipleColorType GetBorderColor(IPropertyBag properties)
{
	return properties.GetPropertyValue<MultipleColorType>(BorderColor);
}

/// <summary>
/// Writes only "border_color". The per-side colour entries are left as they are.
/// </summary>
public static void SetBorderColor(IPropertyBag properties, MultipleColorType value)
{
	properties.SetPropertyValue(BorderColor, value);
}

#endregion

#region Property: BorderLeft

public const string BorderLeft = "border_left";

public static string BorderLeft_DisplayName 
{
	get { return "Border Left"; }
}

public static string GetBorderLeft(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BorderLeft);
}

public static void SetBorderLeft(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BorderLeft, value);
}

#endregion

#region Property: BorderLeftColor

public const string BorderLeftColor = "border_left_color";

public static string BorderLeftColor_DisplayName 
{
	get { return "Border Left Color"; }
}

public static ColorType2 GetBorderLeftColor(IPropertyBag properties)
{
	return properties.GetPropertyValue<ColorType2>(BorderLeftColor);
}

public static void SetBorderLeftColor(IPropertyBag properties, ColorType2 value)
{
	properties.SetPropertyValue(BorderLeftColor, value);
}

#endregion

#region Property: BorderRadius

/// <summary>
/// The combined radius uses MultipleBRadiusType under "border_radius". The four corner radii are
/// separate string entries under their own keys.
/// </summary>
public const string BorderRadius = "border_radius";

public static string BorderRadius_DisplayName 
{
	get { return "Border Radius"; }
}

/// <summary>
/// Returns the combined radius as stored. It does not combine the four corner entries into a
/// result.
/// </summary>
public static MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
{
	return properties.GetPropertyValue<MultipleBRadiusType>(BorderRadius);
}

public static void SetBorderRadius(IPropertyBag properties, MultipleBRadiusType value)
{
	properties.SetPropertyValue(BorderRadius, value);
}

#endregion

#region Property: BorderRight

public const string BorderRight = "border_right";

public static string BorderRight_DisplayName 
{
	get { return "Border Right"; }
}

public static string GetBorderRight(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BorderRight);
}

public static void SetBorderRight(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BorderRight, value);
}

#endregion

#region Property: BorderRightColor

public const string BorderRightColor = "border_right_color";

public static string BorderRightColor_DisplayName 
{
	get { return "Border Right Color"; }
}

public static ColorType2 GetBorderRightColor(IPropertyBag properties)
{
	return properties.GetPropertyValue<ColorType2>(BorderRightColor);
}

public static void SetBorderRightColor(IPropertyBag properties, ColorType2 value)
{
	properties.SetPropertyValue(BorderRightColor, value);
}

#endregion

#region Property: BorderStyle

/// <summary>
/// Enumerated string property, checked against BorderStyle_Values.
/// </summary>
public const string BorderStyle = "border_style";

public static string BorderStyle_DisplayName 
{
	get { return "Border Style"; }
}

public static string GetBorderStyle(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BorderStyle);
}

public static void SetBorderStyle(IPropertyBag properties, string value)
{
	// A value outside BorderStyle_Values throws here, so the bag keeps its old border style.
	// Callers that catch the exception can rely on nothing having changed.
	ValueInConstants(value, typeof(BorderStyle_Values));
	properties.SetPropertyValue(BorderStyle, value);
}

#endregion

#region Property: BorderTop

public const string BorderTop = "border_top";

public static string BorderTop_DisplayName 
{
	get { return "Border Top"; }
}

public static string GetBorderTop(IPropertyBag properties)
{
	return properties.GetPropertyValue<string>(BorderTop);
}

public static void SetBorderTop(IPropertyBag properties, string value)
{
	properties.SetPropertyValue(BorderTop, value);
}

#endregion

#region Property: BorderTopColor

public const string BorderTopColor = "border_top_color";

public static string BorderTopColor_DisplayName 
{
	get { return "Border Top Color"; }
}

/// <summary>
/// Reads "border_top_color" as ColorType2, like the other per-side colour getters.
/// </summary>
public static ColorType2 GetBorderTopColor(IPropertyBag properties)
{
	return properties.GetPropertyValue<ColorType2>(BorderTopColor);
}

#endregion

/// <summary>
/// Only key constants follow. The bag can still be read and written under these keys directly
/// through IPropertyBag with the matching value type.
/// </summary>
public const string TopLeftRadius = "border_top_left_radius";
public const string TopRightRadius = "border_top_right_radius";
public const string BorderWidth = "border_width";
public const string Bottom = "bottom";
public const string BoxShadow = "box_shadow";
public const string BoxSizing = "box_sizing";
public const string Boxblur = "boxblur";
/// <summary>
/// The member name and the stored key differ here: Color maps to "boxshadow_color", the box shadow
/// colour, and not to the text colour.
/// </summary>
public const string Color = "boxshadow_color";
public const string Inset = "boxshadow_inset";
/// <summary>
/// Spread maps to "boxspread", not "boxshadow_spread". The key has to be written exactly as given.
/// </summary>
public const string Spread = "boxspread";
public const string Clear = "clear";
/// <summary>
/// Forecolor maps to key "color". Code that writes "color" directly is writing this entry.
/// </summary>
public const string Forecolor = "color";
public const string Cursor = "cursor";
/// <summary>
/// The key is camelCase ("customCssProperties"), unlike the snake_case keys around it.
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
/// Two horizontal offsets are kept apart: Horizontal is "h_boxshadow" and HorizontalShadow is
/// "h_shadow". They are different bag entries.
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
/// "ResponsiveRuleId" keeps its Pascal-case spelling as the key.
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
/// The ThemeActionGroup*ClassReference keys differ in form from the CSS-style keys above, and their
/// member names drop the ThemeActionGroup prefix and Reference suffix.
/// </summary>
public const string ImageClass = "ThemeActionGroupImageClassReference";
public const string ItemClass = "ThemeActionGroupItemClassReference";
public const string ItemsListClass = "ThemeActionGroupItemsListClassReference";
public const string LinkClass = "ThemeActionGroupLinkClassReference";
public const string SelectedItemClass = "ThemeActionGroupSelectedItemClassReference";
public const string CaptionClass = "ThemeActionGroupTitleClassReference";
/// <summary>
/// ToggleButtonClass is the last key. The key strings in this class are unique, so no two members
/// read or write the same bag entry.
/// </summary>
public const string ToggleButtonClass = "ThemeActionGroupToggleButtonClassReference";
}
	}
}
