/*
 * Converts a web form's property XML between the stored form and the editable form that the
 * property objects can load. The public EditableToStored and ConvertAfterDeserialize walk each
 * form that MultiFormSerializer finds, together with that form's recorded version. The internal
 * EditableToStored walks each web tag, loads its serialized attributes into the control's
 * PropertiesObject through type converters, and writes back a reordered property set only when a
 * value changed. StoredToEditable goes the other way: it turns loaded values back into strings and
 * rewrites the tag's properties if any string differs. Image and group helpers rewrite legacy keys
 * before loading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Image = Jalnora.Elderen.Common.Objects.Image;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
    public class WebFormEditable
    {
		/// <summary>
		/// RemoveAboutBlank strips this longer prefix before REMOVE2, so "about:blankpic.gif" loses
		/// all eleven characters rather than only "about:".
		/// </summary>
		private const string REMOVE1 = "about:blank";
		private const string REMOVE2 = "about:";

		/// <summary>
		/// The internal EditableToStored applies these names in this order before any other
		/// property. Each one is removed from the working clone once applied, so it is never
		/// applied twice.
		/// </summary>
		private static string[] CONTROL_PRIMARY_DEPENDENCIES_PROPS = 
		{
			"AttID",
			"ColAttId",
			"Class",
			"classref"
		};
		/// <summary>
		/// A form whose handler type has no entry, or a document with no version dictionary, is
		/// imported with a null version. Each import message is added to messages with a position
		/// resolved from the control name.
		/// </summary>
		public static void EditableToStored(WebFormPart webPart, OutputMessages messages)
		{
			using (new KBObject.CompositeCache())
			{
				//// Se fija la VERSION de cada FORM

				// Recupero informacion de control de versiones para saber como serializar
				IDictionary<string, Version> formVersions = MultiFormSerializer.GetVersions(webPart.Document);

				// Serializo cada form si es necesario
				MultiFormSerializer.FormList forms = MultiFormSerializer.GetForms(webPart.Document);
				foreach (MultiFormSerializer.Form form in forms)
				{
					Version formVersion = null;
					if (formVersions != null)
						formVersions.TryGetValue(form.Handler.XmlTypeName, out formVersion);

					// Convierto la info serialized a memoria
					form.Import(webPart.KBObject, formVersion, delegate(string text, MessageLevel level, string controlName)
					{
						messages.Add(new OutputError(text, level, WebControlPosition.Get(webPart, controlName)));
					});
				}
			}
		}

		/// <summary>
		/// A form is converted in place only when its version is known and Convert returns true. A
		/// form with no recorded version, or with a failed conversion, is rebuilt with
		/// UpdateInstance. After the loop every form is stamped with the current versions.
		/// </summary>
		public static void ConvertAfterDeserialize(WebFormPart webPart)
		{
			IDictionary<string, Version> formVersions = MultiFormSerializer.GetVersions(webPart.Document);

			// Serializo cada form si es necesario
			MultiFormSerializer.FormList forms = MultiFormSerializer.GetForms(webPart.Document);
			foreach (MultiFormSerializer.Form form in forms)
			{
				bool needsUpdate = true;

				Version formVersion;
				if (formVersions != null && formVersions.TryGetValue(form.Handler.XmlTypeName, out formVersion))
				{
					needsUpdate = !form.Convert(webPart.KBObject, formVersion);
				}

				if (needsUpdate)
				{
					form.UpdateInstance(webPart.KBObject);
				}
			}

			// Marco el form con las versiones actuales
			MultiFormSerializer.SetCurrentVersions(webPart.KBObject, webPart.Document, formVersions);
		}

		/// <summary>
		/// This method reads PropertiesDefinition, while the stored-to-editable direction reads
		/// Properties. Tags without one are skipped.
		/// </summary>
		internal static void EditableToStored(KBObject kbObj, XmlElement webFormElement, Action<string, MessageLevel, string> addError)
		{
			using (new KBObject.CompositeCache())
			{
				foreach (IWebTag webTag in WebFormHelper.EnumerateWebTag(kbObj, webFormElement))
				{
					PropertiesObject controlProperties = webTag.PropertiesDefinition;
					if (controlProperties == null)
						continue;

					// The flag stays set while the properties are loaded, and the finally block
					// clears it even when a step throws.
					controlProperties.SilentSetPropertyValue("AvoidDeserializationFlag", true);
					try
					{
						OrderedDictionary serializedProperties = new OrderedDictionary();					
						webTag.GetProperties(serializedProperties);

						// serializedProperties keeps the original key order for the rebuild below.
						// The first clone is changed by the conversions and removals. The second
						// clone stays untouched, so SaveUserProperties can read the original style
						// values.
						var clonedSerializedProperties = serializedProperties.CloneAsOrderedDictionary();
						var clonedSerializedPropertiesForReadOldCSS = clonedSerializedProperties.CloneAsOrderedDictionary();

						// Legacy image keys are mapped to reference keys: src to imagereference
						// and lowsrc to lowimagereference. For tables and cells, backgroundGX is
						// checked against itself.
						if (webTag.Type == WebTagType.Image)
						{
							// Corrección en la conversion de nombres de imagenes
							CheckImageConversion(kbObj, clonedSerializedProperties, "src",
								"imagereference");
							CheckImageConversion(kbObj, clonedSerializedProperties, "lowsrc",
								"lowimagereference");
						}						
						else if (webTag.Type == WebTagType.Table || webTag.Type == WebTagType.TableCell)
						{
							CheckImageConversion(kbObj, clonedSerializedProperties, "backgroundGX",
								"backgroundGX");
						}
						else if (webTag.Type == WebTagType.Group)
						{
							CheckGroupConversion(webTag.Node, clonedSerializedProperties);
						}						
						
						// SetTagProperty ORs into this flag by ref, so a single changed property
						// is enough to trigger the write-back.
						bool changed = false;

						// Se resetea la instancia a su estado inicial
						TypeDescriptorContext baseContext = new TypeDescriptorContext(null, controlProperties);
										
						// baseContext gathers the converter messages of every property. They are
						// reported once all properties have been applied.
						webTag.OnBeforeLoadingProperties(controlProperties);
								
						// Names for which the control has no property descriptor collect here.
						// They are written back as raw values.
						Hashtable propsWithoutDescriptor = new Hashtable();

						// Primero guardo las props que pueden ser necesitadas a la hora de buscar variables/atributos (AttID, ColAttId, Class, classref)
						foreach (string propName in CONTROL_PRIMARY_DEPENDENCIES_PROPS)
						{
							if (clonedSerializedProperties.Contains(propName))
							{
								SetTagProperty(webTag, controlProperties, baseContext, propName,
											   clonedSerializedProperties[propName], ref changed, propsWithoutDescriptor);
								clonedSerializedProperties.Remove(propName);
							}
						}
						
						// The remaining properties follow in the clone's order, which no longer
						// contains the primary-dependency names.
						foreach (DictionaryEntry de in clonedSerializedProperties)
						{
							SetTagProperty(webTag, controlProperties, baseContext, de.Key.ToString(), de.Value, ref changed, propsWithoutDescriptor);
						}						
						
						// The rebuilt set keeps the original key order for keys that still exist.
						// New keys are appended afterwards. For example, a CaptionExpression added
						// by CheckGroupConversion, or an imagereference key that was not in
						// serializedProperties, ends up after all original keys.
						if (changed)
						{
							HtmlTagHelper.SavePropertiesTo(propsWithoutDescriptor, controlProperties);
							HtmlTagHelper.SaveUserProperties(clonedSerializedPropertiesForReadOldCSS, propsWithoutDescriptor, webTag.Node.Attributes,
								GxControlHelper.HasStyleAttribute(webTag.Node), webTag.Node.Name);
							OrderedDictionary orderedProps = new OrderedDictionary();
							foreach (DictionaryEntry de in serializedProperties)
							{
								if (propsWithoutDescriptor.Contains(de.Key))
								{
									orderedProps.Add(de.Key, propsWithoutDescriptor[de.Key]);
									propsWithoutDescriptor.Remove(de.Key);
								}
							}
							foreach (DictionaryEntry de in propsWithoutDescriptor)
							{
								orderedProps.Add(de.Key, de.Value);
							}
							webTag.SetProperties(orderedProps);
						}

						
						// Each message is reported under the tag's control name, after all
						// properties have been applied.
						if (baseContext.Messages.Count > 0)
						{
							foreach (BaseMessage msg in baseContext.Messages)
							{
								addError(msg.Text, msg.Level, WebFormHelper.GetControlName(webTag));
							}
						}
					}
					finally
					{
						controlProperties.ResetProperty("AvoidDeserializationFlag");
					}
				}
			}
		}

		/// <summary>
		/// Each property gets its own context copied from the general one, so a failed conversion
		/// attempt can clear its messages without losing other properties' messages. The finally
		/// block merges them back. Any exception is logged and swallowed, and the property then
		/// stays unapplied.
		/// </summary>
		private static void SetTagProperty(IWebTag tag, PropertiesObject props, TypeDescriptorContext generalContext, string propName, object propValue,
			ref bool changed, IDictionary propsWithoutDescriptor)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(generalContext.PropertyDescriptor, generalContext.Instance);
			try
			{
				PropertyDescriptor pd = props.GetPropertyDescriptor(propName);
				if (pd != null)
				{
					context.PropertyDescriptor = pd;

					string oldValueString;
					object newValue = null;
					if (propValue != null)
					{
						// En true/false el valor vacío no es válido; se ignora
						if (pd.Converter is BooleanConverter && string.IsNullOrEmpty(propValue.ToString()))
							return;
						// Converters are tried in this order: WebFormCompatibleXKMString, then
						// KMString, then plain string conversion. Any earlier step that gives a
						// non-null value wins.
						if (pd.Converter.CanConvertFrom(typeof(WebFormCompatibleXKMString)))
						{
							newValue = pd.Converter.ConvertFrom(context, CultureInfo.InvariantCulture, new WebFormCompatibleXKMString(propValue.ToString()));
						}
						else if (pd.Converter.CanConvertFrom(typeof(KMString)))
						{
							newValue = pd.Converter.ConvertFrom(context, CultureInfo.InvariantCulture, new KMString(propValue.ToString()));
						}
						// Messages left by the failed wrapper conversions are cleared so they are
						// not reported for a value that may still convert.
						if (newValue == null)
						{
							context.Messages.Clear();
							string strValue = propValue.ToString();
							try
							{
								newValue = pd.Converter.ConvertFromString(context, CultureInfo.InvariantCulture, strValue);
								// If the parsed font's family name is not a prefix of the text,
								// the converter has substituted a similar family. Throwing sends
								// the value into the fallback path below.
								Font newFontValue = newValue as Font;
								if (newFontValue != null && !strValue.StartsWith(newFontValue.FontFamily.Name))
								{
									// la fuente quizás no es válida y se convirtió con la fuente mas similar
									throw new GxException(Messages.FormatImportInvalidFontExpression(strValue));
								}
							}
							catch
							{
								try
								{
									// The retry without a culture lets values saved in a
									// culture-specific format still parse.
									newValue = pd.Converter.ConvertFromString(context, strValue); //sin cultura
								}
								catch
								{
									//los fonts nulos o undefined van siempre por el fix
									if (!(propName == "Font"
											|| propName == "TitleFont")
										|| newValue != null)
									{
										// The exception is rethrown unless this is Font or
										// TitleFont and nothing converted. Those two properties go
										// on to the font fix.
										throw;
									}
								}

								// The invariant re-format runs when the family was substituted, or
								// when Font or TitleFont is still null for non-empty text.
								Font newFontValue = newValue as Font;
								if ((newFontValue != null && !strValue.StartsWith(newFontValue.FontFamily.Name) ||
									(propName == "Font"
										|| propName == "TitleFont") && (newValue == null && !string.IsNullOrEmpty(strValue))))
								{
									// Se serializó una fuente con formato no invariante, reconvierto con formato invariante
									newValue = FixNoninvariantFont(pd, context, strValue);
								}
							}
						}
					}
					// If the new value cannot be turned into a save string, the property counts as
					// changed. Otherwise the value is stored, read back, and its save string is
					// compared with the original text.
					if (HtmlTagHelper.ConvertValueToSave(context, newValue, out oldValueString))
					{
						props.SilentSetPropertyValue(propName, newValue);
						if (HtmlTagHelper.ConvertValueToSave(context, props.GetPropertyValue(propName), out oldValueString))
						{
							changed = changed || ((!propValue.Equals(oldValueString)));
						}
						else
							changed = true;
					}
					else
						changed = true;
				}
				else
					propsWithoutDescriptor.Add(propName, propValue);
			}
			catch (Exception e)
			{
				// Logged only, so a single bad property does not stop the rest of the tag.
				ExceptionManager.LogException(e);
			}
			finally
			{
				// Messages are merged here, so those from a property that threw are still
				// reported.
				if (context.Messages.Count > 0)
				{
					generalContext.Messages.AddRange(context.Messages);
				}
			}
		}

		// Se serializó una fuente o un tamaño con formato no invariante, reconvierto con formato invariante
		private static object FixNoninvariantFont(PropertyDescriptor pd, TypeDescriptorContext context, string strValue)
		{
			// Trace for "Arial; 8;25pt; Bold". The separator found is ";", so "Arial" is kept and
			// "," is appended. The next ";" at index 8 is followed by a digit, so the size runs to
			// the ";" at index 13, giving " 8;25pt". That ";" becomes ".", and " Bold" is appended
			// after another ",". The result is "Arial, 8.25pt, Bold", which is then parsed with
			// the invariant culture.
			StringBuilder sb = new StringBuilder();
			// Busco el primer separador: caracteres que no son letra, digito ni espacio
			string wrongSeparator = null;
			for (int _i = 0; _i < strValue.Length; _i++)
			{// 7.5 aplico FixNoninvariantFont tambien para size sin letra
				// The separator is the first character that is not a letter, digit or space, plus
				// any following characters up to the next whitespace.
				if (!char.IsLetterOrDigit(strValue[_i]) && !char.IsWhiteSpace(strValue[_i]))
				{
					while (!char.IsWhiteSpace(strValue[_i]))
					{
						wrongSeparator += strValue[_i++];
						if (_i >= strValue.Length)
						{
							break;
						}
					}
					break;

				}
			}
			if (wrongSeparator == null)
				sb.Append(strValue);
			else
			{
				int i = 0;
				// Nombre de la fuente hasta el separador
				int j = strValue.IndexOf(wrongSeparator);
				if (j > 0)
					sb.Append(strValue, 0, j);
				else
					sb.Append(strValue);
				sb.Append(CultureInfo.InvariantCulture.NumberFormat.NumberGroupSeparator);
				// Tamaño de la fuente
				i = j + wrongSeparator.Length;
				j = strValue.IndexOf(wrongSeparator, i);
				// A separator followed by a digit sits inside the size, for example the decimal
				// mark in "8;25". The search moves on to the next occurrence.
				if (j > 0 && j + 1 < strValue.Length && char.IsDigit(strValue[j + 1]))
					j = strValue.IndexOf(wrongSeparator, j + 1);
				string str;
				if (j > 0)
					str = strValue.Substring(i, j - i);
				else
					str = strValue.Substring(i); // es all

				// Only the first character in the size that is not a digit or space is replaced,
				// with the invariant decimal separator. A letter such as the "p" of "pt" ends the
				// scan without any change.
				for (int h = 0; h < str.Length; h++)
				{// Buscar el .  o el , 
					if (!char.IsDigit(str[h]) && !char.IsWhiteSpace(str[h]))
					{
						if (char.IsLetter(str[h]))
							break;
						str = str.Remove(h, 1);
						str = str.Insert(h, CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
						break;
					}
				}
				sb.Append(str);
				if (j > 0 && j + wrongSeparator.Length < strValue.Length)
				{
					sb.Append(CultureInfo.InvariantCulture.NumberFormat.NumberGroupSeparator);
					sb.Append(strValue, j + wrongSeparator.Length, strValue.Length - (j + wrongSeparator.Length));
				}
			}
			return pd.Converter.ConvertFromString(context, CultureInfo.InvariantCulture, sb.ToString());
		}

		/// <summary>
		/// The lookup tries the exact name and then its lower-case form only. A mixed-case variant
		/// other than these two is not found.
		/// </summary>
		private static bool HasProperty(IDictionary propsIn, string propName)
		{
			return propsIn.Contains(propName) || propsIn.Contains(propName.ToLower());
		}

		private static string GetProperty(IDictionary propsIn, string propName)
		{
			if (propsIn.Contains(propName))
				return propsIn[propName].ToString();
			if (propsIn.Contains(propName.ToLower()))
				return propsIn[propName.ToLower()].ToString();
			return null;
		}

		/// <summary>
		/// Any lower-case duplicate is removed first, so the property ends up under one key with
		/// the given casing.
		/// </summary>
		private static void SetProperty(IDictionary propsIn, string propName, string propValue)
		{
			if (propsIn.Contains(propName.ToLower()))
				propsIn.Remove(propName.ToLower());
			propsIn[propName] = propValue;
		}

		/// <summary>
		/// When a source key exists and the reference is missing or is not a valid existing image
		/// name, the image named by the source is looked up and its name becomes the reference. Any
		/// reference that still names no known image gets an empty image created. "(none)" is
		/// skipped in both steps.
		/// </summary>
		private static void CheckImageConversion(KBObject obj, IDictionary propsIn,
			string sourcePropName, string referencePropName)
		{
			if (HasProperty(propsIn, sourcePropName))
			{
				if (!HasProperty(propsIn, referencePropName)
					|| !IsImageNameConversion(obj.Model, GetProperty(propsIn, referencePropName)))
				{
					string srcName = RemoveAboutBlank(GetProperty(propsIn, sourcePropName));

					if (srcName != "(none)")
					{
						Image image = LocalizableImages.SetImage(obj.Model, srcName);
						if (image != null)
							SetProperty(propsIn, referencePropName, image.Name);
					}
				}
			}

			if (HasProperty(propsIn, referencePropName))
			{
				string imageName = GetProperty(propsIn, referencePropName);
				if (imageName != "(none)" && !IsImageName(obj, imageName))
					LocalizableImages.CreateEmpty(obj.Model, imageName);
			}
		}

		// Convierte la propiedad legend en GX10 en la propiedad GX12 correspondiente "CaptionExpression".
		private static void CheckGroupConversion(XmlNode node, IDictionary propsIn)
		{
			// An existing CaptionExpression takes priority. An empty legend adds nothing.
			if (!HasProperty(propsIn, "CaptionExpression"))
			{
				string legend = HtmlTagHelper.GetGroupCaptionFromLegend(node);
				if (!string.IsNullOrEmpty(legend))
				{
					propsIn["CaptionExpression"] = legend;
				}
			}
		}

		/// <summary>
		/// Guid-prefixed names, and any name in a virtual model, count as image names without a
		/// lookup.
		/// </summary>
		private static bool IsImageName(KBObject obj, string name)
		{
			Guid guid;
			string r;
			bool isGuidName = GuidString.TryParseGuidPrefix(name, out guid, out r);
			return (isGuidName || obj.Model.IsVirtual || Image.ResolveName(obj.Module, name) != null);
		}

		private static bool IsImageNameConversion(KBModel model, string name)
		{
			// En conversiones de 95&96, los nombre de las imagenes no corresponden a las imagenes guardadas.
			Guid guid;
			string r;
			bool isGuidName = GuidString.TryParseGuidPrefix(name, out guid, out r);
			// A guid-prefixed name is accepted first. A KB property CONVERTING_FROM_90 set to
			// boolean true then rejects every other name. After that, a name that cannot form a
			// QualifiedName counts as missing.
			if (isGuidName)
				return true;
			object forcingFromOldVersion = model.KB.Properties.GetPropertyValue("CONVERTING_FROM_90");
			bool convertingFromNinetySix = (forcingFromOldVersion != null && forcingFromOldVersion is bool) &&
				(bool)forcingFromOldVersion;
			if (convertingFromNinetySix)
				return false;

			QualifiedName qualifiedName;
			try
			{
				qualifiedName = new QualifiedName(ObjClass.Image, name);
			}
			catch (Exception)
			{
				qualifiedName = null;
			}

			return qualifiedName != null && model.Objects.Exists(ObjClass.Image, qualifiedName);
		}

		/// <summary>
		/// The comparison ignores case: "About:Blankpic.gif" and "about:pic.gif" both become
		/// "pic.gif".
		/// </summary>
		private static string RemoveAboutBlank(string src)
		{
			if (src.ToLower().StartsWith(REMOVE1))
			{
				src = src.Substring(REMOVE1.Length);
			}
			if (src.ToLower().StartsWith(REMOVE2))
			{
				src = src.Substring(REMOVE2.Length);
			}
			return src;
		}

		/// <summary>
		/// Both overloads differ only in whether a SerializationMode is passed to Export. The model
		/// object cache is opened outside the composite cache.
		/// </summary>
		public static void StoredToEditable(KBObject kbObj, XmlDocument doc, SerializationMode mode)
		{
			using (new ScopedModelObjectCache())
			{
				using (new KBObject.CompositeCache())
				{
					//// Hace la conversión:  stored -> editable
					MultiFormSerializer.FormList forms = MultiFormSerializer.GetForms(doc);
					foreach (MultiFormSerializer.Form form in forms)
					{
						// Convierto la info stored a memoria
						form.Export(kbObj, mode);
					}
				}
			}
		}

		public static void StoredToEditable(KBObject kbObj, XmlDocument doc)
		{
			using (new ScopedModelObjectCache())
			{
				using (new KBObject.CompositeCache())
				{
					//// Hace la conversión:  stored -> editable
					MultiFormSerializer.FormList forms = MultiFormSerializer.GetForms(doc);
					foreach (MultiFormSerializer.Form form in forms)
					{
						// Convierto la info stored a memoria
						form.Export(kbObj);
					}
				}
			}
		}

		/// <summary>
		/// The keys removed here are dropped before the clone is made, so they are absent from what
		/// SetProperties writes whenever anything changed.
		/// </summary>
		internal static void StoredToEditable(KBObject kbObj, XmlElement webFormElement, SerializationMode mode)
		{
			using (new ScopedModelObjectCache())
			using (new KBObject.CompositeCache())
			{
				foreach (IWebTag webTag in WebFormHelper.EnumerateWebTag(kbObj, webFormElement))
				{
					PropertiesObject controlProperties = webTag.Properties;
					if (controlProperties == null)
						continue;
					TypeDescriptorContext baseContext = new TypeDescriptorContext(null, controlProperties);
					OrderedDictionary serializedProperties = new OrderedDictionary();
					webTag.GetProperties(serializedProperties);

					if (webTag.Type == WebTagType.Attribute || webTag.Type == WebTagType.FreeStyleGrid)
					{
						serializedProperties.Remove("GxObjClass");
					}
					else if (webTag.Type == WebTagType.Image)
					{
						serializedProperties.Remove("src");
						serializedProperties.Remove("lowsrc");
					}
					else if (webTag.Type == WebTagType.Table || webTag.Type == WebTagType.TableCell)
					{
						serializedProperties.Remove("background");
					}


					OrderedDictionary orderedProperties = serializedProperties.CloneAsOrderedDictionary();

					bool changed = false;

					// Each value is parsed with ConvertValueToLoad and then turned back into text.
					// WebFormCompatibleXKMString is used only when the converter supports it and
					// the EnableXCompatibleExport user setting is on. KMGuidString is used in
					// ExtractObjects mode, and KMString otherwise. An empty result falls back to
					// plain invariant string conversion.
					foreach (DictionaryEntry propEntry in serializedProperties)
					{
						try
						{
							PropertyDescriptor controlPD = controlProperties.GetPropertyDescriptor(propEntry.Key.ToString());
							if (controlPD == null)
								continue;

							baseContext.PropertyDescriptor = controlPD;
							object value;
							if (HtmlTagHelper.ConvertValueToLoad(baseContext, propEntry.Value.ToString(), out value))
							{
								string newValueString = null;
								if (controlPD.Converter.CanConvertTo(typeof(WebFormCompatibleXKMString))
									&& ConfigurationHelper.GetUserSetting("EnableXCompatibleExport", false))
								{
									WebFormCompatibleXKMString str = controlPD.Converter.ConvertTo(baseContext, CultureInfo.InvariantCulture, value,
										typeof(WebFormCompatibleXKMString)) as WebFormCompatibleXKMString;
									if(str != null) newValueString = str.Data;
								}
								else if(mode == SerializationMode.ExtractObjects && controlPD.Converter.CanConvertTo(typeof(KMGuidString)))
								{
									KMGuidString str = controlPD.Converter.ConvertTo(baseContext, CultureInfo.InvariantCulture, value,
										typeof(KMGuidString)) as KMGuidString;
									if (str != null) newValueString = str.Data;
								}
								else if (controlPD.Converter.CanConvertTo(typeof(KMString)))
								{
									KMString str = controlPD.Converter.ConvertTo(baseContext, CultureInfo.InvariantCulture, value,
										typeof(KMString)) as KMString;
									if (str != null) newValueString = str.Data;
								}
								if (String.IsNullOrEmpty(newValueString))
								{
									newValueString = controlPD.Converter.ConvertToString(baseContext, CultureInfo.InvariantCulture, value);
								}
								orderedProperties[propEntry.Key] = newValueString;
								// A property counts as changed only when its rewritten text
								// differs from the stored text.
								changed = changed || (!propEntry.Value.Equals(newValueString));
							}
						}
						catch (Exception e)
						{
							// A property that throws keeps its stored text in orderedProperties.
							ExceptionManager.LogException(e);
						}
					}

					if (changed)
						webTag.SetProperties(orderedProperties);
				}
			}
		}
	}
}
