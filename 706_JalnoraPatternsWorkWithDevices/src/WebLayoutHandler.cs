/*
 * Converts a Web panel layout between its stored "detail" XML and pattern instance elements, and
 * edits the references to child forms held inside that XML for a multi-form host. LoadPanelElement
 * wraps the XML under a new level of a pattern instance kept as a property of the KB object;
 * SavePanelElement writes an element back, adding and then stripping the PanelType marker.
 * Deserialize backs Convert, UpdateInstance and Import: it reads a wrapped copy into a second
 * instance, then writes the normalized panel over the same XML element. Child forms are html
 * elements carrying formId and controlName, which the child methods change directly through XPath.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Language;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Objects;
using Image = System.Drawing.Image;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Multi-form handler for the "layout" form type; most operations either edit the XML directly
	/// or load it through LoadPanelElement and delegate.
	/// </summary>
	public class WebLayoutHandler : IMultiFormHandler2
	{
		/// <summary>
		/// Names of the KB object properties that hold the instances; each key holds its own
		/// instance, so loading and deserializing use different trees.
		/// </summary>
		private const string CACHE_LOAD_PANEL = "PatternInstanceLoadPanel";
		private const string CACHE_DESERIALIZE = "PatternInstanceDeserialize";

		/// <summary>
		/// Fixed id given to the level element that LoadPanelElement creates, so every loaded panel
		/// sits under a level with this id.
		/// </summary>
		private static readonly string s_WebLayoutLevelId = "DE50EC59-F1C9-49E0-8FF4-72D9476F1ADC";

		/// <summary>
		/// The caller's XML is changed: PanelType is set to "Web" on it and not removed here. The
		/// default lock is held for the whole load and released in the finally block, even when
		/// FromXml throws.
		/// </summary>
		public static PatternInstanceElement LoadPanelElement(KBObject kbObj, IPatternElementFactory elementFactory, XmlElement panelXmlElement)
		{
			PatternInstance webInstance = NewInstance(kbObj, CACHE_LOAD_PANEL);
			IApplyDefaultTarget applyDefaults = webInstance.PatternPart;
			applyDefaults.PreserveDefaultLock();
			try
			{
				webInstance.PatternPart.RootElement.Initialize();

				PatternInstanceElement levelElement = webInstance.PatternPart.RootElement.Children.AddNewElement("level");
				levelElement.Attributes.SetPropertyValue("name", "Level");
				levelElement.Attributes.SetPropertyValue("id", s_WebLayoutLevelId);

				PatternInstanceElement panelElement = levelElement.Children.AddNewElement("detail");
				panelXmlElement.SetAttribute("PanelType", "Web");
				panelElement.FromXml(panelXmlElement, SerializationFormat.ForSave);

				// When the XML produced no children, a layout is added, through the factory when
				// one is given; if that layout already has a child, the first child is silently
				// marked Responsive.
				if (panelElement.Children.Count == 0)
				{
					PatternInstanceElement layoutElement;
					if (elementFactory != null)
						layoutElement = elementFactory.AddNewElement(panelElement, "layout");
					else
						layoutElement = panelElement.Children.AddNewElement("layout");
					if (layoutElement != null && layoutElement.Children.Count > 0)
						((PatternInstanceElement)layoutElement.Children[0]).Attributes.SilentSetPropertyValue("tableType", "Responsive");
				}
				return panelElement;
			}
			finally
			{
				applyDefaults.PreserveDefaultUnlock();
			}
		}
		/// <summary>
		/// Returns the instance stored under the given property, creating it on first use with a
		/// fixed Guid and the KB object as owner; both cache keys get the same Guid.
		/// </summary>
		private static PatternInstance NewInstance(KBObject kbObj, string cacheProprety)
		{
			PatternInstance instance = kbObj.GetPropertyValue(cacheProprety) as PatternInstance;
			if (instance == null)
			{
				instance = new PatternInstance(kbObj.Model, WorkWithDevicesPattern.Id);
				instance.Guid = new Guid("83D42031-1A2D-42bd-961C-BCCB38A3035D");
				instance.OwnerObject = kbObj;
				kbObj.SilentSetPropertyValue(cacheProprety, instance);
			}
			return instance;
		}

		/// <summary>
		/// Wraps the output in a new document whose root is a "detail" element.
		/// </summary>
		internal static XmlDocument SavePanelElement(PatternInstanceElement panelElement)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement formElem = doc.CreateElement("detail");
			doc.AppendChild(formElem);
			SavePanelElement(panelElement, formElem);
			return doc;
		}

		/// <summary>
		/// RemoveAll clears the target's existing attributes and children first. PanelType is set
		/// so it serializes, then removed from the output so the stored XML never carries it. The
		/// scoped caches live only for the ToXml call.
		/// </summary>
		public static void SavePanelElement(PatternInstanceElement panelElement, XmlElement formElem)
		{
			panelElement.Attributes.SilentSetPropertyValue("PanelType", "Web");
			formElem.RemoveAll();
			using (new ScopedModelObjectCache())
			using (new ScopedValuesCache())
				panelElement.ToXml(formElem, SerializationFormat.ForSave);
			formElem.RemoveAttribute("PanelType");
		}

		/// <summary>
		/// True only when the owning element's grandparent has type LayoutSection; a null anywhere
		/// in that chain gives false.
		/// </summary>
		internal static bool IsSectionChild(IPropertyBag properties)
		{
			PropertyManager pmgr = properties as PropertyManager;
			if (pmgr != null && "LayoutSection".Equals((pmgr.Owner as PatternInstanceElementAttributes)?.Element?.Parent?.Parent?.Type))
				return true;
			return false;
		}

		/// <summary>
		/// Returns true when the bag is not the attributes of a pattern element, so unknown owners
		/// count as web.
		/// </summary>
		internal static bool IsWebLayout(IPropertyBag properties)
		{
			PropertyManager pmgr = properties as PropertyManager;
			if (pmgr != null && pmgr.Owner is PatternInstanceElementAttributes pea)
				return IsWebLayout(pea.Element);
			return true;
		}
		/// <summary>
		/// Platform of the enclosing layout element, or an empty string when none is found.
		/// </summary>
		internal static string GetLayoutPlatform(PatternInstanceElement element)
		{
			PatternInstanceElement layoutElement = LayoutReferenceHelper.GetLayoutElement(element);
			if (layoutElement != null)
				return layoutElement.Attributes.GetPropertyValue<string>("Platform");
			return string.Empty;
		}

		/// <summary>
		/// True only when a panel is found and its PanelType is exactly "Web".
		/// </summary>
		internal static bool IsWebLayout(PatternInstanceElement element)
		{
			PatternInstanceElement wwdPanel = LayoutReferenceHelper.GetPanelElement(element);
			return (wwdPanel != null && wwdPanel.Attributes.GetPropertyValue<string>("PanelType") == "Web");
		}

		public Version Version => PatternEngine.GetPatternDefinition(WorkWithDevicesPattern.Id).InstanceSpecification.Version;
		public string XmlTypeName => "layout";
		public Image Image => Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Images.LayoutPart);
		public Control GetEditor() => new WebLayoutEditor();
		/// <summary>
		/// Uses the deserialize instance, so it reflects the state left by the last Deserialize on
		/// this KB object.
		/// </summary>
		public bool ShouldChangeVersion(KBObject kbObj) => !NewInstance(kbObj, CACHE_DESERIALIZE).PatternPart.ShouldSkipConversion;

		/// <summary>
		/// Builds detail &gt; layout &gt; table, with the table Responsive and named by the
		/// callback from the base "MainTable"; returns the detail element.
		/// </summary>
		public XmlElement CreateForm(MultiForm_GetUniqueControlName getUniqueControlName)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement panelElem = doc.CreateElement("detail");
			doc.AppendChild(panelElem);
			XmlElement layoutElem = doc.CreateElement("layout");
			panelElem.AppendChild(layoutElem);
			string controlName = getUniqueControlName("MainTable", false);
			var tableElem = doc.CreateElement("table");
			tableElem.SetAttribute("controlName", controlName);
			tableElem.SetAttribute("tableType", "Responsive");
			layoutElem.AppendChild(tableElem);
			return doc.DocumentElement;
		}
		/// <summary>
		/// Yields html descendants in document order; a formId that is missing, not numeric, or
		/// zero or below is skipped.
		/// </summary>
		public IEnumerable<KeyValuePair<int, string>> GetChildren(XmlElement formElem)
		{
			foreach (XmlElement htmlElem in formElem.SelectNodes(".//html"))
			{
				if (int.TryParse(htmlElem.GetAttribute("formId"), out int childFormId) && childFormId > 0)
				{
					string controlName = htmlElem.GetAttribute("controlName");
					yield return new KeyValuePair<int, string>(childFormId, controlName);
				}
			}
		}
		/// <summary>
		/// Appends a row, cell and html reference at the end of the first layout/table; without a
		/// table nothing is added. formType "Layout" is set only when this same handler owns the
		/// child, which is what ExpandForm later looks for.
		/// </summary>
		public void AddChild(XmlElement formElem, int formId, string controlName, IMultiFormHandler childHandler, XmlElement childFormElem)
		{
			XmlDocument doc = formElem.OwnerDocument;
			var tableElem = formElem.SelectSingleNode("layout/table");
			if (tableElem != null)
			{
				var rowElem = doc.CreateElement("row");
				var cellElem = doc.CreateElement("cell");
				var htmlElem = doc.CreateElement("html");
				htmlElem.SetAttribute("formId", formId.ToString());
				htmlElem.SetAttribute("controlName", controlName);
				if (childHandler == this)
					htmlElem.SetAttribute("formType", "Layout");
				tableElem.AppendChild(rowElem);
				rowElem.AppendChild(cellElem);
				cellElem.AppendChild(htmlElem);
			}
		}
		public void ReplaceChild(XmlElement formElem, int formId, int newFormId)
		{
			// For formId 7 the query is .//html[@formId=7]; only the first match is changed.
			XmlElement htmlElem = formElem.SelectSingleNode(String.Format(".//{0}[@{1}={2}]", "html", "formId", formId)) as XmlElement;
			if (htmlElem != null && htmlElem.ParentNode != null)
				htmlElem.SetAttribute("formId", newFormId.ToString());
		}
		public void RemoveChild(XmlElement formElem, int formId)
		{
			XmlNode htmlElem = formElem.SelectSingleNode(String.Format(".//{0}[@{1}={2}]", "html", "formId", formId));
			if (htmlElem != null && htmlElem.ParentNode != null)
				htmlElem.ParentNode.RemoveChild(htmlElem);
		}
		/// <summary>
		/// Only conversion from the Html multi-form handler is done; any other source leaves
		/// formElem unchanged.
		/// </summary>
		public void ConvertForm(KBObject kbObj, XmlElement formElem, IMultiFormHandler sourceHandler, XmlElement sourceFormElem, HashSet<string> usedLowercaseControlNames)
		{
			if (sourceHandler == WebForm.MultiForm.Html)
				WebLayoutConverter.ConvertFromHtml(kbObj, sourceFormElem, formElem, usedLowercaseControlNames);
		}
		/// <summary>
		/// Replaces a Layout-typed reference with a deep copy of the child form's first grandchild,
		/// which for a form shaped like CreateForm's output is its table; the copy keeps the
		/// reference's controlName. Returns false when no such reference exists.
		/// </summary>
		public bool ExpandForm(XmlElement formElem, int childFormId, XmlElement childFormElem)
		{
			XmlElement htmlElem = formElem.SelectSingleNode(String.Format(".//{0}[@{1}={2}]", "html", "formId", childFormId)) as XmlElement;
			if (htmlElem != null && htmlElem.ParentNode != null && htmlElem.GetAttribute("formType") == "Layout")
			{
				XmlElement caledHtmlElem = htmlElem.OwnerDocument.ImportNode(childFormElem.FirstChild.FirstChild, true) as XmlElement;
				caledHtmlElem.SetAttribute("controlName", htmlElem.GetAttribute("controlName"));
				htmlElem.ParentNode.InsertAfter(caledHtmlElem, htmlElem);
				htmlElem.ParentNode.RemoveChild(htmlElem);
				return true;
			}
			return false;
		}

		public string GetXml(KBObject kbObj, XmlElement formElem, GetXmlOptions options)
		{
			return WebLayoutRender.GetXml(kbObj, formElem, options);
		}

		/// <summary>
		/// ImportNode copies formElem deeply, so the caller's element is untouched until the final
		/// save overwrites it. The copy sits under a root named by the instance specification and a
		/// level, and is marked Web before ReadFrom. The lock is released in the finally block.
		/// </summary>
		private static void Deserialize(KBObject kbObj, XmlElement formElem, Version version, SerializationFormat format)
		{
			PatternInstancePart instancePart = NewInstance(kbObj, CACHE_DESERIALIZE).PatternPart;
			IApplyDefaultTarget applyDefaults = instancePart;
			applyDefaults.PreserveDefaultLock();
			try
			{
				XmlDocument doc = new XmlDocument();
				XmlElement expectedRoot = doc.CreateElement(instancePart.Definition.InstanceSpecification.RootElement);
				XmlElement lvlElem = doc.CreateElement("level");
				doc.AppendChild(expectedRoot);
				expectedRoot.AppendChild(lvlElem);
				lvlElem.AppendChild(doc.ImportNode(formElem, true));
				((XmlElement)lvlElem.ChildNodes[0]).SetAttribute("PanelType", "Web");
				PatternBasePart.ReadFrom(instancePart, doc, version, format);
				SavePanelElement(instancePart.RootElement.SelectSingleElement("level/*"), formElem);
			}
			finally
			{
				applyDefaults.PreserveDefaultUnlock();
			}
		}
		/// <summary>
		/// Upgrades from the stored version, whereas UpdateInstance reads with the handler's
		/// current Version.
		/// </summary>
		public void Convert(KBObject kbObj, XmlElement formElem, Version version)
		{
			Deserialize(kbObj, formElem, version, SerializationFormat.ForSave);
		}
		public void UpdateInstance(KBObject kbObj, XmlElement formElem)
		{
			Deserialize(kbObj, formElem, Version, SerializationFormat.ForSave);
		}
		/// <summary>
		/// Reads with the export format rather than the save format.
		/// </summary>
		public void Import(KBObject kbObj, XmlElement formElem, Version version, Action<string, MessageLevel, string> addError)
		{
			Deserialize(kbObj, formElem, version, SerializationFormat.ForExport);
		}
		public void Export(KBObject kbObj, XmlElement formElem) { Export(kbObj, formElem, SerializationMode.None); }
		/// <summary>
		/// Loads through LoadPanelElement, clears the element, writes it in migration or export
		/// format, then strips PanelType and Guid ids.
		/// </summary>
		public void Export(KBObject kbObj, XmlElement formElem, SerializationMode mode)
		{
			PatternInstanceElement panelElement = LoadPanelElement(kbObj, null, formElem);
			formElem.RemoveAll();
			if (mode == SerializationMode.DelphiMigration)
				panelElement.ToXml(formElem, SerializationFormat.ForMigration);
			else
				panelElement.ToXml(formElem, SerializationFormat.ForExport);
			formElem.RemoveAttribute("PanelType");
			RemoveIds(formElem);
		}
		/// <summary>
		/// Element names mapped to the id attribute that RemoveIds may strip.
		/// </summary>
		static readonly Dictionary<string, string> m_ElemIdtoIgnore = new Dictionary<string, string>() { { "layout", "id" }, { "table", "id" }, { "row", "id" }, { "cell", "id" }, { "simplegrid", "id" }, { "level", "id" }, { "grid", "id" }, { "tab", "id" }, { "item", "id" }, { "group", "id" } };
		/// <summary>
		/// Loads the panel, then validates its whole instance part, collecting messages in output.
		/// </summary>
		public bool Validate(KBObject kbObj, XmlElement formElem, OutputMessages output)
		{
			PatternInstanceElement element = LoadPanelElement(kbObj, null, formElem);
			return element.InstancePart.ValidateData(output);
		}
		/// <summary>
		/// Walks the tree depth-first; an id is removed only when it parses as a Guid, so other id
		/// values stay.
		/// </summary>
		private void RemoveIds(XmlElement elem)
		{
			if (elem != null)
			{
				string attribIdName = null;
				if (elem.Name != null && m_ElemIdtoIgnore.TryGetValue(elem.Name, out attribIdName))
				{
					string idAttrib = elem.GetAttribute(attribIdName, elem.NamespaceURI);
					Guid id;
					if (!string.IsNullOrEmpty(idAttrib) && Jalnora.Common.Helpers.Guids.GuidHelper.TryParse(idAttrib, out id))
					{
						elem.RemoveAttribute(attribIdName);
					}
				}
				foreach (XmlNode node in elem.ChildNodes)
					RemoveIds(node as XmlElement);
			}
		}

		/// <summary>
		/// Empty when there is no layout/table or the table has no child nodes of any kind.
		/// </summary>
		public bool IsEmpty(XmlElement formElem)
		{
			XmlNode layoutElem = formElem.SelectSingleNode("layout/table");
			return layoutElem == null || layoutElem.ChildNodes.Count == 0;
		}
		/// <summary>
		/// Scans every descendant; item elements use itemControlName. Empty names are skipped and
		/// duplicates are yielded as found.
		/// </summary>
		public IEnumerable<string> GetControlNames(KBObject kbObj, XmlElement formElem)
		{
			foreach (XmlElement elem in formElem.SelectNodes(".//*"))
			{
				string controlNameAttrName = elem.Name == "item" ? "itemControlName" : "controlName";
				string controlName = elem.GetAttribute(controlNameAttrName);
				if (!string.IsNullOrEmpty(controlName))
					yield return controlName;
			}
		}
		/// <summary>
		/// Loads the panel and asks the sources helper for its web controls.
		/// </summary>
		public IEnumerable<Jalnora.Elderen.Common.Controls.IGxControl> GetControls(KBObjectPart webForm, XmlElement formElem, bool includeForm)
		{
			return WorkWithDevicesSources.GetWebControls(LoadPanelElement(webForm.KBObject, null, formElem), includeForm);
		}

		/// <summary>
		/// References are taken from the instance part of the loaded panel.
		/// </summary>
		public IEnumerable<EntityReference> GetReferences(KBObject kbObject, XmlElement formElem)
		{
			return LoadPanelElement(kbObject, null, formElem).InstancePart.GetPartReferences();
		}
		/// <summary>
		/// True only for a grid or simple grid with no grid ancestor; other owners and other types
		/// give false.
		/// </summary>
		public bool IsRootGrid(object propertyOwner)
		{
			PatternInstanceElementAttributes pea = propertyOwner as PatternInstanceElementAttributes;
			if (pea != null)
			{
				PatternInstanceElement element = pea.Element;
				if (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid")
				{
					element = element.Parent;
					while (element != null)
					{
						if (element.Type == "LayoutGrid" || element.Type == "LayoutSimpleGrid")
							return false;
						element = element.Parent;
					}
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Instance subclass that carries the render options with it.
	/// </summary>
	class WorkWithDevicesInstanceForRender : WorkWithDevicesInstance
	{
		public GetXmlOptions Options;
		public WorkWithDevicesInstanceForRender(KBModel model, GetXmlOptions options) : base(model)
		{
			Options = options;
		}
	}
}
