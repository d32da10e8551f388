/*
 * Handles HTML web forms, whose form element is a BODY root. Child forms are tracked as gxLayout
 * placeholders with formId and ControlName attributes: AddChild writes them, GetChildren reads
 * them, and ReplaceChild and RemoveChild find them by formId. An HTML child added to an HTML
 * parent is instead inlined as a div. Import turns editable XML into the stored form and then runs
 * version conversion, and Export goes the other way. Control names, controls and references all
 * come from enumerating the form's web tags through WebFormHelper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Xml.XPath;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using System.Runtime.Remoting;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Helpers;
using Image = System.Drawing.Image;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class MultiFormWebHandler : IMultiFormHandler2
	{
		/// <summary>
		/// Convert compares a stored form's version against this same 15.0.0 to decide whether the
		/// title conversion runs.
		/// </summary>
		private static readonly Version s_Version = new Version(15, 0, 0);

		/// <summary>
		/// Static, so one editor type serves every instance; until it is set, GetEditor returns
		/// null.
		/// </summary>
		private static Type m_EditorType;

		public static void SetEditorType(Type type)
		{
			m_EditorType = type;
		}

		public Version Version
		{
			get
			{
				return s_Version;
			}
		}

		public string XmlTypeName
		{
			get
			{
				return "html";
			}
		}

		public Image Image
		{
			get
			{
				return GdiHelper.ToBitmap(Resources.Images.WebFormPart);
			}
		}

		public Control GetEditor()
		{
			// A type that does not derive from Control also gives null through the as cast.
			if (m_EditorType != null)
				return Activator.CreateInstance(m_EditorType) as Control;
			return null;
		}

		/// <summary>
		/// The callback is not used; each call builds a new document whose only element is an empty
		/// BODY, and returns that root.
		/// </summary>
		public XmlElement CreateForm(MultiForm_GetUniqueControlName getUniqueControlName)
		{
			XmlDocument resultDoc = new XmlDocument();
			resultDoc.AppendChild(resultDoc.CreateElement("BODY"));
			return resultDoc.DocumentElement;
		}

		public IEnumerable<KeyValuePair<int, string>> GetChildren(XmlElement formElem)
		{
			// .//gxLayout searches all descendants, so nested placeholders are found as well.
			foreach (XmlElement child in formElem.SelectNodes(".//gxLayout"))
			{
				int childFormId;
				string childFormIdAttr = child.GetAttribute("formId");
				// GetAttribute returns an empty string for a missing attribute, which fails
				// TryParse; "12" yields (12, ControlName), while "0", "-3" or "abc" yields
				// nothing.
				if (childFormIdAttr != null && int.TryParse(childFormIdAttr, out childFormId) && childFormId > 0)
				{
					string childControlName = child.GetAttribute("ControlName");
					yield return new KeyValuePair<int, string>(childFormId, childControlName);
				}
			}
		}

		public void AddChild(XmlElement formElem, int formId, string controlName, IMultiFormHandler childHandler, XmlElement childFormElem)
		{
			// Reference comparison: only this same handler instance counts as an HTML-to-HTML
			// child.
			if (childHandler == this)
			{
				//inline Html to Html: move divChild contents into new div with id=controlName
				XmlElement divChildHtportal = formElem.OwnerDocument.CreateElement("div");
				divChildHtportal.SetAttribute("id", controlName);
				// The child's contents are copied as markup into the parent's document; RemoveAll
				// then empties the child element, attributes included.
				divChildHtportal.InnerXml = childFormElem.InnerXml;
				formElem.AppendChild(divChildHtportal);
				childFormElem.RemoveAll();
			}
			else
			{
				// Children of other handlers stay separate forms, kept as a placeholder that
				// GetChildren reads back.
				XmlElement gxLayout = formElem.OwnerDocument.CreateElement("gxLayout");
				gxLayout.SetAttribute("formId", formId.ToString());
				gxLayout.SetAttribute("ControlName", controlName);
				formElem.AppendChild(gxLayout);
			}
		}

		public void ReplaceChild(XmlElement formElem, int formId, int newFormId)
		{
			// For formId 7 this gives .//gxLayout[@formId=7]; only the first match is changed, and
			// a missing one leaves the form as it is.
			string xpath = string.Format(".//gxLayout[@{0}={1}]", "formId", formId);
			var icons = formElem.SelectSingleNode(xpath) as XmlElement;

			if (icons != null)
			{
				icons.SetAttribute("formId", newFormId.ToString());
			}
		}

		public void RemoveChild(XmlElement formElem, int formId)
		{
			string xpath = string.Format(".//gxLayout[@{0}={1}]", "formId", formId);
			var icons = formElem.SelectSingleNode(xpath);

			if (icons != null && icons.ParentNode != null)
			{
				icons.ParentNode.RemoveChild(icons);
			}
		}

		public void ConvertForm(KBObject kbObj, XmlElement formElem, IMultiFormHandler sourceHandler, XmlElement sourceFormElem, HashSet<string> usedLowercaseControlNames)
		{
		}

		public bool ExpandForm(XmlElement formElem, int childFormId, XmlElement childFormElem)
		{
			return false;
		}

		public string GetXml(KBObject kbObj, XmlElement formElem, GetXmlOptions options)
		{
			// For "<BODY><p/></BODY>", IncludeBody returns the whole string, otherwise only
			// "<p/>".
			if (options.IncludeBody)
			{
				return formElem.OuterXml;
			}
			else
			{
				return formElem.InnerXml;
			}
		}

		public void Convert(KBObject kbObj, XmlElement formElem, Version version)
		{
			// Forms in hosted KBs are never converted.
			if (!ShouldChangeVersion(kbObj))
				return;

			// Only forms stored before 15.0.0 get the title conversion, and a hidden feature flag
			// can turn it off.
			if (version < new Version(15, 0, 0) && !HiddenFeatureFlag.SkipWebGridTitleConversion)
				Convert_SetOldTitleDefault(kbObj, formElem);
		}

		public void UpdateInstance(KBObject kbObj, XmlElement formElem)
		{
		}

		public bool ShouldChangeVersion(KBObject kbObj)
		{
			return !KBPropertiesHelper.IsHostedKB(kbObj.KB);
		}

		/// <summary>
		/// For each column whose title expression is still default and whose attribute or variable
		/// has a structured type, sets the title from the old caption for its field specifier and
		/// saves the tag; if any piece is missing, the column is left alone.
		/// </summary>
		void Convert_SetOldTitleDefault(KBObject kbObj, XmlElement formElem)
		{
			foreach (IWebTag tag in WebFormHelper.EnumerateWebTag(kbObj, formElem))
			{
				if (tag.Type == WebTagType.Column && tag.Properties.IsPropertyDefault("ColTitleExpression"))
				{
					AttributeVariableReference colAtt = tag.Properties.GetPropertyValue<AttributeVariableReference>("ColAttId");
					if (colAtt != null && colAtt.TypedObject != null && StructureHelper.IsStructuredType(colAtt.TypedObject.Type, null))
					{
						string fieldSpecifier = PropertyAccessor.GetValueString(tag.Properties, "FieldSpecifier");
						if (!string.IsNullOrEmpty(fieldSpecifier))
						{
							string oldCaption = MemberLevel.OldItemCaption(fieldSpecifier);
							if (oldCaption != null)
							{
								TextExpressionType newTitle = TextExpressionTypeConverter.Create(tag.Properties, oldCaption);
								tag.Properties.SetPropertyValue("ColTitleExpression", newTitle);
								tag.SaveProperties();
							}
						}
					}
				}
			}
		}

		public void Import(KBObject kbObj, XmlElement formElem, Version version, Action<string, MessageLevel, string> addError)
		{
			// Conversion runs after EditableToStored, so it works on the stored form of the XML.
			WebFormEditable.EditableToStored(kbObj, formElem, addError);
			Convert(kbObj, formElem, version);
		}

		public void Export(KBObject kbObj, XmlElement formElem)
		{
			Export(kbObj, formElem, SerializationMode.Normal);
		}

		public void Export(KBObject kbObj, XmlElement formElem, SerializationMode mode)
		{
			WebFormEditable.StoredToEditable(kbObj, formElem, mode);
		}

		public bool Validate(KBObject kbObj, XmlElement formElem, OutputMessages output)
		{
			return true;
		}

		public bool IsEmpty(XmlElement formElem)
		{
			// Any child node counts, so a lone text or comment node makes the form non-empty.
			return formElem.ChildNodes.Count == 0;
		}

		public IEnumerable<string> GetControlNames(KBObject kbObj, XmlElement formElem)
		{
			foreach (IWebTag webTag in WebFormHelper.EnumerateWebTag(kbObj, formElem))
			{
				string controlName = WebFormHelper.GetControlName(webTag, null);
				if (!string.IsNullOrEmpty(controlName))
				{
					yield return controlName;
				}
			}
		}

		public IEnumerable<IGxControl> GetControls(KBObjectPart webForm, XmlElement formElem, bool includeForm)
		{
			foreach (IWebTag webTag in WebFormHelper.EnumerateWebTag(webForm.KBObject, formElem))
			{
				// The Body tag is yielded only when includeForm is true, and tags for which
				// CreateWebControl returns null are dropped.
				if (includeForm || webTag.Type != WebTagType.Body)
				{
					IGxControl control = WebFormHelper.CreateWebControl(webForm, webTag);
					if (control != null)
					{
						yield return control;
					}
				}
			}
		}

		public IEnumerable<EntityReference> GetReferences(KBObject kbObject, XmlElement formElem)
		{
			foreach (IWebTag tag in WebFormHelper.EnumerateWebTag(kbObject, formElem))
			{
				// For each tag, property references come first. Then comes one general reference
				// to a KB-specific user control, when the user controls manager is available and
				// the control object exists.
				if (tag.Properties is not null)
					foreach (var reference in KBObject.GetPropertiesReferences(kbObject.Model, kbObject.Key, tag.Properties))
					{
						yield return reference;
					}

				if (tag.IsUserControl && Services.CalroRaServices.IsUserControlsManagerAvailable)
				{
					var definition = Services.CalroRaServices.UserControlsManager.GetDefinition(kbObject.Model, tag.UserControlId);
					if (definition != null && definition.KBSpecific)
					{
						var uc = Objects.UserControl.Get(kbObject.Model, definition.Id);
						if (uc != null)
						{
							yield return new EntityReference(kbObject.Model, kbObject.Key, new EntityReferenceTo(uc.Key, 0, Udm.Framework.References.ReferenceType.General));
						}
					}
				}
			}
		}

		public bool IsRootGrid(object propertyOwner)
		{
			// Any owner that is not an IWebAnyGridControl, null included, is not a root grid.
			IWebAnyGridControl webAnyGridcontrol = (propertyOwner as IWebAnyGridControl);
			return webAnyGridcontrol != null && webAnyGridcontrol.IsRootGrid;
		}
	}
}
