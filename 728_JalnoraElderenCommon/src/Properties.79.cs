/*
 * Gives typed, named access to the settings of two kinds of control, HTMLSPAN and HTMLSFLFS, whose
 * values live in an IPropertyBag. Each property has a string key, a DisplayName property and a
 * static Get/Set pair. The getter asks the bag for the value typed as T under the key and casts
 * it; the setter writes the value back under the same key. Some setters first pass the value to
 * ValueInConstants with a nested *_Values class, so the value is stored only if that call returns
 * without throwing. None of these members keeps state of its own, so calls may come in any order
 * and a getter returns whatever was last written under its key.
 */
namespace Jalnora.Elderen.Common
{
	using System;
	using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Themes;
	public static partial class Properties
	{
		/// <summary>
	  	/// Class that stores all HTMLSPAN properties
	  	/// </summary>
		public static partial class HTMLSPAN 
		{
			/// <summary>
			/// Each constant is the key under which a value is stored in the bag. The C# name and
			/// the key text can differ, so code that reads the bag directly must use the constant,
			/// not the member name.
			/// </summary>
			public const string BackColor = "BackColor";			
			public const string BaseClass = "BaseClass";			
			/// <summary>
			/// InternalCaption is stored under "Caption" and holds a plain string. Caption, on the
			/// next line, is stored under "CaptionExpression" and holds a TextExpressionType. The
			/// two names cross over their keys, so swapping them would read or write the wrong
			/// value with the wrong type.
			/// </summary>
			public const string InternalCaption = "Caption";			
			public const string Caption = "CaptionExpression";			
			public const string Class = "Class";			
			/// <summary>
			/// Unlike most keys here, this one is lowercase ("enabled"), as is Visible ("visible");
			/// use the constant rather than retyping the text from the member name.
			/// </summary>
			public const string Enabled = "enabled";			
			/// <summary>
			/// The click handler reference is stored under the key "Event", not "OnClickEvent".
			/// </summary>
			public const string OnClickEvent = "Event";			
			public const string Fill = "Fill";			
			public const string Font = "Font";			
			public const string FontBold = "FontBold";			
			public const string FontItalic = "FontItalic";			
			public const string FontName = "FontName";			
			public const string FontSize = "FontSize";			
			public const string FontStrikethru = "FontStrikethru";			
			public const string FontUnderline = "FontUnderline";			
			public const string ForeColor = "ForeColor";			
			/// <summary>
			/// The Format value is stored under "GxFormat", while its display name below is the
			/// literal "Format".
			/// </summary>
			public const string Format = "GxFormat";			
			public const string HelpKeyword = "HelpKeyword";			
			/// <summary>
			/// ControlName is stored under "id", IsSmartDeviceControl under "idIsSDControl",
			/// InternalName under "Internalname" with a lowercase n, and Tooltiptext under "title".
			/// None of these match their member names, so callers must use the constants.
			/// </summary>
			public const string ControlName = "id";			
			public const string IsSmartDeviceControl = "idIsSDControl";			
			public const string InternalName = "Internalname";			
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";			
			public const string Link = "Link";			
			public const string LinkTarget = "LinkTarget";			
			public const string ReturnOnClick = "ReturnOnClick";			
			public const string Tooltiptext = "title";			
			public const string Visible = "visible";			
			/// <summary>
			/// Each *_DisplayName returns a name for its property. Where the key matches the member
			/// name, it returns the key constant itself, so BackColor_DisplayName gives
			/// "BackColor". Where they differ, it returns a literal or another constant instead.
			/// </summary>
			public static string BackColor_DisplayName { get { return  BackColor;  } }

	       	/// <summary>
	       	/// Reads the BackColor key as System.Drawing.Color; this getter adds nothing to what
	       	/// GetPropertyValue returns for that key.
	       	/// </summary>
	       	public static System.Drawing.Color GetBackColor(IPropertyBag properties)
		  	{
		  	   	return (System.Drawing.Color)properties.GetPropertyValue<System.Drawing.Color>(BackColor);
		  	}
		  	/// <summary>
		  	/// Writes the colour under the same BackColor key that GetBackColor reads, so a Set
		  	/// followed by a Get on the same bag round-trips the value.
		  	/// </summary>
		  	public static void SetBackColor(IPropertyBag properties, System.Drawing.Color value)
		  	{
		   		properties.SetPropertyValue(BackColor, value);
		  	}
			public static string BaseClass_DisplayName { get { return  BaseClass;  } }

	       	/// <summary>
	       	/// BaseClass and Class both hold a ThemeClassReferenceList, but under separate keys, so
	       	/// writing one leaves the other unchanged.
	       	/// </summary>
	       	public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(BaseClass);
		  	}
		  	public static void SetBaseClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
		  	{
		   		properties.SetPropertyValue(BaseClass, value);
		  	}
			/// <summary>
			/// Returns the literal "InternalCaption" rather than the key "Caption"; the text
			/// "Caption" is what Caption_DisplayName returns instead.
			/// </summary>
			public static string InternalCaption_DisplayName { get { return  "InternalCaption";  } }

	       	public static System.String GetInternalCaption(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(InternalCaption);
		  	}
		  	public static void SetInternalCaption(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(InternalCaption, value);
		  	}
			/// <summary>
			/// Returns InternalCaption, whose text is "Caption". For example, the expression-typed
			/// Caption property is read and written under "CaptionExpression" but reports its
			/// display name as "Caption".
			/// </summary>
			public static string Caption_DisplayName { get { return  InternalCaption;  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.TextExpressionType GetCaption(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.TextExpressionType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextExpressionType>(Caption);
		  	}
		  	public static void SetCaption(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextExpressionType value)
		  	{
		   		properties.SetPropertyValue(Caption, value);
		  	}
			public static string Class_DisplayName { get { return  Class;  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Class);
		  	}
		  	public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
		  	{
		   		properties.SetPropertyValue(Class, value);
		  	}
			public static string Enabled_DisplayName { get { return  Enabled;  } }

	       	/// <summary>
	       	/// Enabled is a Boolean read under the lowercase "enabled" key.
	       	/// </summary>
	       	public static System.Boolean GetEnabled(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(Enabled);
		  	}
		  	public static void SetEnabled(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(Enabled, value);
		  	}
			/// <summary>
			/// Display name is the literal "OnClickEvent", while the value, a GxEventReference, is
			/// stored under "Event".
			/// </summary>
			public static string OnClickEvent_DisplayName { get { return  "OnClickEvent";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.GxEventReference GetOnClickEvent(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.GxEventReference)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GxEventReference>(OnClickEvent);
		  	}
		  	public static void SetOnClickEvent(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GxEventReference value)
		  	{
		   		properties.SetPropertyValue(OnClickEvent, value);
		  	}
			public static string Fill_DisplayName { get { return  Fill;  } }

	       	/// <summary>
	       	/// Fill is a Boolean flag stored under the "Fill" key.
	       	/// </summary>
	       	public static System.Boolean GetFill(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(Fill);
		  	}
		  	public static void SetFill(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(Fill, value);
		  	}
			public static string Font_DisplayName { get { return  Font;  } }

	       	/// <summary>
	       	/// Font holds a whole System.Drawing.Font under its own key. FontBold, FontItalic,
	       	/// FontName, FontSize, FontStrikethru and FontUnderline are stored separately, so
	       	/// setting one of them through these methods does not change the stored Font object,
	       	/// and the reverse also holds.
	       	/// </summary>
	       	public static System.Drawing.Font GetFont(IPropertyBag properties)
		  	{
		  	   	return (System.Drawing.Font)properties.GetPropertyValue<System.Drawing.Font>(Font);
		  	}
		  	public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
		  	{
		   		properties.SetPropertyValue(Font, value);
		  	}
			public static string FontBold_DisplayName { get { return  FontBold;  } }

	       	/// <summary>
	       	/// FontBold is an Int32 rather than a Boolean, as are FontItalic, FontStrikethru and
	       	/// FontUnderline below; callers pass a number, not true or false.
	       	/// </summary>
	       	public static System.Int32 GetFontBold(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(FontBold);
		  	}
		  	public static void SetFontBold(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(FontBold, value);
		  	}
			public static string FontItalic_DisplayName { get { return  FontItalic;  } }

	       	public static System.Int32 GetFontItalic(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(FontItalic);
		  	}
		  	public static void SetFontItalic(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(FontItalic, value);
		  	}
			public static string FontName_DisplayName { get { return  FontName;  } }

	       	/// <summary>
	       	/// FontName is free text stored as written; nothing here checks it against installed
	       	/// fonts.
	       	/// </summary>
	       	public static System.String GetFontName(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(FontName);
		  	}
		  	public static void SetFontName(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(FontName, value);
		  	}
			public static string FontSize_DisplayName { get { return  FontSize;  } }

	       	/// <summary>
	       	/// FontSize is an Int32 passed straight to the bag, with no range check in the setter.
	       	/// </summary>
	       	public static System.Int32 GetFontSize(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(FontSize);
		  	}
		  	public static void SetFontSize(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(FontSize, value);
		  	}
			public static string FontStrikethru_DisplayName { get { return  FontStrikethru;  } }

	       	public static System.Int32 GetFontStrikethru(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(FontStrikethru);
		  	}
		  	public static void SetFontStrikethru(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(FontStrikethru, value);
		  	}
			public static string FontUnderline_DisplayName { get { return  FontUnderline;  } }

	       	public static System.Int32 GetFontUnderline(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(FontUnderline);
		  	}
		  	public static void SetFontUnderline(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(FontUnderline, value);
		  	}
			public static string ForeColor_DisplayName { get { return  ForeColor;  } }

	       	/// <summary>
	       	/// ForeColor is a Color under its own key, independent of BackColor.
	       	/// </summary>
	       	public static System.Drawing.Color GetForeColor(IPropertyBag properties)
		  	{
		  	   	return (System.Drawing.Color)properties.GetPropertyValue<System.Drawing.Color>(ForeColor);
		  	}
		  	public static void SetForeColor(IPropertyBag properties, System.Drawing.Color value)
		  	{
		   		properties.SetPropertyValue(ForeColor, value);
		  	}
			/// <summary>
			/// Display name "Format" differs from the stored key "GxFormat".
			/// </summary>
			public static string Format_DisplayName { get { return  "Format";  } }

	       	public static System.Int32 GetFormat(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(Format);
		  	}
		  	public static void SetFormat(IPropertyBag properties, System.Int32 value)
		  	{
		  		// The value and the Format_Values type go to ValueInConstants before anything is
		  		// stored. If that call throws, SetPropertyValue is never reached and the bag keeps
		  		// its previous Format value.
		  		ValueInConstants<System.Int32>(value, typeof(Format_Values));
		   		properties.SetPropertyValue(Format, value);
		  	}
			/// <summary>
			/// Returns the key constant "HelpKeyword"; this class declares no accessor pair for it.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return  HelpKeyword;  } }


		}

		/// <summary>
	  	/// Class that stores all HTMLSFLFS properties
	  	/// </summary>
		public static partial class HTMLSFLFS 
		{
			/// <summary>
			/// HTMLSFLFS follows the same key, display-name and Get/Set pattern. CellPadding and
			/// CellSpacing are strings rather than numbers, so a padding of four is stored as the
			/// text "4".
			/// </summary>
			public static string CellPadding_DisplayName { get { return  "CellPadding";  } }

	       	public static System.String GetCellPadding(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(CellPadding);
		  	}
		  	public static void SetCellPadding(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(CellPadding, value);
		  	}
			public static string CellSpacing_DisplayName { get { return  "CellSpacing";  } }

	       	public static System.String GetCellSpacing(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(CellSpacing);
		  	}
		  	public static void SetCellSpacing(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(CellSpacing, value);
		  	}
			/// <summary>
			/// This Class accessor uses the key constant of HTMLSFLFS itself. It stores a
			/// ThemeClassReferenceList just as HTMLSPAN.Class does, but in whichever bag the caller
			/// passes.
			/// </summary>
			public static string Class_DisplayName { get { return  Class;  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Class);
		  	}
		  	public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
		  	{
		   		properties.SetPropertyValue(Class, value);
		  	}
			/// <summary>
			/// Collapsed is a Boolean; its display name is the key constant itself.
			/// </summary>
			public static string Collapsed_DisplayName { get { return  Collapsed;  } }

	       	public static System.Boolean GetCollapsed(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(Collapsed);
		  	}
		  	public static void SetCollapsed(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(Collapsed, value);
		  	}
			/// <summary>
			/// BaseTrn holds a BaseTableType, and its display name is the literal "BaseTrn".
			/// </summary>
			public static string BaseTrn_DisplayName { get { return  "BaseTrn";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.BaseTableType GetBaseTrn(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.BaseTableType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.BaseTableType>(BaseTrn);
		  	}
		  	public static void SetBaseTrn(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.BaseTableType value)
		  	{
		   		properties.SetPropertyValue(BaseTrn, value);
		  	}
			/// <summary>
			/// Returns the key constant, so the display name and the stored key are the same text
			/// here.
			/// </summary>
			public static string ControlName_DisplayName { get { return  ControlName;  } }

	       	/// <summary>
	       	/// ControlName is read as a plain string under the HTMLSFLFS ControlName key.
	       	/// </summary>
	       	public static System.String GetControlName(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(ControlName);
		  	}
		  	public static void SetControlName(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(ControlName, value);
		  	}
			/// <summary>
			/// Order, Unique and Conditions each hold their own custom type (OrderType, UniqueType,
			/// ConditionType) and are stored without any check in the setter.
			/// </summary>
			public static string Order_DisplayName { get { return  "Order";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.OrderType GetOrder(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.OrderType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.OrderType>(Order);
		  	}
		  	public static void SetOrder(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.OrderType value)
		  	{
		   		properties.SetPropertyValue(Order, value);
		  	}
			public static string Unique_DisplayName { get { return  "Unique";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.UniqueType GetUnique(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.UniqueType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.UniqueType>(Unique);
		  	}
		  	public static void SetUnique(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.UniqueType value)
		  	{
		   		properties.SetPropertyValue(Unique, value);
		  	}
			public static string Conditions_DisplayName { get { return  "Conditions";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.ConditionType GetConditions(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.ConditionType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ConditionType>(Conditions);
		  	}
		  	public static void SetConditions(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ConditionType value)
		  	{
		   		properties.SetPropertyValue(Conditions, value);
		  	}
			/// <summary>
			/// Height and Width are strings, not integers, so whatever text the caller supplies is
			/// stored as is.
			/// </summary>
			public static string Height_DisplayName { get { return  "Height";  } }

	       	public static System.String GetHeight(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(Height);
		  	}
		  	public static void SetHeight(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(Height, value);
		  	}
			/// <summary>
			/// GxObjClass is an Int32, and its display name is the key constant.
			/// </summary>
			public static string GxObjClass_DisplayName { get { return  GxObjClass;  } }

	       	public static System.Int32 GetGxObjClass(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(GxObjClass);
		  	}
		  	public static void SetGxObjClass(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(GxObjClass, value);
		  	}
			public static string Width_DisplayName { get { return  "Width";  } }

	       	public static System.String GetWidth(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(Width);
		  	}
		  	public static void SetWidth(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(Width, value);
		  	}
			/// <summary>
			/// In HTMLSFLFS, HelpKeyword has a getter and a setter and is typed Int32.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return  HelpKeyword;  } }

	       	public static System.Int32 GetHelpKeyword(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(HelpKeyword);
		  	}
		  	public static void SetHelpKeyword(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(HelpKeyword, value);
		  	}
			/// <summary>
			/// CurrentPage, PageCount and RecordCount are plain Int32 values. Their setters store
			/// any value, including zero or a negative number, without a check.
			/// </summary>
			public static string CurrentPage_DisplayName { get { return  "CurrentPage";  } }

	       	public static System.Int32 GetCurrentPage(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(CurrentPage);
		  	}
		  	public static void SetCurrentPage(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(CurrentPage, value);
		  	}
			/// <summary>
			/// DataSelector stores a KBObjectReference from the Architecture namespace rather than
			/// one of the Elderen custom types.
			/// </summary>
			public static string DataSelector_DisplayName { get { return  "DataSelector";  } }

	       	public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDataSelector(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Architecture.Common.Objects.KBObjectReference)properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(DataSelector);
		  	}
		  	public static void SetDataSelector(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
		  	{
		   		properties.SetPropertyValue(DataSelector, value);
		  	}
			/// <summary>
			/// Parameters holds an ObjectParametersType under the key constant of the same name.
			/// </summary>
			public static string Parameters_DisplayName { get { return  "Parameters";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetParameters(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.ObjectParametersType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(Parameters);
		  	}
		  	public static void SetParameters(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
		  	{
		   		properties.SetPropertyValue(Parameters, value);
		  	}
			/// <summary>
			/// Display name is the literal "IsSmartDeviceControl"; the value is a Boolean.
			/// </summary>
			public static string IsSmartDeviceControl_DisplayName { get { return  "IsSmartDeviceControl";  } }

	       	public static System.Boolean GetIsSmartDeviceControl(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(IsSmartDeviceControl);
		  	}
		  	public static void SetIsSmartDeviceControl(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(IsSmartDeviceControl, value);
		  	}
			public static string PageCount_DisplayName { get { return  "PageCount";  } }

	       	public static System.Int32 GetPageCount(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(PageCount);
		  	}
		  	public static void SetPageCount(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(PageCount, value);
		  	}
			public static string RecordCount_DisplayName { get { return  "RecordCount";  } }

	       	public static System.Int32 GetRecordCount(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(RecordCount);
		  	}
		  	public static void SetRecordCount(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(RecordCount, value);
		  	}
			/// <summary>
			/// Paging is stored as an Int32, not as Paging_Enum.
			/// </summary>
			public static string Paging_DisplayName { get { return  "Paging";  } }

	       	public static System.Int32 GetPaging(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(Paging);
		  	}
		  	public static void SetPaging(IPropertyBag properties, System.Int32 value)
		  	{
		  		// The value is checked through ValueInConstants against Paging_Values, whose
		  		// constants are 0 (OnePageAtATime) and 1 (InfiniteScrolling). For example,
		  		// SetPaging(bag, Paging_Values.InfiniteScrolling) passes 1 to the check and then
		  		// stores 1.
		  		ValueInConstants<System.Int32>(value, typeof(Paging_Values));
		   		properties.SetPropertyValue(Paging, value);
		  	}
			/// <summary>
			/// Display name is the literal "InternalName", and the value is a string.
			/// </summary>
			public static string InternalName_DisplayName { get { return  "InternalName";  } }

	       	public static System.String GetInternalName(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(InternalName);
		  	}
		  	public static void SetInternalName(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(InternalName, value);
		  	}
			/// <summary>
			/// InverseLoading is a Boolean, and its display name is the key constant.
			/// </summary>
			public static string InverseLoading_DisplayName { get { return  InverseLoading;  } }

	       	public static System.Boolean GetInverseLoading(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(InverseLoading);
		  	}
		  	public static void SetInverseLoading(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(InverseLoading, value);
		  	}
			/// <summary>
			/// IsAbstractLayoutControl is a Boolean whose display name is its own key constant.
			/// </summary>
			public static string IsAbstractLayoutControl_DisplayName { get { return  IsAbstractLayoutControl;  } }

	       	public static System.Boolean GetIsAbstractLayoutControl(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(IsAbstractLayoutControl);
		  	}
		  	public static void SetIsAbstractLayoutControl(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(IsAbstractLayoutControl, value);
		  	}
			/// <summary>
			/// LinesBackColor and LinesBackColorEven are two independent Color keys; setting one
			/// does not fill in the other.
			/// </summary>
			public static string LinesBackColor_DisplayName { get { return  LinesBackColor;  } }

	       	public static System.Drawing.Color GetLinesBackColor(IPropertyBag properties)
		  	{
		  	   	return (System.Drawing.Color)properties.GetPropertyValue<System.Drawing.Color>(LinesBackColor);
		  	}
		  	public static void SetLinesBackColor(IPropertyBag properties, System.Drawing.Color value)
		  	{
		   		properties.SetPropertyValue(LinesBackColor, value);
		  	}
			public static string LinesBackColorEven_DisplayName { get { return  "LinesBackColorEven";  } }

	       	public static System.Drawing.Color GetLinesBackColorEven(IPropertyBag properties)
		  	{
		  	   	return (System.Drawing.Color)properties.GetPropertyValue<System.Drawing.Color>(LinesBackColorEven);
		  	}
		  	public static void SetLinesBackColorEven(IPropertyBag properties, System.Drawing.Color value)
		  	{
		   		properties.SetPropertyValue(LinesBackColorEven, value);
		  	}
			/// <summary>
			/// Columns and Rows are Int32 counts stored without a range check.
			/// </summary>
			public static string Columns_DisplayName { get { return  "Columns";  } }

	       	public static System.Int32 GetColumns(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(Columns);
		  	}
		  	public static void SetColumns(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(Columns, value);
		  	}
			public static string Rows_DisplayName { get { return  "Rows";  } }

	       	public static System.Int32 GetRows(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(Rows);
		  	}
		  	public static void SetRows(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(Rows, value);
		  	}
			/// <summary>
			/// MultiColumns is typed MultipleColumnsType from the Themes.CustomTypes namespace,
			/// unlike the other custom types here, which come from Elderen.Common.CustomTypes.
			/// </summary>
			public static string MultiColumns_DisplayName { get { return  "MultiColumns";  } }

	       	public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColumnsType GetMultiColumns(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColumnsType)properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColumnsType>(MultiColumns);
		  	}
		  	public static void SetMultiColumns(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColumnsType value)
		  	{
		   		properties.SetPropertyValue(MultiColumns, value);
		  	}
			/// <summary>
			/// MultiColumnsLarge, Medium, Small and ExtraSmall are four separate Int32 keys; each
			/// is read and written on its own.
			/// </summary>
			public static string MultiColumnsLarge_DisplayName { get { return  "MultiColumnsLarge";  } }

	       	public static System.Int32 GetMultiColumnsLarge(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(MultiColumnsLarge);
		  	}
		  	public static void SetMultiColumnsLarge(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(MultiColumnsLarge, value);
		  	}
			public static string MultiColumnsMedium_DisplayName { get { return  "MultiColumnsMedium";  } }

	       	public static System.Int32 GetMultiColumnsMedium(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(MultiColumnsMedium);
		  	}
		  	public static void SetMultiColumnsMedium(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(MultiColumnsMedium, value);
		  	}
			public static string MultiColumnsSmall_DisplayName { get { return  "MultiColumnsSmall";  } }

	       	public static System.Int32 GetMultiColumnsSmall(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(MultiColumnsSmall);
		  	}
		  	public static void SetMultiColumnsSmall(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(MultiColumnsSmall, value);
		  	}
			public static string MultiColumnsExtraSmall_DisplayName { get { return  "MultiColumnsExtraSmall";  } }

	       	public static System.Int32 GetMultiColumnsExtraSmall(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(MultiColumnsExtraSmall);
		  	}
		  	public static void SetMultiColumnsExtraSmall(IPropertyBag properties, System.Int32 value)
		  	{
		   		properties.SetPropertyValue(MultiColumnsExtraSmall, value);
		  	}
			/// <summary>
			/// NotifyContextChange is a Boolean whose display name is its key constant.
			/// </summary>
			public static string NotifyContextChange_DisplayName { get { return  NotifyContextChange;  } }

	       	public static System.Boolean GetNotifyContextChange(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(NotifyContextChange);
		  	}
		  	public static void SetNotifyContextChange(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(NotifyContextChange, value);
		  	}
			/// <summary>
			/// EmptyGridText is a string stored as given, so an empty or null string goes to the
			/// bag unchanged.
			/// </summary>
			public static string EmptyGridText_DisplayName { get { return  "EmptyGridText";  } }

	       	public static System.String GetEmptyGridText(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(EmptyGridText);
		  	}
		  	public static void SetEmptyGridText(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(EmptyGridText, value);
		  	}
			/// <summary>
			/// RenderingMode is stored as text rather than as RenderingMode_Enum, and its display
			/// name is the key constant.
			/// </summary>
			public static string RenderingMode_DisplayName { get { return  RenderingMode;  } }

	       	public static System.String GetRenderingMode(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(RenderingMode);
		  	}
		  	public static void SetRenderingMode(IPropertyBag properties, System.String value)
		  	{
		  		// Before storing, the string is passed with RenderingMode_Values to
		  		// ValueInConstants. For example, SetRenderingMode(bag,
		  		// RenderingMode_Values.Tabular) passes "Tabular".
		  		ValueInConstants<System.String>(value, typeof(RenderingMode_Values));
		   		properties.SetPropertyValue(RenderingMode, value);
		  	}
			/// <summary>
			/// Rules is a string; its display name is the literal "Rules".
			/// </summary>
			public static string Rules_DisplayName { get { return  "Rules";  } }

	       	public static System.String GetRules(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(Rules);
		  	}
		  	public static void SetRules(IPropertyBag properties, System.String value)
		  	{
		  		// Checked against Rules_Values before storing. The column setting is the text
		  		// "cols", not "columns" or the enum name "Columns".
		  		ValueInConstants<System.String>(value, typeof(Rules_Values));
		   		properties.SetPropertyValue(Rules, value);
		  	}
			/// <summary>
			/// SaveState is a Boolean stored without a check.
			/// </summary>
			public static string SaveState_DisplayName { get { return  "SaveState";  } }

	       	public static System.Boolean GetSaveState(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(SaveState);
		  	}
		  	public static void SetSaveState(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(SaveState, value);
		  	}
			/// <summary>
			/// ScrollBar is an Int32 whose display name is its key constant.
			/// </summary>
			public static string ScrollBar_DisplayName { get { return  ScrollBar;  } }

	       	public static System.Int32 GetScrollBar(IPropertyBag properties)
		  	{
		  	   	return (System.Int32)properties.GetPropertyValue<System.Int32>(ScrollBar);
		  	}
		  	public static void SetScrollBar(IPropertyBag properties, System.Int32 value)
		  	{
		  		// Checked against ScrollBar_Values (0 for Grid, 1 for Form) before
		  		// SetPropertyValue runs, so the store depends on that call returning normally.
		  		ValueInConstants<System.Int32>(value, typeof(ScrollBar_Values));
		   		properties.SetPropertyValue(ScrollBar, value);
		  	}
			/// <summary>
			/// Collection holds an SDTLevelType.
			/// </summary>
			public static string Collection_DisplayName { get { return  "Collection";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.SDTLevelType GetCollection(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.SDTLevelType)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SDTLevelType>(Collection);
		  	}
		  	public static void SetCollection(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SDTLevelType value)
		  	{
		   		properties.SetPropertyValue(Collection, value);
		  	}
			/// <summary>
			/// CustomRender holds a UserControlReference.
			/// </summary>
			public static string CustomRender_DisplayName { get { return  "CustomRender";  } }

	       	public static Jalnora.Elderen.Common.CustomTypes.UserControlReference GetCustomRender(IPropertyBag properties)
		  	{
		  	   	return (Jalnora.Elderen.Common.CustomTypes.UserControlReference)properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.UserControlReference>(CustomRender);
		  	}
		  	public static void SetCustomRender(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.UserControlReference value)
		  	{
		   		properties.SetPropertyValue(CustomRender, value);
		  	}
			/// <summary>
			/// Display name is the literal "Tooltiptext", and the value is a string.
			/// </summary>
			public static string Tooltiptext_DisplayName { get { return  "Tooltiptext";  } }

	       	public static System.String GetTooltiptext(IPropertyBag properties)
		  	{
		  	   	return (System.String)properties.GetPropertyValue<System.String>(Tooltiptext);
		  	}
		  	public static void SetTooltiptext(IPropertyBag properties, System.String value)
		  	{
		   		properties.SetPropertyValue(Tooltiptext, value);
		  	}
			/// <summary>
			/// Visible is a Boolean whose display name is its key constant.
			/// </summary>
			public static string Visible_DisplayName { get { return  Visible;  } }

	       	public static System.Boolean GetVisible(IPropertyBag properties)
		  	{
		  	   	return (System.Boolean)properties.GetPropertyValue<System.Boolean>(Visible);
		  	}
		  	public static void SetVisible(IPropertyBag properties, System.Boolean value)
		  	{
		   		properties.SetPropertyValue(Visible, value);
		  	}
			/// <summary>
			/// Each member carries its stored string in an EnumerationValue attribute, and the
			/// ordinals 0 to 8 follow the alphabetical order of those strings. For example, TextTop
			/// is 7 with text "textTop", so the number and the text are not interchangeable.
			/// </summary>
			public enum Align_Enum : int 
			{
				[Jalnora.Common.EnumerationValue(@"absBottom")]
				AbsBottom = 0,
				[Jalnora.Common.EnumerationValue(@"absMiddle")]
				AbsMiddle = 1,
				[Jalnora.Common.EnumerationValue(@"bottom")]
				Bottom = 2,
				[Jalnora.Common.EnumerationValue(@"center")]
				Center = 3,
				[Jalnora.Common.EnumerationValue(@"left")]
				Left = 4,
				[Jalnora.Common.EnumerationValue(@"middle")]
				Middle = 5,
				[Jalnora.Common.EnumerationValue(@"right")]
				Right = 6,
				[Jalnora.Common.EnumerationValue(@"textTop")]
				TextTop = 7,
				[Jalnora.Common.EnumerationValue(@"top")]
				Top = 8,
			}
			/// <summary>
			/// Holds the same strings as the Align_Enum attributes. When a value is added or
			/// renamed, both lists have to change together.
			/// </summary>
			public static class Align_Values 
			{
				public const string AbsBottom = "absBottom";
				public const string AbsMiddle = "absMiddle";
				public const string Bottom = "bottom";
				public const string Center = "center";
				public const string Left = "left";
				public const string Middle = "middle";
				public const string Right = "right";
				public const string TextTop = "textTop";
				public const string Top = "top";
			}
			/// <summary>
			/// For this enum, each attribute value equals the member's ordinal, so Header is 2 both
			/// as a number and as its EnumerationValue.
			/// </summary>
			public enum BackColorStyle_Enum : int 
			{
				[Jalnora.Common.EnumerationValue(0)]
				None = 0,
				[Jalnora.Common.EnumerationValue(1)]
				Uniform = 1,
				[Jalnora.Common.EnumerationValue(2)]
				Header = 2,
				[Jalnora.Common.EnumerationValue(3)]
				Report = 3,
			}
			/// <summary>
			/// Integer twins of BackColorStyle_Enum, running from 0 (None) to 3 (Report).
			/// </summary>
			public static class BackColorStyle_Values 
			{
				public const int None = 0;
				public const int Uniform = 1;
				public const int Header = 2;
				public const int Report = 3;
			}
			/// <summary>
			/// Ordinal and attribute value agree here: OnePageAtATime is 0 and InfiniteScrolling is
			/// 1, the same numbers as in Paging_Values.
			/// </summary>
			public enum Paging_Enum : int 
			{
				[Jalnora.Common.EnumerationValue(0)]
				OnePageAtATime = 0,
				[Jalnora.Common.EnumerationValue(1)]
				InfiniteScrolling = 1,
			}
			/// <summary>
			/// These are the constants SetPaging hands to ValueInConstants.
			/// </summary>
			public static class Paging_Values 
			{
				public const int OnePageAtATime = 0;
				public const int InfiniteScrolling = 1;
			}
			/// <summary>
			/// The ordinals are 0 and 1, but the attribute values are the texts "Responsive" and
			/// "Tabular". Because SetRenderingMode takes a string, a Tabular enum value has to be
			/// turned into "Tabular", not 1.
			/// </summary>
			public enum RenderingMode_Enum : int 
			{
				[Jalnora.Common.EnumerationValue(@"Responsive")]
				Responsive = 0,
				[Jalnora.Common.EnumerationValue(@"Tabular")]
				Tabular = 1,
			}
			/// <summary>
			/// These are the strings SetRenderingMode hands to ValueInConstants.
			/// </summary>
			public static class RenderingMode_Values 
			{
				public const string Responsive = "Responsive";
				public const string Tabular = "Tabular";
			}
			/// <summary>
			/// The ordinals follow the alphabetical order of the stored texts. Columns is ordinal 1
			/// but text "cols", and Rows is ordinal 3 but text "rows".
			/// </summary>
			public enum Rules_Enum : int 
			{
				[Jalnora.Common.EnumerationValue(@"all")]
				All = 0,
				[Jalnora.Common.EnumerationValue(@"cols")]
				Columns = 1,
				[Jalnora.Common.EnumerationValue(@"none")]
				None = 2,
				[Jalnora.Common.EnumerationValue(@"rows")]
				Rows = 3,
			}
			/// <summary>
			/// These strings are what SetRules passes to ValueInConstants; they match the
			/// Rules_Enum attribute values one for one.
			/// </summary>
			public static class Rules_Values 
			{
				public const string All = "all";
				public const string Columns = "cols";
				public const string None = "none";
				public const string Rows = "rows";
			}
			/// <summary>
			/// The ordinal and the attribute value are the same number, 0 for Grid and 1 for Form.
			/// </summary>
			public enum ScrollBar_Enum : int 
			{
				[Jalnora.Common.EnumerationValue(0)]
				Grid = 0,
				[Jalnora.Common.EnumerationValue(1)]
				Form = 1,
			}
			/// <summary>
			/// These are the integer constants SetScrollBar hands to ValueInConstants.
			/// </summary>
			public static class ScrollBar_Values 
			{
				public const int Grid = 0;
				public const int Form = 1;
			}
		}
	}
}
