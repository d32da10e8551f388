/*
 * Lists the alignment strings of the HTMLIMG control twice: as the Align_Values string constants
 * and as Align_Enum, whose members each carry the matching constant through an EnumerationValue
 * attribute. It also adds typed Get/Set wrappers over an IPropertyBag for the image source,
 * tooltip, map, visibility, vertical spacing and width. Each Get reads a key constant with a fixed
 * type, and each Set writes the value back with no check.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HTMLIMG
		{
			/// <summary>
			/// Each of the nine members is tied by EnumerationValue to the Align_Values constant of
			/// the same name, for example TextTop to "textTop". The member name and the string
			/// differ in case, so the attribute, not the member name, carries the text.
			/// </summary>
			public enum Align_Enum
			{
				[EnumerationValue(Align_Values.AbsBottom)]
				AbsBottom,
				[EnumerationValue(Align_Values.AbsMiddle)]
				AbsMiddle,
				[EnumerationValue(Align_Values.Bottom)]
				Bottom,
				[EnumerationValue(Align_Values.Center)]
				Center,
				[EnumerationValue(Align_Values.Left)]
				Left,
				[EnumerationValue(Align_Values.Middle)]
				Middle,
				[EnumerationValue(Align_Values.Right)]
				Right,
				[EnumerationValue(Align_Values.TextTop)]
				TextTop,
				[EnumerationValue(Align_Values.Top)]
				Top,
			}
			/// <summary>
			/// Adding an alignment means adding both a constant here and an Align_Enum member that
			/// points at it. Otherwise the two lists fall out of step.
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
			/// ReturnOnClick has no display-name getter beside its accessors, and the pair only
			/// reads and writes the Boolean under its key.
			/// </summary>
			public static System.Boolean GetReturnOnClick(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(ReturnOnClick);
			}
			public static void SetReturnOnClick(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(ReturnOnClick, value);
			}
			/// <summary>
			/// Source and Srcname are separate string keys. Source has the literal display name
			/// "Source", while Srcname's display name returns its own key constant, whatever that
			/// key is.
			/// </summary>
			public static string Source_DisplayName { get { return "Source"; } }
			public static System.String GetSource(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Source);
			}
			public static void SetSource(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Source, value);
			}
			public static string Srcname_DisplayName { get { return Srcname; } }
			public static System.String GetSrcname(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Srcname);
			}
			public static void SetSrcname(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Srcname, value);
			}
			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static System.String GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Tooltiptext, value);
			}
			public static string UseMap_DisplayName { get { return "UseMap"; } }
			public static System.String GetUseMap(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(UseMap);
			}
			public static void SetUseMap(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(UseMap, value);
			}
			/// <summary>
			/// The display name is the key constant itself, so changing that key also changes the
			/// name shown.
			/// </summary>
			public static string Visible_DisplayName { get { return Visible; } }
			public static System.Boolean GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(Visible);
			}
			public static void SetVisible(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Visible, value);
			}
			/// <summary>
			/// VSpace is an Int32 while Width is a string, so vertical spacing is stored as a
			/// number and width as text exactly as given.
			/// </summary>
			public static string Vspace_DisplayName { get { return "VSpace"; } }
			public static System.Int32 GetVspace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Vspace);
			}
			public static void SetVspace(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(Vspace, value);
			}
			public static string Width_DisplayName { get { return "Width"; } }
			public static System.String GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Width);
			}
			public static void SetWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Width, value);
			}
		}
	}
}
