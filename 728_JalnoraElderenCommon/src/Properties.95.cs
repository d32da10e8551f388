/*
 * Defines, as nested static classes of one partial Properties class, the string keys under which
 * settings live in an IPropertyBag, plus typed helpers that read and write them. Each setting gets
 * a key constant, a DisplayName property with its label, and usually a Get/Set pair that passes
 * the key to GetPropertyValue<T> or SetPropertyValue. The bag passed in is the only state these
 * helpers touch, so helpers from different classes whose keys spell the same string reach the same
 * entry. For enumerated settings, a _Enum type tags each member with its stored text through
 * EnumerationValueAttribute, and a matching _Values class repeats those texts as string constants.
 * Where a setter is paired with a _Values class, it first hands the value and that class to
 * ValueInConstants, then stores the value.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language;
using Jalnora.Common.Language.Resources;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class MessagesClassThemeStyle
		{
			/// <summary>
			/// Each member's EnumerationValueAttribute gives the text that stands for it. Null is
			/// declared first, so it is the enum's default (0) and pairs with the empty string.
			/// Later members follow the alphabetical order of their texts, so their integers follow
			/// that order too: Circle is 1 and UpperRoman is 8. Inserting a member in the middle
			/// renumbers every member after it.
			/// </summary>
			public enum ListStyleType_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("circle")]
			Circle,
			[EnumerationValueAttribute("decimal")]
			Decimal,
			[EnumerationValueAttribute("disc")]
			Disc,
			[EnumerationValueAttribute("lower-alpha")]
			LowerAlpha,
			[EnumerationValueAttribute("lower-roman")]
			LowerRoman,
			[EnumerationValueAttribute("none")]
			None,
			[EnumerationValueAttribute("square")]
			Square,
			[EnumerationValueAttribute("upper-roman")]
			UpperRoman
		}
		
		/// <summary>
		/// Repeats the attribute texts of ListStyleType_Enum as plain constants. Nothing in code
		/// links the two lists, so a value added to or renamed in one must be repeated by hand in
		/// the other.
		/// </summary>
		public static class ListStyleType_Values
		{
			public const string Null = "";
			public const string Circle = "circle";
			public const string Decimal = "decimal";
			public const string Disc = "disc";
			public const string LowerAlpha = "lower-alpha";
			public const string LowerRoman = "lower-roman";
			public const string None = "none";
			public const string Square = "square";
			public const string UpperRoman = "upper-roman";			
		}
		
		/// <summary>
		/// Null plus three box models. Counting from Null as 0, ContentBox is 2, so adding a member
		/// before it would change that number.
		/// </summary>
		public enum MozBoxSizing_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("border-box")]
			BorderBox,
			[EnumerationValueAttribute("content-box")]
			ContentBox,
			[EnumerationValueAttribute("padding-box")]
			PaddingBox
		}
		
		/// <summary>
		/// Holds the same four texts as the MozBoxSizing_Enum attributes. Null is the empty-string
		/// entry that stands for no value.
		/// </summary>
		public static class MozBoxSizing_Values
		{
			public const string Null = "";
			public const string BorderBox = "border-box";
			public const string ContentBox = "content-box";
			public const string PaddingBox = "padding-box";			
		}
		
		/// <summary>
		/// Members are again alphabetical by their text after Null. Visible is last, at 4.
		/// </summary>
		public enum Overflow_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("auto")]
			Auto,
			[EnumerationValueAttribute("hidden")]
			Hidden,
			[EnumerationValueAttribute("scroll")]
			Scroll,
			[EnumerationValueAttribute("visible")]
			Visible
		}
		
		/// <summary>
		/// The texts "hidden" and "visible" also appear in Visibility_Values, so a stored string
		/// alone does not tell which of the two properties it came from.
		/// </summary>
		public static class Overflow_Values
		{
			public const string Null = "";
			public const string Auto = "auto";
			public const string Hidden = "hidden";
			public const string Scroll = "scroll";
			public const string Visible = "visible";			
		}
		
		/// <summary>
		/// Inherit is a member of this enum in its own right, alongside the positioning keywords.
		/// Static is last, at 5.
		/// </summary>
		public enum Position_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("absolute")]
			Absolute,
			[EnumerationValueAttribute("fixed")]
			Fixed,
			[EnumerationValueAttribute("inherit")]
			Inherit,
			[EnumerationValueAttribute("relative")]
			Relative,
			[EnumerationValueAttribute("static")]
			Static
		}
		
		/// <summary>
		/// Each constant here must match the Position_Enum attribute of the same name.
		/// </summary>
		public static class Position_Values
		{
			public const string Null = "";
			public const string Absolute = "absolute";
			public const string Fixed = "fixed";
			public const string Inherit = "inherit";
			public const string Relative = "relative";
			public const string Static = "static";			
		}
		
		/// <summary>
		/// After Null, the four alignment texts follow in alphabetical order, so Center is 1 and
		/// Right is 4.
		/// </summary>
		public enum TextAlign_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("center")]
			Center,
			[EnumerationValueAttribute("justify")]
			Justify,
			[EnumerationValueAttribute("left")]
			Left,
			[EnumerationValueAttribute("right")]
			Right
		}
		
		/// <summary>
		/// This class mirrors TextAlign_Enum one constant per member, Null included.
		/// </summary>
		public static class TextAlign_Values
		{
			public const string Null = "";
			public const string Center = "center";
			public const string Justify = "justify";
			public const string Left = "left";
			public const string Right = "right";			
		}
		
		/// <summary>
		/// None and Null are separate members. None stores the text "none", while Null stores the
		/// empty string, so the two stay distinct when written out.
		/// </summary>
		public enum TextDecoration_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("blink")]
			Blink,
			[EnumerationValueAttribute("line-through")]
			LineThrough,
			[EnumerationValueAttribute("none")]
			None,
			[EnumerationValueAttribute("overline")]
			Overline,
			[EnumerationValueAttribute("underline")]
			Underline
		}
		
		/// <summary>
		/// Repeats the TextDecoration_Enum texts, including the hyphenated "line-through" for
		/// LineThrough.
		/// </summary>
		public static class TextDecoration_Values
		{
			public const string Null = "";
			public const string Blink = "blink";
			public const string LineThrough = "line-through";
			public const string None = "none";
			public const string Overline = "overline";
			public const string Underline = "underline";			
		}
		
		/// <summary>
		/// Holds the smallest set of values in this class: Null, Clip (1) and Ellipsis (2).
		/// </summary>
		public enum TextOverflow_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("clip")]
			Clip,
			[EnumerationValueAttribute("ellipsis")]
			Ellipsis
		}
		
		/// <summary>
		/// Each of these three constants equals the attribute text of the TextOverflow_Enum member
		/// with the same name.
		/// </summary>
		public static class TextOverflow_Values
		{
			public const string Null = "";
			public const string Clip = "clip";
			public const string Ellipsis = "ellipsis";			
		}
		
		/// <summary>
		/// As in TextDecoration_Enum, None ("none") is kept apart from Null (""). Uppercase is
		/// last, at 4.
		/// </summary>
		public enum TextTransform_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("capitalize")]
			Capitalize,
			[EnumerationValueAttribute("lowercase")]
			Lowercase,
			[EnumerationValueAttribute("none")]
			None,
			[EnumerationValueAttribute("uppercase")]
			Uppercase
		}
		
		/// <summary>
		/// Mirrors TextTransform_Enum; keep the two in step when values change.
		/// </summary>
		public static class TextTransform_Values
		{
			public const string Null = "";
			public const string Capitalize = "capitalize";
			public const string Lowercase = "lowercase";
			public const string None = "none";
			public const string Uppercase = "uppercase";			
		}
		
		/// <summary>
		/// Holds Null and eight alignment keywords in alphabetical order, so Top, the last, is 8.
		/// TextBottom and TextTop store hyphenated texts.
		/// </summary>
		public enum VerticalAlign_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("baseline")]
			Baseline,
			[EnumerationValueAttribute("bottom")]
			Bottom,
			[EnumerationValueAttribute("middle")]
			Middle,
			[EnumerationValueAttribute("sub")]
			Sub,
			[EnumerationValueAttribute("super")]
			Super,
			[EnumerationValueAttribute("text-bottom")]
			TextBottom,
			[EnumerationValueAttribute("text-top")]
			TextTop,
			[EnumerationValueAttribute("top")]
			Top
		}
		
		/// <summary>
		/// Repeats all nine VerticalAlign_Enum texts, each named as its enum member.
		/// </summary>
		public static class VerticalAlign_Values
		{
			public const string Null = "";
			public const string Baseline = "baseline";
			public const string Bottom = "bottom";
			public const string Middle = "middle";
			public const string Sub = "sub";
			public const string Super = "super";
			public const string TextBottom = "text-bottom";
			public const string TextTop = "text-top";
			public const string Top = "top";			
		}
		
		/// <summary>
		/// Inherit sits between Hidden and Visible by alphabetical order, giving Collapse 1, Hidden
		/// 2, Inherit 3 and Visible 4.
		/// </summary>
		public enum Visibility_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("collapse")]
			Collapse,
			[EnumerationValueAttribute("hidden")]
			Hidden,
			[EnumerationValueAttribute("inherit")]
			Inherit,
			[EnumerationValueAttribute("visible")]
			Visible
		}
		
		/// <summary>
		/// Shares the texts "hidden" and "visible" with Overflow_Values.
		/// </summary>
		public static class Visibility_Values
		{
			public const string Null = "";
			public const string Collapse = "collapse";
			public const string Hidden = "hidden";
			public const string Inherit = "inherit";
			public const string Visible = "visible";			
		}
		
		/// <summary>
		/// Holds Null plus three wrapping modes. Nowrap stores the single word "nowrap" with no
		/// hyphen.
		/// </summary>
		public enum WhiteSpace_Enum
		{
			[EnumerationValueAttribute("")]
			Null,
			[EnumerationValueAttribute("normal")]
			Normal,
			[EnumerationValueAttribute("nowrap")]
			Nowrap,
			[EnumerationValueAttribute("pre")]
			Pre
		}
		
		/// <summary>
		/// Matches WhiteSpace_Enum member for member.
		/// </summary>
		public static class WhiteSpace_Values
		{
			public const string Null = "";
			public const string Normal = "normal";
			public const string Nowrap = "nowrap";
			public const string Pre = "pre";			
		}
		
		}
		/// <summary>
		/// Accessors for a mini-app object's settings. Each region holds one key's label and its
		/// typed Get/Set pair over the bag passed in.
		/// </summary>
		public static class MiniApp
		{
			/// <summary>
			/// These strings are the bag keys; the member names are not. MainObject is stored under
			/// "MiniAppMain", so a lookup by the C# member name would miss it.
			/// </summary>
			public const string Description = "Description";
			public const string MiniAppIdentifier = "MiniAppIdentifier";
			public const string MainObject = "MiniAppMain";
			public const string Name = "Name";
			public const string SuperAppApiExternalObject = "SuperAppApiExternalObject";
			public const string SuperAppApiMock = "SuperAppApiMock";
			#region Description
		
			/// <summary>
			/// Returns the key constant itself, so editing the Description key would also change
			/// the label users see.
			/// </summary>
			public static string Description_DisplayName
			{
				get { return Description; }
			}
        
			/// <summary>
			/// Reads the text stored under "Description". MNU uses the same key string, so both
			/// classes' Description helpers read the same entry of a given bag.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			#endregion
			#region MiniAppIdentifier
		
			/// <summary>
			/// The label is a separate literal with spaces, so it does not follow changes to the
			/// MiniAppIdentifier key.
			/// </summary>
			public static string MiniAppIdentifier_DisplayName
			{
				get { return "Mini App Identifier"; }
			}
        
			/// <summary>
			/// Reads the value stored under "MiniAppIdentifier" as a string.
			/// </summary>
			public static string GetMiniAppIdentifier(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MiniAppIdentifier);
			}
			
			public static void SetMiniAppIdentifier(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MiniAppIdentifier, value);
			}

			#endregion
			#region MainObject
		
			public static string MainObject_DisplayName
			{
				get { return "Main Object"; }
			}
        
			/// <summary>
			/// Uses the same generic read as the string getters, but with KBObjectReference as the
			/// type argument. The key is "MiniAppMain".
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetMainObject(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(MainObject);
			}
			
			/// <summary>
			/// Writes the reference under "MiniAppMain", the same entry GetMainObject reads.
			/// </summary>
			public static void SetMainObject(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(MainObject, value);
			}

			#endregion
			#region Name
		
			/// <summary>
			/// Like Description_DisplayName, this returns the key constant, so the label and the
			/// key change together.
			/// </summary>
			public static string Name_DisplayName
			{
				get { return Name; }
			}
        
			/// <summary>
			/// Reads the string under "Name". MNU.Name uses the same key, so the two share that
			/// entry.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			#endregion
			#region SuperAppApiExternalObject
		
			/// <summary>
			/// The label is a spaced literal, independent of the SuperAppApiExternalObject key.
			/// </summary>
			public static string SuperAppApiExternalObject_DisplayName
			{
				get { return "Super App API External Object"; }
			}
        
			/// <summary>
			/// Returns the object reference stored under "SuperAppApiExternalObject".
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetSuperAppApiExternalObject(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(SuperAppApiExternalObject);
			}
			
			public static void SetSuperAppApiExternalObject(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(SuperAppApiExternalObject, value);
			}

			#endregion
			#region SuperAppApiMock
		
			public static string SuperAppApiMock_DisplayName
			{
				get { return "Super App API Mock"; }
			}
        
			/// <summary>
			/// Reads the KBObjectReference stored under "SuperAppApiMock", typed the same way as
			/// MainObject and SuperAppApiExternalObject.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetSuperAppApiMock(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(SuperAppApiMock);
			}
			
			/// <summary>
			/// Stores the reference under "SuperAppApiMock", overwriting whatever that key held in
			/// the bag.
			/// </summary>
			public static void SetSuperAppApiMock(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(SuperAppApiMock, value);
			}

			#endregion
			
		}		
		/// <summary>
		/// Accessors for menu-object settings. Several keys here differ from their member names, so
		/// callers must use the constants rather than spell keys from the names.
		/// </summary>
		public static class MNU
		{
			/// <summary>
			/// Generator maps to "AppGenerator", MainProgram to "IsMain" and ObjId to "Key". Those
			/// key strings, not the member names, are what the bag holds.
			/// </summary>
			public const string Generator = "AppGenerator";
			public const string ApplicationIcon = "AppIcon";
			public const string Location = "AppLocation";
			public const string ApplicationTitle = "AppTitle";
			public const string Description = "Description";
			public const string DklDiagram = "DKL_DIAGRAM";
			public const string Folder = "Folder";
			public const string MainProgram = "IsMain";
			public const string ObjId = "Key";
			public const string Name = "Name";
			public const string ObjectMetadata = "OBJECT_METADATA";
			#region Generator
		
			public static string Generator_DisplayName
			{
				get { return "Generator"; }
			}
        
			/// <summary>
			/// Returns the value under "AppGenerator", typed as GeneratorCategoryReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference GetGenerator(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference>(Generator);
			}
			
			public static void SetGenerator(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference value)
			{
				properties.SetPropertyValue(Generator, value);
			}

			#endregion
			#region ApplicationIcon
		
			/// <summary>
			/// Used only as a label: "Application icon", distinct from the key "AppIcon".
			/// </summary>
			public static string ApplicationIcon_DisplayName
			{
				get { return "Application icon"; }
			}
        
			/// <summary>
			/// The icon is read back as a string under "AppIcon".
			/// </summary>
			public static string GetApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ApplicationIcon);
			}
			
			public static void SetApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ApplicationIcon, value);
			}

			#endregion
			#region Location
		
			public static string Location_DisplayName
			{
				get { return "Location"; }
			}
        
			/// <summary>
			/// Properties.MNU.Location resolves to the same "AppLocation" constant that the
			/// unqualified name Location would.
			/// </summary>
			public static string GetLocation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.MNU.Location);
			}
			
			/// <summary>
			/// Writes under "AppLocation"; GetLocation reads the same key, so the two round-trip.
			/// </summary>
			public static void SetLocation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.MNU.Location, value);
			}

			#endregion
			#region ApplicationTitle
		
			public static string ApplicationTitle_DisplayName
			{
				get { return "Application title"; }
			}
        
			public static string GetApplicationTitle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads the title text under "AppTitle".
				return properties.GetPropertyValue<string>(ApplicationTitle);
			}
			
			public static void SetApplicationTitle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ApplicationTitle, value);
			}

			#endregion
			#region Description
		
			/// <summary>
			/// Returns the key constant "Description" as its label.
			/// </summary>
			public static string Description_DisplayName
			{
				get { return Description; }
			}
        
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			#endregion
			#region DklDiagram
		
			/// <summary>
			/// Returns the raw key "DKL_DIAGRAM" as the label, underscores and capitals included.
			/// </summary>
			public static string DklDiagram_DisplayName
			{
				get { return DklDiagram; }
			}
        
			/// <summary>
			/// Reads the diagram as a string stored under "DKL_DIAGRAM".
			/// </summary>
			public static string GetDklDiagram(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DklDiagram);
			}
			
			public static void SetDklDiagram(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DklDiagram, value);
			}

			#endregion
			#region Folder
		
			/// <summary>
			/// Returns the key "Folder" as the label.
			/// </summary>
			public static string Folder_DisplayName
			{
				get { return Folder; }
			}
        
			/// <summary>
			/// Reads the folder as a KBObjectReference under "Folder".
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetFolder(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Folder);
			}
			
			public static void SetFolder(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Folder, value);
			}

			#endregion
			#region MainProgram
		
			/// <summary>
			/// The label reads "Main program", while the stored key is "IsMain".
			/// </summary>
			public static string MainProgram_DisplayName
			{
				get { return "Main program"; }
			}
        
			/// <summary>
			/// Reads a bool under "IsMain", so the menu's main-program flag is stored as a boolean,
			/// not as text.
			/// </summary>
			public static bool GetMainProgram(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainProgram);
			}
			
			public static void SetMainProgram(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainProgram, value);
			}

			#endregion
			#region ObjId
		
			/// <summary>
			/// The label "ObjId" does not match the stored key "Key". Searching the bag by the
			/// label finds nothing.
			/// </summary>
			public static string ObjId_DisplayName
			{
				get { return "ObjId"; }
			}
        
			/// <summary>
			/// Reads the value under "Key" as an int.
			/// </summary>
			public static int GetObjId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ObjId);
			}
			
			/// <summary>
			/// Writes the int under "Key", the same entry GetObjId reads.
			/// </summary>
			public static void SetObjId(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ObjId, value);
			}

			#endregion
			#region Name
		
			/// <summary>
			/// Returns the key constant "Name" as its label.
			/// </summary>
			public static string Name_DisplayName
			{
				get { return Name; }
			}
        
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			#endregion
			#region ObjectMetadata
		
			/// <summary>
			/// Label "ObjectMetadata", stored under the key "OBJECT_METADATA".
			/// </summary>
			public static string ObjectMetadata_DisplayName
			{
				get { return "ObjectMetadata"; }
			}
        
			/// <summary>
			/// Reads the metadata under "OBJECT_METADATA" as a string.
			/// </summary>
			public static string GetObjectMetadata(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectMetadata);
			}
			
			public static void SetObjectMetadata(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ObjectMetadata, value);
			}

			#endregion
			
		}		
		/// <summary>
		/// Accessors for a menu option. Its keys carry an "id" prefix, so they do not collide with
		/// the MNU or MiniApp keys even where member names match, such as Description.
		/// </summary>
		public static class MNUOPTION
		{
			/// <summary>
			/// GenexusObject is stored under "idGenexusObject", CallType under
			/// "idMenuOptionCallType", OptionCode under "idMenuOptionCode" and Description under
			/// "idMenuOptionDescription".
			/// </summary>
			public const string GenexusObject = "idGenexusObject";
			public const string CallType = "idMenuOptionCallType";
			public const string OptionCode = "idMenuOptionCode";
			public const string Description = "idMenuOptionDescription";
			#region GenexusObject
		
			public static string GenexusObject_DisplayName
			{
				get { return "GenexusObject"; }
			}
        
			/// <summary>
			/// Reads the referenced object under "idGenexusObject" as a KBObjectReference.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetGenexusObject(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(GenexusObject);
			}
			
			public static void SetGenexusObject(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(GenexusObject, value);
			}

			#endregion
			#region CallType
			
			/// <summary>
			/// Has no Null member, so Call is first and is the enum's default (0). Submit is 1.
			/// </summary>
			public enum CallType_Enum
			{
				[EnumerationValueAttribute("idCall")]
				Call,
				[EnumerationValueAttribute("idSubmit")]
				Submit
			}
			
			/// <summary>
			/// The two texts SetCallType accepts are checked against this class.
			/// </summary>
			public static class CallType_Values
			{
				public const string Call = "idCall";
				public const string Submit = "idSubmit";			
			}			
			public static string CallType_DisplayName
			{
				get { return "CallType"; }
			}

			/// <example> 
			/// <code>
			/// string value = Properties.MNUOPTION.GetCallType(p);
			/// </code> 
			///  @return string
			/// </example>        
			public static string GetCallType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returns the stored text as a plain string, not as CallType_Enum. Nothing is
				// checked on read, so callers compare the result with CallType_Values themselves.
				return properties.GetPropertyValue<string>(CallType);
			}
			
			/// <example> 
			/// <code>
			/// Properties.MNUOPTION.SetCallType(p, value);
			/// </code> 
			/// </example>  
			public static void SetCallType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Passes the value and CallType_Values to ValueInConstants before anything is
				// written, so the check runs ahead of the store.
				ValueInConstants<string>(value, typeof(CallType_Values));
				// Reached after the check above, and stores the string under
				// "idMenuOptionCallType".
				properties.SetPropertyValue(CallType, value);
			}

			#endregion
			#region OptionCode
		
			public static string OptionCode_DisplayName
			{
				get { return "OptionCode"; }
			}
        
			/// <summary>
			/// Reads the option code as an int under "idMenuOptionCode".
			/// </summary>
			public static int GetOptionCode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(OptionCode);
			}
			
			public static void SetOptionCode(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(OptionCode, value);
			}

			#endregion
			#region Description
		
			/// <summary>
			/// The label is the literal "Description". It equals the MNU label but is not tied to
			/// this class's key, "idMenuOptionDescription".
			/// </summary>
			public static string Description_DisplayName
			{
				get { return "Description"; }
			}
        
			/// <summary>
			/// Reads under "idMenuOptionDescription", so this description is separate from MNU's
			/// "Description" entry in the same bag.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			
			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			#endregion
			
		}		
		public static partial class MODEL
		{
			/// <summary>
			/// The key strings often differ from the member names, so always reference these
			/// constants. For example, DefaultGenerator is stored as "DefaultEnvironment" and
			/// ReportOutput as "DefaultReportOutput".
			/// </summary>
			public const string AddButtonBitmap = "ADD_BUTTON";
			public const string AjaxRequestsSecurity = "AjaxRequestsSecurity";
			public const string SignificantAttributeNameLength = "ATTNAME_LEN";
			public const string AutomaticRefresh = "AUTO_REFRESH";
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public const string ButtonPrompt = "ButtonpPrompt";
			public const string StaticContentCacheExpirationHours = "CACHE_CONTENT_EXPIRATION";
			public const string ConfirmButtonBitmap = "CNF_BUTTON";
			public const string ColoredPrompt = "ColorPrompt";
			public const string ColumnTitleDefault = "COLUMN_TITLE_DEFAULT_FROM";
			public const string CommitOnExit = "CommitOnExit";
			public const string DataSource = "DataSource";
			public const string DatepickerImage = "DATEPICKER_IMAGE";
			public const string DefaultGenerator = "DefaultEnvironment";
			public const string EnableNationalLanguageSupport = "DefaultNLS_SUPPORT";
			public const string ReportOutput = "DefaultReportOutput";
			public const string DefaultWebFormEditor = "DefaultWebFormEditor";
			public const string DeleteColumnPositionInGrids = "DELETE_COLUMN_POSITION";
			public const string DeleteColumnPositionInFreeStyleGrids = "DELETE_COLUMN_POSITION_FREE";
			public const string DeleteColumnTitle = "DELETE_COLUMN_TITLE";
			public const string DeleteColumnTooltipText = "DELETE_COLUMN_TOOLTIP";
			public const string DeleteRowImage = "DELETE_ROW_IMAGE";
			public const string DeleteGridRowUi = "DELETE_ROW_METHOD";
			public const string DisconnectThisVersion = "DisconnectFromServer";
			public const string DeleteButtonBitmap = "DLT_BUTTON";
			public const string HtmlDocumentType = "DocumentType";
			public const string EnableIntegratedSecurity = "EnableIntegratedSecurity";
			public const string ExposedNamespace = "ExternalNamespace";
			public const string AreObjectsVersionDatesFixed = "FixedObjectsVersionDates";
			public const string GamBackendStyleOverride = "GamBackendStyleOverride";
			/// <summary>
			/// Language maps to "GeneratedLanguage", while Culture, declared further down, maps to
			/// "Language". Using the member name as a key would therefore reach Culture's entry,
			/// not this one.
			/// </summary>
			public const string Language = "GeneratedLanguage";
			public const string Generator = "Generator";
			public const string GoogleApiKey = "GoogleApiKey";
			public const string HasLegacyGenerator = "HasLegacyGenerator";
			public const string ProtocolSpecification = "HTTP_PROTOCOL";
			public const string HttpErrorHandlers = "HttpErrorHandlersEnable";
			public const string HttpErrorHandlersValues = "HttpErrorHandlersValues";
			public const string IdcallProtocol = "idCALL_PROTOCOL";
			public const string DefaultFormLayout = "idDefaultFormLayout";
			public const string GenexusIdeConnectionString = "IDE_ConnectionString";
			public const string EmptyAsNullBehavior = "idEMPTY_BEHAVIOR";
			public const string FormClasses = "idFormClassList";
			public const string GenerateCodeCoverageInformation = "idGenCodeCoverageInfo";
			public const string GenerateMockableObjects = "idGenMockeableObject";
			public const string Idisbcwebservice = "idISBCWEBSERVICE";
			public const string BusinessComponent = "idISBUSINESSCOMPONENT";
			public const string Idisprompt = "idISPROMPT";
			public const string LibraryInfo = "idLibraryInfo";
			public const string DefaultMasterPage = "idMASTER_PAGE";
			public const string MultiTenant = "idMULTITENANT";
			public const string NullsBehavior = "idNULLS_BEHAVIOR";
			public const string PopulateData = "idPOPULATEDATA";
			public const string PromptsMasterPage = "idPROMPT_MASTER_PAGE";
			public const string ReorganizationLanguage = "idReorgGeneratedLanguage";
			public const string ReorganizationUserInterface = "idReorgUserInterface";
			public const string TimeOnlyCompatibility = "idTIME_IN_UTC_BUG";
			public const string TranslateToLanguage = "idTRANSLATE_TO_LANGUAGE";
			public const string IdtrnType = "idTRN_Type";
			public const string XmlDateSerialization = "idXmlDateSerialization";
			public const string XmlNullSerialization = "idXmlInclude";
			public const string AdministratorUserName = "IntegratedSecurityAdministratorUserName";
			public const string AdministratorUserPassword = "IntegratedSecurityAdministratorUserPassword";
			public const string ApplicationId = "IntegratedSecurityApplicationId";
			public const string ChangePasswordObjectForSd = "IntegratedSecurityChangePasswordObjectSD";
			public const string CompleteUserDataObjectForSd = "IntegratedSecurityCompleteUserDataObjectSD";
			public const string ConnectionUserName = "IntegratedSecurityConnectionUserName";
			public const string ConnectionUserPassword = "IntegratedSecurityConnectionUserPassword";
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";
			public const string LoginObjectForSd = "IntegratedSecurityLoginSD";
			public const string LoginObjectForWeb = "IntegratedSecurityLoginWeb";
			public const string NotAuthorizedObjectForSd = "IntegratedSecurityNotAuthorizedSD";
			public const string NotAuthorizedObjectForWeb = "IntegratedSecurityNotAuthorizedWeb";
			public const string RepositoryId = "IntegratedSecurityRepositoryId";
			public const string InvalidState = "InvalidState";
			/// <summary>
			/// Culture is stored under "Language", the key string that matches the Language
			/// member's name but not its value.
			/// </summary>
			public const string Culture = "Language";
			public const string LargeImageUploadSize = "LargeImageUploadSize";
			public const string LikeEscapeCharacter = "LikeEscapeCharacter";
			public const string IsLinkedVersion = "LinkedVersion";
			public const string MediumImageUploadSize = "MediumImageUploadSize";
			public const string ModelType = "ModelType";
			public const string SignificantObjectNameLength = "OBJNAME_LEN";
			public const string OnSessionTimeout = "OnSessionTimeout";
			public const string ParametersStyle = "PARAMETERS_STYLE";
			public const string PreserveTableCasing = "PRESERVE_TABLE_CASING";
			public const string PromptImage = "PROMPT_IMAGE";
			public const string PromptColor = "PromptColor";
			public const string UseDefaultSettings = "PromptDefaults";
			public const string AttributeFont = "PROP_ATT_FONT";
			public const string ButtonFont = "PROP_BTN_FONT";
			public const string ReportAttributeFont = "PROP_RPT_ATT_FONT";
			public const string ReportTextBlockFont = "PROP_RPT_TEXT_FONT";
			public const string TextBlockFont = "PROP_TEXT_FONT";
			public const string ProtectedVersion = "ProtectedVersion";
			public const string ReadOnly = "ReadOnly";
			public const string RemoteVersion = "RemoteVersion";
			public const string RemoteVersionId = "RemoteVersionId";
			public const string ReorganizationGenerator = "ReorgEnvironment";
			public const string RootModuleVisibility = "RootModuleObjectVisibility";
			public const string SameSiteCookieAttribute = "SAMESITE_COOKIE";
			public const string ShowMasterPageWhenPopUp = "SHOWMASTERPAGE_POPUP";
			public const string SmallImageUploadSize = "SmallImageUploadSize";
			public const string StartupObject = "StartupObject";
			public const string StopOnError = "STOP_ON_ERROR";
			public const string DateTimeStorageTimezone = "StorageTimeZone";
			public const string SynchronizeWithExternalWiki = "SynchronizeWiki";
			public const string TargetPath = "TargetPath";
			public const string SignificantTableNameLength = "TBLNAME_LEN";
			public const string DefaultTheme = "Theme";
			public const string TranslationExceptions = "TranslationsExceptions";
			public const string TranslationType = "TranslationType";
			public const string UndeleteRowImage = "UNDELETE_ROW_IMAGE";
			public const string UpdateButtonBitmap = "UPD_BUTTON";
			public const string UrlAccess = "URLAccess";
			public const string EncryptUrlParameters = "USE_ENCRYPTION";
			public const string UseDockerContainers = "UseDockerContainer";
			public const string UserInterface = "UserInterface";
			public const string ValidationMessageDisplay = "VALIDATION_MESSAGE_DISPLAY";
			public const string ValidationMessageOverlapAdjacentControls = "VALIDATION_MESSAGE_OVERLAP";
			public const string ValidationMessagePosition = "VALIDATION_MESSAGE_POSITION";
			public const string Version = "Version";
			public const string WebSecurityLevel = "WEB_SECURITY_LEVEL";
			public const string WebFormDefaults = "WebFormDefaults";
			public const string WebUserExperience = "WebUX";
			public const string Delete = "WS_Delete";
			public const string Insert = "WS_Insert";
			public const string Update = "WS_Update";
			public const string Display = "WS_View";
			#region AddButtonBitmap
		
			/// <summary>
			/// Label for the key "ADD_BUTTON".
			/// </summary>
			public static string AddButtonBitmap_DisplayName
			{
				get { return "Add button bitmap"; }
			}
        
			/// <summary>
			/// Reads the image under "ADD_BUTTON", typed as LocalizableImageReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAddButtonBitmap(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AddButtonBitmap);
			}
			
			public static void SetAddButtonBitmap(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AddButtonBitmap, value);
			}

			#endregion
			#region AjaxRequestsSecurity
			
			/// <summary>
			/// Label "Ajax requests security" for the key "AjaxRequestsSecurity".
			/// </summary>
			public static string AjaxRequestsSecurity_DisplayName
			{
				get { return "Ajax requests security"; }
			}

			/// <example> 
			/// <code>
			/// string value = Properties.MODEL.GetAjaxRequestsSecurity(p);
			/// </code> 
			///  @return string
			/// </example>        
			public static string GetAjaxRequestsSecurity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returns the raw stored string. Reads are not checked against
				// AjaxRequestsSecurity_Values.
				return properties.GetPropertyValue<string>(AjaxRequestsSecurity);
			}
			
			/// <example> 
			/// <code>
			/// Properties.MODEL.SetAjaxRequestsSecurity(p, value);
			/// </code> 
			///  Use constants from <see cref="Properties.MODEL.AjaxRequestsSecurity_Values"/>
			/// </example>  
			public static void SetAjaxRequestsSecurity(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks the value against AjaxRequestsSecurity_Values through ValueInConstants
				// before writing, the same order SetCallType uses.
				ValueInConstants<string>(value, typeof(AjaxRequestsSecurity_Values));
				properties.SetPropertyValue(AjaxRequestsSecurity, value);
			}

			#endregion
			#region SignificantAttributeNameLength
		
			/// <summary>
			/// Label for the key "ATTNAME_LEN".
			/// </summary>
			public static string SignificantAttributeNameLength_DisplayName
			{
				get { return "Significant attribute name length"; }
			}
        
			/// <summary>
			/// Reads the length as an int under "ATTNAME_LEN".
			/// </summary>
			public static int GetSignificantAttributeNameLength(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(SignificantAttributeNameLength);
			}
			
			public static void SetSignificantAttributeNameLength(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SignificantAttributeNameLength, value);
			}

			#endregion
			#region AutomaticRefresh
			
			/// <summary>
			/// Label for the key "AUTO_REFRESH".
			/// </summary>
			public static string AutomaticRefresh_DisplayName
			{
				get { return "Automatic refresh"; }
			}

			/// <example> 
			/// <code>
			/// string value = Properties.MODEL.GetAutomaticRefresh(p);
			/// </code> 
			///  @return string
			/// </example>        
			public static string GetAutomaticRefresh(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Returns the stored string under "AUTO_REFRESH" with no check on read.
				return properties.GetPropertyValue<string>(AutomaticRefresh);
			}
			
			/// <example> 
			/// <code>
			/// Properties.MODEL.SetAutomaticRefresh(p, value);
			/// </code> 
			///  Use constants from <see cref="Properties.MODEL.AutomaticRefresh_Values"/>
			/// </example>  
			public static void SetAutomaticRefresh(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Runs the ValueInConstants check against AutomaticRefresh_Values before the value
				// is written.
				ValueInConstants<string>(value, typeof(AutomaticRefresh_Values));
				properties.SetPropertyValue(AutomaticRefresh, value);
			}

			#endregion
			#region GeneratePromptPrograms
			
			/// <summary>
			/// Label for the key "AutomaticPrompts", which differs from the member name
			/// GeneratePromptPrograms.
			/// </summary>
			public static string GeneratePromptPrograms_DisplayName
			{
				get { return "Generate prompt programs"; }
			}

			/// <example> 
			/// <code>
			/// string value = Properties.MODEL.GetGeneratePromptPrograms(p);
			/// </code> 
			///  @return string
			/// </example>        
			public static string GetGeneratePromptPrograms(Jalnora.Common.Properties.IPropertyBag properties)
			{
				// Reads the setting as a string under "AutomaticPrompts".
				return properties.GetPropertyValue<string>(GeneratePromptPrograms);
			}
			
			/// <example> 
			/// <code>
			/// Properties.MODEL.SetGeneratePromptPrograms(p, value);
			/// </code> 
			///  Use constants from <see cref="Properties.MODEL.GeneratePromptPrograms_Values"/>
			/// </example>  
			public static void SetGeneratePromptPrograms(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Hands the value to ValueInConstants with GeneratePromptPrograms_Values before
				// storing it under "AutomaticPrompts".
				ValueInConstants<string>(value, typeof(GeneratePromptPrograms_Values));
				properties.SetPropertyValue(GeneratePromptPrograms, value);
			}

			#endregion
			#region ButtonPrompt
		
			/// <summary>
			/// Label "Button Prompt". The stored key is the string the ButtonPrompt constant holds,
			/// used exactly as spelled.
			/// </summary>
			public static string ButtonPrompt_DisplayName
			{
				get { return "Button Prompt"; }
			}
        
			/// <summary>
			/// Reads a bool under the key held by the ButtonPrompt constant.
			/// </summary>
			public static bool GetButtonPrompt(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ButtonPrompt);
			}
			
			public static void SetButtonPrompt(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ButtonPrompt, value);
			}

			#endregion
			#region StaticContentCacheExpirationHours
		
			/// <summary>
			/// The label gives the unit, hours, which the stored int does not carry.
			/// </summary>
			public static string StaticContentCacheExpirationHours_DisplayName
			{
				get { return "Static content cache expiration (hours)"; }
			}
        
			/// <summary>
			/// Reads the expiration as an int under "CACHE_CONTENT_EXPIRATION". By the label, 24
			/// would mean one day.
			/// </summary>
			public static int GetStaticContentCacheExpirationHours(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(StaticContentCacheExpirationHours);
			}
			
		#endregion
			
		}
		}
}
