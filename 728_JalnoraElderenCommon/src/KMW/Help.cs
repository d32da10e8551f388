/*
 * Reads the help part of an imported object. Deserialize walks the HelpItem elements under Help,
 * and ReadItem turns each into a HelpItem keyed by its language's entity key. Content flagged by
 * Compatibility90 goes through ReadItem90, which loads it into a COM HTML document. The nested
 * resolver strips stray characters from attribute names and warns about each removal.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml.XPath;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Com = Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Elderen.Common.KMW
{
	public class Help
	{
		internal class HelpHtmlSerializerResolver : HtmlSerializerResolver
		{
			public override bool GetValidAttributeName(string text, out string attName, out string attNamespace)
			{
				// Only the first '?' and first backslash are removed, and only after index 0:
				// "a?b\c" becomes "ab\c", then "abc". The result is valid only if the base and
				// SecurityElement both accept it.
				bool validAttributeName = base.GetValidAttributeName(text, out attName, out attNamespace);
				int length;
				if ((length = attName.IndexOf('?')) > 0)
				{
					Output.Add(new OutputError(Messages.FormatInvalidCharacterDeserializingXML("?", attName), MessageLevel.Warning));
					attName = attName.Remove(length, 1);
				}
				if ((length = attName.IndexOf('\\')) > 0)
				{
					Output.Add(new OutputError(Messages.FormatInvalidCharacterDeserializingXML(@"\", attName), MessageLevel.Warning));
					attName = attName.Remove(length, 1);
				}
				return validAttributeName && SecurityElement.IsValidAttributeName(attName);
			}
		}

		public static void Deserialize(HelpPart part, XPathNavigator xPath)
		{
			// Items are cleared even when no Help element exists, so such a part imports as empty.
			part.Items.Clear();
			if (xPath.MoveToChild("Help", string.Empty))
			{
				bool from90 = ReadCompatibility(xPath);
				if (xPath.MoveToFirstChild())
				{
					KBModel kBModel = part.KBObject.Model;
					ITypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(null, kBModel);
					TypeConverter converter = part.Items.Converter;
					do
					{
						if (xPath.Name.Equals("HelpItem"))
						{
							HelpItem helpItem = null;
							// ReadItem returns true with a null item when the Language text is
							// empty, so both checks are needed.
							if (ReadItem(kBModel, part, xPath, context, converter, from90, out helpItem) && helpItem != null)
							{
								string text = helpItem.Language.EntityKey.ToString();
								// The first item for a language wins; later ones only produce a
								// warning.
								if (!part.Items.ContainsKey(text))
								{
									part.Items.Add(helpItem.Language.EntityKey.ToString(), helpItem);
								}
								else
								{
									CommonServices.Output.AddWarningLine(Messages.FormatHelpPartLanguageDuplicated(helpItem.Language.GetName(kBModel)));
								}
							}
						}
					}
					while (xPath.MoveToNext());
				}
			}
		}

		internal static bool ReadCompatibility(XPathNavigator xPath)
		{
			return XPathNavHelper.ReadBool(xPath, "@Compatibility90", false);
		}

		internal static bool ReadItem(KBModel model, HelpPart part, XPathNavigator xPath, ITypeDescriptorContext context, TypeConverter converter, bool from90, out HelpItem item)
		{
			item = null;
			string text;
			if (!string.IsNullOrEmpty(text = XPathNavHelper.ReadStr(xPath, "Language")))
			{
				KBObjectReference kBObjectReference;
				// A Language string that does not convert to a KBObjectReference makes ReadItem
				// return false, and the item is skipped.
				if ((kBObjectReference = (converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, text)) as KBObjectReference) == null)
				{
					return false;
				}
				item = ((part == null) ? new HelpItem(model, kBObjectReference) : new HelpItem(part, kBObjectReference));
				if (from90)
				{
					// A TypeLoadException from ReadItem90 is rewrapped as a GxException; other
					// exceptions pass through.
					try
					{
						ReadItem90(model, xPath, context, kBObjectReference, text, item);
					}
					catch (TypeLoadException ex)
					{
						throw new GxException(Jalnora.Elderen.Common.Resources.Messages.CouldNotImportHelp90, ex);
					}
				}
				else
				{
					item.Content = XPathNavHelper.ReadStr(xPath, "Content");
				}
			}
			return true;
		}
		/// <summary>
		/// NoInlining keeps this method compiled on its own, so a failure to load the COM interop
		/// types it uses surfaces at the call inside ReadItem's try.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ReadItem90(KBModel model, XPathNavigator xPath, ITypeDescriptorContext context, KBObjectReference langRef, string langRefStr, HelpItem item)
		{
			// The language object's Codepage decides how the Content text is decoded; this read is
			// outside the try, so its failures propagate.
			int num = ((Jalnora.Common.Properties.PropertiesObject)langRef.GetKBObject(model)).GetPropertyValue<int>("Codepage");
			string htmlContent = XPathNavHelper.Read90Str(xPath, "Content", num);
			try
			{
				Com.IHTMLDocument2 iHTMLDocument = new Com.HTMLDocument() as Com.IHTMLDocument2;
				if (iHTMLDocument != null)
				{
					((Com.IPersistStreamInit)iHTMLDocument).InitNew();
					iHTMLDocument.GetBody().SetInnerHTML(htmlContent);
					item.GetType().GetProperty("HtmlContent").SetValue(item, iHTMLDocument);
				}
			}
			catch (Exception ex)
			{
				// Any failure while building the HTML document becomes a warning, naming the
				// variable when the context instance is one.
				if (context.Instance is Variable)
				{
					CommonServices.Output.AddWarningLine(Messages.FormatImportVariableHelpIgnoredEx(((Variable)context.Instance).Name, KmwHelper.GetNameFromObjectReference(langRefStr), ex.Message));
				}
				else
				{
					CommonServices.Output.AddWarningLine(Messages.FormatImportObjectHelpIgnoredEx(KmwHelper.GetNameFromObjectReference(langRefStr), ex.Message));
				}
			}
		}
	}
}
