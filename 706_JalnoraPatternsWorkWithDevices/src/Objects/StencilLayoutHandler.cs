/*
 * Converts stored stencil layout XML between internal and external serialization by passing it
 * through pattern instance elements. The XML holds Root/Controls with one table per layout type,
 * SD and Web, plus an optional Variables node. LoadPanelElements normalises the document, reloads
 * variables into the stencil's layout part, and parses each table into its own detail element
 * keyed by layoutType. SavePanelElements writes those elements back and restores the layoutType
 * attributes. Export and Import chain load and save in opposite modes and replace the form
 * element's children; GetReferences only loads. Most other interface members throw
 * NotSupportedException.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.UI;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Elderen.Common;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
	public class StencilLayoutHandler : IMultiFormHandler2, IMultiFormHandler
	{
		/// <summary>
		/// Set as the id of the synthetic level element built for every panel.
		/// </summary>
		private static readonly string s_WebLayoutLevelId = "DE50EC59-F1C9-49E0-8FF4-72D9476F1ADC";
		/// <summary>
		/// Layout parts with this TypeVersionId take the current-format path; other versions are
		/// deserialized and then have their control names fixed.
		/// </summary>
		internal const int LAYOUT_TYPE_VERSION_ID = 2;

		/// <summary>
		/// Template with an empty SD table and an empty responsive Web table, used for documents
		/// without a Root element and by WrapControls.
		/// </summary>
		private static XmlDocument NewDocument()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Root><Controls><table layoutType=\"SD\"></table><table tableType=\"Responsive\" layoutType=\"Web\"></table></Controls></Root>");
			return doc;
		}

		public static Dictionary<string, PatternInstanceElement> LoadPanelElements(KBObject kbObj, XmlDocument doc, SerializationMode mode)
		{
			Dictionary<string, PatternInstanceElement> piesWithNames = new Dictionary<string, PatternInstanceElement>();

			// A document whose root is not Root is replaced wholesale, so its content is not read.
			if (doc.DocumentElement.Name != "Root")
				doc = NewDocument();

			XmlElement controlsElem = doc.SelectSingleNode("/Root/Controls") as XmlElement;
			// A one-table document is upgraded in place: the table is tagged SD and a clone tagged
			// Web is appended, so both layouts exist from here on.
			if (controlsElem.ChildNodes.Count == 1)
			{
				var firstChild = controlsElem.FirstChild as XmlElement;
				firstChild.SetAttribute("layoutType", "SD");
				XmlElement webChild = firstChild.Clone() as XmlElement;
				webChild.SetAttribute("layoutType", "Web");
				controlsElem.AppendChild(webChild);
			}

			var variablesNode = doc.SelectSingleNode("/Root/Variables");

			StencilLayoutPart layoutPart = (kbObj as Elderen.Common.Objects.Stencil).StencilLayout;
			if (layoutPart.VariablesPart == null)
				layoutPart.VariablesPart = new VariablesPart(kbObj);

			// Variables are reloaded only for the current layout version and only when the
			// document has a Variables node. Clearing first keeps them from accumulating across
			// loads.
			if (layoutPart.TypeVersionId == LAYOUT_TYPE_VERSION_ID && variablesNode != null)
			{
				layoutPart.VariablesPart.Variables.Clear();

				if (mode == SerializationMode.External)
					VariableTransformation.Deserialize<KMString>(variablesNode.OuterXml, layoutPart.VariablesPart);
				else
					VariableTransformation.Deserialize(variablesNode.OuterXml, layoutPart.VariablesPart);

			}

			// LoadPanelElement queries the first /Root/Controls/table, so all tables are detached
			// and then re-attached one at a time, each alone while it is parsed. For SD and Web,
			// the first pass sees only SD and stores it under "SD", then the same happens for Web.
			// The last loop restores every table in its original order.
			XmlNodeList panelNodes = controlsElem.SelectNodes("./*");
			foreach (System.Xml.XmlElement node in panelNodes)
			{
				controlsElem.RemoveChild(node);
			}
			foreach (System.Xml.XmlElement node in panelNodes)
			{
				controlsElem.AppendChild(node);
				var panelType = node.GetAttribute("layoutType");
				var pie = LoadPanelElement(kbObj, doc, mode);

				GxmlSerializer.RefreshStencils(pie);

				controlsElem.RemoveChild(node);
				// Keys are layoutType values; a repeated layoutType overwrites the earlier panel.
				piesWithNames[panelType] = pie;

				if (layoutPart.VariablesPart != null)
					WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(pie, layoutPart.VariablesPart);
			}
			foreach (System.Xml.XmlElement node in panelNodes)
				controlsElem.AppendChild(node);

			return piesWithNames;
		}


		/// <summary>
		/// Builds a fresh instance with a level, detail and layout chain, fills the layout from the
		/// first table in the document, and returns the detail element with PanelType copied from
		/// the table's layoutType.
		/// </summary>
		public static PatternInstanceElement LoadPanelElement(KBObject kbObj, XmlDocument doc, SerializationMode mode)
		{
			PatternInstanceElement gridElem = NewInstance(kbObj).PatternPart.RootElement.Children.AddNewElement("level");
			gridElem.Attributes.SetPropertyValue("name", "Level");
			gridElem.Attributes.SetPropertyValue("id", s_WebLayoutLevelId);

			PatternInstanceElement detailElem = gridElem.Children.AddNewElement("detail");

			PatternInstanceElement rootPanelElem = detailElem.Children.AddNewElement("layout");


			// Any default child is removed by making its specification optional for the removal
			// and then required again, so the layout starts empty before the table is loaded.
			if (rootPanelElem.Children.Count != 0)
			{
				PatternInstanceElement pie = rootPanelElem.Children.ToArray()[0];
				SpecificationChildElement childElementSpecification = pie.ChildSpecification;
				childElementSpecification.Optional = true;
				rootPanelElem.Children.RemoveElement(pie);
				if (childElementSpecification != null)
					childElementSpecification.Optional = false;
			}

			var table = doc.SelectSingleNode("/Root/Controls/table") as XmlElement;
			// The name is written into the caller's document; SavePanelElements strips controlName
			// from the saved tables.
			if (table != null)
				table.SetAttribute("controlName", "MainTable");
			detailElem.Attributes.SilentSetPropertyValue("PanelType", table.GetAttribute("layoutType"));

			if ((kbObj as Stencil).StencilLayout.TypeVersionId == LAYOUT_TYPE_VERSION_ID)
			{
				// In internal mode the table is read directly and stencils are refreshed with the
				// object's timestamp only for the current version; in external mode the whole
				// document goes through GxmlSerializer.
				if (mode == SerializationMode.Internal)
				{
					var tableElem = rootPanelElem.Children.AddNewElement(table.Name);
					tableElem.FromXml(table, SerializationFormat.Internal);
					if (kbObj.IsCurrentVersion)
						GxmlSerializer.RefreshStencils(tableElem, kbObj.Timestamp);
				}
				else
				{
					GxmlSerializer.Deserialize(rootPanelElem, doc);
				}
			}
			else
			{
				GxmlSerializer.Deserialize(rootPanelElem, doc);
				GxmlSerializer.FixMissingFieldSpecifierInControlNamesForStencil(rootPanelElem);
			}

			return detailElem;
		}

		/// <summary>
		/// Every synthetic instance gets the same fixed Guid and has the stencil as its owner.
		/// </summary>
		private static PatternInstance NewInstance(KBObject kbObj)
		{
			PatternInstance pi = new PatternInstance(kbObj.Model, WorkWithDevicesPattern.Id);
			pi.Guid = new Guid("83D42031-1A2D-42bd-961C-BCCB38A3035D");
			pi.OwnerObject = kbObj;
			return pi;
		}

		/// <summary>
		/// Returns the document unchanged when Controls already holds exactly one table. Otherwise
		/// it puts each child of Controls in its own row and cell of the Web table (isWeb) or the
		/// SD table of a new template, and leaves the other table empty. For example, two controls
		/// with isWeb false give an SD table with two rows.
		/// </summary>
		public static XmlDocument WrapControls(XmlDocument doc, bool isWeb)
		{
			XmlElement controlsElem = doc.SelectSingleNode("/Root/Controls") as XmlElement;
			if (controlsElem.ChildNodes.Count == 1 && controlsElem.ChildNodes[0].Name == "table")
				return doc;

			XmlDocument result = NewDocument();
			XmlNode tableElem = result.SelectNodes("/Root/Controls/table")[isWeb == true ? 1 : 0];

			foreach (XmlElement child in controlsElem.ChildNodes)
			{
				XmlElement rowElem = result.CreateElement("row");
				XmlElement cellElem = result.CreateElement("cell");
				tableElem.AppendChild(rowElem);
				rowElem.AppendChild(cellElem);
				cellElem.InnerXml = child.OuterXml;
			}

			return result;
		}
		/// <summary>
		/// A detail element is saved through its first child and that child's first child, which is
		/// the loaded table; other elements are saved as given. Internal mode builds Root/Controls
		/// by hand and appends a Variables fragment when there are variables; external mode relies
		/// on GxmlSerializer for both.
		/// </summary>
		public static XmlDocument SavePanelElements(KBObject kbObj, Dictionary<string, PatternInstanceElement> piesWithNames, SerializationMode mode)
		{
			PatternInstanceElementCollection piesStencilRoot = new PatternInstanceElementCollection();
			foreach (PatternInstanceElement pie in piesWithNames.Values)
			{
				GxmlSerializer.AddControlNameForStencil(pie, true);
				if (pie.Name == "detail")
					piesStencilRoot.Add(pie.Children.First().Children.First());
				else
					piesStencilRoot.Add(pie);
			}
			VariablesPart variablesPart = (kbObj as Elderen.Common.Objects.Stencil).StencilLayout.VariablesPart;

			XmlDocument root;
			if (mode == SerializationMode.Internal)
			{
				root = new XmlDocument();

				XmlElement rootEl = root.CreateElement("Root");

				root.AppendChild(rootEl);

				XmlElement mainEl = root.CreateElement("Controls");

				rootEl.AppendChild(mainEl);

				piesStencilRoot.ToXml(mainEl, SerializationFormat.Internal);
				if (variablesPart != null && variablesPart.Variables?.Count > 0)
				{
					XmlDocumentFragment docFrag = root.CreateDocumentFragment();
					docFrag.InnerXml = VariableTransformation.ToXml(variablesPart);
					rootEl.AppendChild(docFrag);
				}
			}
			else
			{

				root = GxmlSerializer.Serialize(piesStencilRoot, false);

				if (variablesPart != null && variablesPart.Variables?.Count > 0)
				{
					GxmlSerializer.SerializeVariables(root, variablesPart.Variables);
				}
			}


			// layoutType is restored by pairing the saved tables, in document order, with the
			// dictionary keys in enumeration order.
			XmlNodeList panelElems = root.SelectNodes("/Root/Controls/table");

			using (Dictionary<string, PatternInstanceElement>.KeyCollection.Enumerator e = piesWithNames.Keys.GetEnumerator())
			{
				e.MoveNext();
				foreach (XmlElement panelElem in panelElems)
				{
					panelElem.RemoveAttribute("controlName");
					panelElem.SetAttribute("layoutType", e.Current);
					e.MoveNext();
				}
			}

			return root;
		}

		#region IMultiFormHandler Members

		/// <summary>
		/// Among these members only ShouldChangeVersion, the two Export overloads, GetReferences
		/// and Import do work; the rest throw NotSupportedException.
		/// </summary>
		public Version Version
		{
			get { throw new NotSupportedException(); }
		}

		public string XmlTypeName
		{
			get { throw new NotSupportedException(); }
		}
		public System.Drawing.Image Image
		{
			get { throw new NotSupportedException(); }
		}

		public void AddChild(XmlElement formElem, int formId, string controlName, IMultiFormHandler childHandler, XmlElement childFormElem)
		{
			throw new NotSupportedException();
		}

		public void Convert(KBObject kbObj, XmlElement formElem, Version version)
		{
			throw new NotSupportedException();
		}

		public void ConvertForm(KBObject kbObj, XmlElement formElem, IMultiFormHandler sourceHandler, XmlElement sourceFormElem, HashSet<string> usedLowercaseControlNames = null)
		{
			throw new NotSupportedException();
		}

		public bool ShouldChangeVersion(KBObject kbObj)
		{
			return true;
		}

		public XmlElement CreateForm(Elderen.Common.Parts.MultiForm_GetUniqueControlName getUniqueControlName)
		{
			throw new NotSupportedException();
		}

		public bool ExpandForm(XmlElement formElem, int childFormId, XmlElement childFormElem)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Export without a mode produces the external form.
		/// </summary>
		public void Export(KBObject kbObj, XmlElement formElem)
		{
			this.Export(kbObj, formElem, SerializationMode.External);
		}

		public void Export(KBObject kbObj, XmlElement formElem, SerializationMode mode)
		{
			// The stored form is read as internal and rewritten in the requested mode. The new
			// nodes come from a different document, so they are imported before being appended to
			// the emptied form element.
			Dictionary<string, PatternInstanceElement> piesWithNames = LoadPanelElements(kbObj, formElem.OwnerDocument, SerializationMode.Internal);
			XmlDocument doc = SavePanelElements(kbObj, piesWithNames, mode);

			formElem.RemoveAll();

			foreach (XmlNode node in doc.DocumentElement.ChildNodes)
			{
				XmlNode newNode = formElem.OwnerDocument.ImportNode(node, true);
				formElem.AppendChild(newNode);
			}
		}

		public IEnumerable<KeyValuePair<int, string>> GetChildren(XmlElement formElem)
		{
			throw new NotSupportedException();
		}

		public IEnumerable<string> GetControlNames(KBObject kbObj, XmlElement formElem)
		{
			throw new NotSupportedException();
		}

		public IEnumerable<IGxControl> GetControls(KBObjectPart webForm, XmlElement formElem, bool includeForm)
		{
			throw new NotSupportedException();
		}

		public System.Windows.Forms.Control GetEditor()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Enumeration is lazy, so the panels are loaded only when the caller starts iterating;
		/// references of every panel's instance part are yielded in turn.
		/// </summary>
		public IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetReferences(KBObject kBObject, XmlElement rootElement)
		{
			Dictionary<string, PatternInstanceElement> piesWithNames = LoadPanelElements(kBObject, rootElement.OwnerDocument, SerializationMode.Internal);

			foreach (var pair in piesWithNames)
			{
				foreach (var reference in pair.Value.InstancePart.GetPartReferences())
					yield return reference;
			}
		}

		public string GetXml(KBObject kbObj, XmlElement formElem, GetXmlOptions options)
		{
			throw new NotSupportedException();
		}

		public void Import(KBObject kbObj, XmlElement formElem, Version version, Action<string, MessageLevel, string> addError)
		{
			// Import reads the external form and stores the internal form, replacing the form
			// element's children in the same way Export does.
			Dictionary<string, PatternInstanceElement> piesWithNames = LoadPanelElements(kbObj, formElem.OwnerDocument, SerializationMode.External);
			XmlDocument doc = SavePanelElements(kbObj, piesWithNames, SerializationMode.Internal);

			formElem.RemoveAll();

			foreach (XmlNode node in doc.DocumentElement.ChildNodes)
			{
				XmlNode newNode = formElem.OwnerDocument.ImportNode(node, true);
				formElem.AppendChild(newNode);
			}
		}

		public bool IsEmpty(XmlElement formElem)
		{
			throw new NotSupportedException();
		}

		public void RemoveChild(XmlElement formElem, int formId)
		{
			throw new NotSupportedException();
		}

		public void ReplaceChild(XmlElement formElem, int formId, int newFormId)
		{
			throw new NotSupportedException();
		}

		public void UpdateInstance(KBObject kbObj, XmlElement rootElement)
		{
			throw new NotSupportedException();
		}

		public bool Validate(KBObject kbObj, XmlElement formElem, OutputMessages output)
		{
			throw new NotSupportedException();
		}


		#endregion

		#region IMultiFormHandler2 Members


		public bool IsRootGrid(Object propertyOwner)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
