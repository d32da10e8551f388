/*
 * Edits a stencil's layout document as one or more layout variants, SD and Web, which the user
 * picks from a drop-down at the bottom of the editor. LoadPanelElements splits the part's XML into
 * one pattern element tree per table and keeps each tree in its drop-down item's Tag. UpdateLayout
 * then builds a LayoutMainPanel for the selected variant and gives its instance to the command
 * manager, which provides undo and redo. On save, UpdateData renders a screenshot of the panel,
 * and SavePanelElement serializes every variant's table back into one XML document.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.ToolStrip;
using Jalnora.Common.Events;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Stencil;
using Jalnora.Common.Location;
namespace GeneXus.Packages.Editors.Stencil
{
	public class StencilLayoutEditor : BaseEditorContainerFixed, IMultiFormEditor
	{
		/// <summary>
		/// Routes the core Undo and Redo commands to this editor's handlers before the base
		/// container is asked.
		/// </summary>
		private CommandDelegator m_CommandDelegator;

		/// <summary>
		/// Fixed id given to the level element that LoadPanelElement wraps around each layout.
		/// </summary>
		private static readonly string s_WebLayoutLevelId = "DE50EC59-F1C9-49E0-8FF4-72D9476F1ADC";

		private InstanceEditorCommandManager<StencilLayoutEditor> m_CommandManager;

		/// <summary>
		/// Detail element of the variant currently shown. It is null until a document is loaded,
		/// which UpdateView and UpdateData check.
		/// </summary>
		private PatternInstanceElement m_PanelElement;

		/// <summary>
		/// Layout panel for the selected variant. UpdateLayout replaces it on each switch and keeps
		/// it at child index 0.
		/// </summary>
		private Control m_Tabs;

		/// <summary>
		/// Holds one item per layout type. Each item's Tag keeps that variant's detail element, so
		/// switching variants does not reread the XML.
		/// </summary>
		private TreeToolStripDropDownButton<PatternInstanceElement> m_DropDownButtonConfiguration;

		/// <summary>
		/// Name of the user setting that remembers the last selected layout type.
		/// </summary>
		private const string STENCIL_EDITOR_DEFAULT_LAYOUT = "StencilEditorDefaultLayout";

		public StencilLayoutEditor()
		{
			m_CommandManager = new InstanceEditorCommandManager<StencilLayoutEditor>(this);
			// Any status change of the command manager is reported to the container as a document
			// change.
			m_CommandManager.StatusChanged += m_CommandManager_StatusChanged;
			m_CommandManager.AfterCommand += CommandManager_AfterCommand;
			m_CommandDelegator = new CommandDelegator();
			m_CommandDelegator.AddCommand(CommandKeys.Core.Undo, ExecuteUndo, QueryExecuteUndo);
			m_CommandDelegator.AddCommand(CommandKeys.Core.Redo, ExecuteRedo, QueryExecuteRedo);
			m_DropDownButtonConfiguration = new TreeToolStripDropDownButton<PatternInstanceElement>();
			m_DropDownButtonConfiguration.Name = "Configuration";
			m_DropDownButtonConfiguration.NullText = Jalnora.Patterns.WorkWithDevices.Resources.Strings.CreatingLayout;
			m_DropDownButtonConfiguration.ItemClick += DropDownButtonConfiguration_ItemClick;
			ToolStrip toolStrip = new ToolStrip();
			toolStrip.Dock = DockStyle.Bottom;
			toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip.Items.Add(m_DropDownButtonConfiguration);
			Controls.Add(toolStrip);
		}

		private void m_CommandManager_StatusChanged(object sender, EventArgs e)
		{
			DocumentChanged(null);
		}

		/// <summary>
		/// After each command the panel is refreshed, so it shows the edited elements.
		/// </summary>
		private void CommandManager_AfterCommand(object sender, EventArgs<PatternInstanceElement> e)
		{
			((IEditorWithState)(object)m_Tabs).UpdateControl();
		}

		public override bool ReadOnly
		{
			get
			{
				return m_CommandManager.ReadOnly;
			}
			set
			{
				m_CommandManager.ReadOnly = value;
			}
		}

		/// <summary>
		/// Undo changes the element tree directly, so the panel is refreshed afterwards. Both
		/// handlers report the command as handled.
		/// </summary>
		private bool ExecuteUndo(CommandData commandData)
		{
			m_CommandManager.Undo();
			((IEditorWithState)(object)m_Tabs).UpdateControl();
			return true;
		}

		private bool ExecuteRedo(CommandData commandData)
		{
			m_CommandManager.Redo();
			((IEditorWithState)(object)m_Tabs).UpdateControl();
			return true;
		}

		/// <summary>
		/// Enables the command only while the command manager can undo. Returning true keeps
		/// QueryState from asking the base container.
		/// </summary>
		private bool QueryExecuteUndo(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(m_CommandManager.CanUndo());
			return true;
		}

		private bool QueryExecuteRedo(CommandData commandData, ref CommandStatus status)
		{
			status.Enable(m_CommandManager.CanRedo());
			return true;
		}

		protected override Control ActiveEditor
		{
			get
			{
				return m_Tabs;
			}
		}

		/// <summary>
		/// Every command runs inside a macro command, so all element changes it makes form one undo
		/// step. The finally block closes the macro even when a handler returns early or throws.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			m_CommandManager.BeginMacroCommand(string.Empty);
			try
			{
				if (m_CommandDelegator.Exec(cmdKey, cmdData))
				{
					return true;
				}
				return base.Exec(cmdKey, cmdData);
			}
			finally
			{
				m_CommandManager.EndMacroCommand();
			}
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (m_CommandDelegator.QueryState(cmdKey, commandData, ref status))
			{
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		public override IPosition CurrentPosition
		{
			get
			{
				// The position records the layout part and the text of the selected variant.
				return new StencilLayoutPosition(Object.Parts.Get<StencilLayoutPart>(), m_DropDownButtonConfiguration.Text);
			}
			set
			{
				if (value is StencilLayoutPosition)
				{
					StencilLayoutPosition stencilLayoutPosition = (StencilLayoutPosition)value;
					// Item texts are compared with a space prepended to the stored layout name,
					// matching the leading whitespace that SavePanelElement trims. Each matching
					// item is selected and the layout rebuilt.
					string obj = " " + stencilLayoutPosition.Layout;
					foreach (ToolStripItem dropDownItem in m_DropDownButtonConfiguration.DropDownItems)
					{
						if (dropDownItem.Text.Equals(obj))
						{
							m_DropDownButtonConfiguration.SelectItem(dropDownItem);
							UpdateLayout();
						}
					}
				}
				else
				{
					base.CurrentPosition = value;
				}
			}
		}

		public override void OnViewedChanged()
		{
			UpdateView();
		}

		protected override void LoadDocument(object data)
		{
			// Only XML-backed data is loaded; other data leaves the editor empty.
			if (data is IXmlDocumentRepresentation)
			{
				LoadPanelElements(Object, ((IXmlDocumentRepresentation)data).Document);
			}
		}

		/// <summary>
		/// Builds one detail element and one drop-down item per table under /Root/Controls.
		/// </summary>
		public void LoadPanelElements(KBObject kbObj, XmlDocument doc)
		{
			// A document whose root is not Root is replaced by an empty SD and Web pair.
			if (doc.DocumentElement.Name != "Root")
			{
				doc = new XmlDocument();
				doc.LoadXml("<Root><Controls><table layoutType=\"SD\"></table><table tableType=\"Responsive\" layoutType=\"Web\"></table></Controls></Root>");
			}
			XmlNodeList xmlNodeList = doc.SelectNodes("/Root/Controls/table");
			// A single table is tagged SD and cloned as Web. A document with one table therefore
			// yields two items with the same content.
			if (xmlNodeList.Count == 1)
			{
				XmlElement xmlElement = xmlNodeList.Item(0) as XmlElement;
				xmlElement.SetAttribute("layoutType", "SD");
				XmlElement xmlElement2 = xmlElement.Clone() as XmlElement;
				xmlElement2.SetAttribute("layoutType", "Web");
				xmlElement.ParentNode.AppendChild(xmlElement2);
				xmlNodeList = doc.SelectNodes("/Root/Controls/table");
			}
			// All tables are detached first because LoadPanelElement reads the first table it
			// finds. Each table is then attached alone while its element is built, and the last
			// loop restores all tables in their original order.
			XmlNode parentNode = xmlNodeList.Item(0).ParentNode;
			foreach (XmlElement item in xmlNodeList)
			{
				parentNode.RemoveChild(item);
			}
			string text = null;
			// Without a stored preference, the SD variant is selected.
			if (!ConfigurationHelper.TryGetUserSetting("StencilEditorDefaultLayout", out text))
			{
				text = "SD";
			}
			foreach (XmlElement item2 in xmlNodeList)
			{
				parentNode.AppendChild(item2);
				string attribute = item2.GetAttribute("layoutType");
				ToolStripMenuItem toolStripMenuItem = m_DropDownButtonConfiguration.AddItem(attribute, (Icon)null);
				PatternInstanceElement patternInstanceElement = LoadPanelElement(kbObj, doc);
				GxmlSerializer.RefreshStencils(patternInstanceElement);
				toolStripMenuItem.Tag = patternInstanceElement;
				parentNode.RemoveChild(item2);
				if (attribute.Equals(text))
				{
					m_DropDownButtonConfiguration.SelectItem(toolStripMenuItem);
				}
			}
			foreach (XmlElement item3 in xmlNodeList)
			{
				parentNode.AppendChild(item3);
			}
			UpdateLayout();
		}

		/// <summary>
		/// Builds a fresh pattern instance holding level, detail and layout elements, then
		/// deserializes the document's first table into the layout. It returns the detail element,
		/// whose PanelType is taken from the table's layoutType.
		/// </summary>
		public static PatternInstanceElement LoadPanelElement(KBObject kbObj, XmlDocument doc)
		{
			PatternInstanceElement patternInstanceElement = NewInstance(kbObj).PatternPart.RootElement.Children.AddNewElement("level");
			patternInstanceElement.Attributes.SetPropertyValue("name", "Level");
			patternInstanceElement.Attributes.SetPropertyValue("id", s_WebLayoutLevelId);
			PatternInstanceElement patternInstanceElement2 = patternInstanceElement.Children.AddNewElement("detail");
			PatternInstanceElement patternInstanceElement3 = patternInstanceElement2.Children.AddNewElement("layout");
			// If the new layout came with a default child, that child is removed. Its
			// specification is marked optional for the removal and set back to required
			// afterwards.
			if (patternInstanceElement3.Children.Count != 0)
			{
				PatternInstanceElement patternInstanceElement4 = patternInstanceElement3.Children.ToArray()[0];
				SpecificationChildElement childSpecification = patternInstanceElement4.ChildSpecification;
				childSpecification.Optional = true;
				patternInstanceElement3.Children.RemoveElement(patternInstanceElement4);
				if (childSpecification != null)
				{
					childSpecification.Optional = false;
				}
			}
			XmlElement xmlElement = doc.SelectSingleNode("/Root/Controls/table") as XmlElement;
			if (xmlElement != null)
			{
				// The table is named MainTable while loaded; SavePanelElement removes this
				// attribute again.
				xmlElement.SetAttribute("controlName", "MainTable");
			}
			GxmlSerializer.Deserialize(patternInstanceElement3, doc);
			patternInstanceElement2.Attributes.SilentSetPropertyValue("PanelType", xmlElement.GetAttribute("layoutType"));
			return patternInstanceElement2;
		}

		/// <summary>
		/// Replaces the panel with one for the selected variant. The old panel sits at child index
		/// 0, so RemoveAt(0) removes it. The command manager releases its instance before it is
		/// initialized with the new one.
		/// </summary>
		private void UpdateLayout()
		{
			if (m_Tabs != null)
			{
				UnregisterInnerEditor(m_Tabs);
				base.Controls.RemoveAt(0);
				m_CommandManager.ReleaseInstance();
			}
			m_PanelElement = (m_DropDownButtonConfiguration.Tag as PatternInstanceElement);
			PatternElementFactory factory = new PatternElementFactory(new InstanceEditorHelper(Viewed as IMultiFormEditor));
			ILayoutEditorConfiguration layoutEditorConfiguration;
			// Only the text Web selects the Web configuration; any other value gets the SD
			// configuration.
			if (m_DropDownButtonConfiguration.Text.Equals("Web"))
			{
				WebLayoutEditorConfiguration webLayoutEditorConfiguration = new WebLayoutEditorConfiguration();
				layoutEditorConfiguration = webLayoutEditorConfiguration;
			}
			else
			{
				SDLayoutEditorConfiguration sDLayoutEditorConfiguration = new SDLayoutEditorConfiguration();
				layoutEditorConfiguration = sDLayoutEditorConfiguration;
			}
			ILayoutEditorConfiguration configuration = layoutEditorConfiguration;
			m_Tabs = new LayoutMainPanel(this, configuration);
			m_Tabs.Dock = DockStyle.Fill;
			Controls.Add(m_Tabs);
			// Index 0 makes WinForms dock the bottom tool strip first, so the filling panel takes
			// the space left above it.
			Controls.SetChildIndex(m_Tabs, 0);
			RegisterInnerEditor(m_Tabs);
			m_CommandManager.Initialize(m_PanelElement.Instance);
			((IPatternFragmentLoader)(object)m_Tabs).Load(m_PanelElement.Children[0], factory);
		}

		private void DropDownButtonConfiguration_ItemClick(object sender, EventArgs e)
		{
			UpdateLayout();
		}

		private static PatternInstance NewInstance(KBObject kbObj)
		{
			// Every instance gets the same fixed Guid and is owned by the edited object.
			PatternInstance patternInstance = new PatternInstance(kbObj.Model, WorkWithDevicesPattern.Id);
			patternInstance.Guid = new Guid("83D42031-1A2D-42bd-961C-BCCB38A3035D");
			patternInstance.OwnerObject = kbObj;
			return patternInstance;
		}

		public override void UpdateData()
		{
			// Runs only once a layout is loaded and the viewed data is a StencilLayoutPart. The
			// screenshot is updated before the document is saved.
			if (m_PanelElement != null)
			{
				StencilLayoutPart stencilLayoutPart = Viewed.GetData() as StencilLayoutPart;
				if (stencilLayoutPart != null)
				{
					UpdateScreenshot(stencilLayoutPart);
					stencilLayoutPart.Document = SavePanelElement();
				}
			}
		}

		private void UpdateScreenshot(StencilLayoutPart slp)
		{
			// A screenshot whose data URI carries autogen=false is kept as it is.
			if (slp.Screenshot != null && slp.Screenshot.StartsWith("data:image/png;autogen=false;"))
			{
				return;
			}
			// Draws the innermost control of the panel.
			Control control = m_Tabs.Controls[0].Controls[0].Controls[0];
			Bitmap bitmap = new Bitmap(control.Size.Width, control.Size.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Size.Width, control.Size.Height));
			// Scales to 300 pixels high and keeps the aspect ratio with integer division. For
			// example, an 800 by 600 control gives a width of 300 * 800 / 600 = 400.
			int num = 300;
			int width = num * control.Size.Width / control.Size.Height;
			Bitmap bitmap2 = new Bitmap(bitmap, new Size(width, num));
			byte[] buffer = (byte[])new ImageConverter().ConvertTo(bitmap2, typeof(byte[]));
			slp.Screenshot = "data:image/png;base64," + Convert.ToBase64String(buffer);
		}

		private XmlDocument SavePanelElement()
		{
			// Serializes all variants' tables into one document.
			GxmlSerializer.TagAttributes(m_PanelElement);
			PatternInstanceElementCollection patternInstanceElementCollection = new PatternInstanceElementCollection();
			foreach (ToolStripItem dropDownItem in m_DropDownButtonConfiguration.DropDownItems)
			{
				PatternInstanceElement patternInstanceElement = (dropDownItem.Tag as PatternInstanceElement).SelectSingleElement("./layout/table");
				// Only tables with children are written. If every table is empty, the first item's
				// table is written, so the result still holds one table.
				if (patternInstanceElement.Children.Count != 0)
				{
					patternInstanceElementCollection.Add(patternInstanceElement);
				}
			}
			if (patternInstanceElementCollection.Count == 0)
			{
				PatternInstanceElement patternInstanceElement2 = (m_DropDownButtonConfiguration.DropDownItems[0].Tag as PatternInstanceElement).SelectSingleElement("./layout/table");
				patternInstanceElementCollection.Add(patternInstanceElement2);
			}
			XmlDocument xmlDocument = GxmlSerializer.Serialize(patternInstanceElementCollection);
			XmlNodeList xmlNodeList = xmlDocument.SelectNodes("/Root/Controls/table");
			// The enumerator is advanced once before the loop, so the n-th serialized table is
			// paired with the n-th drop-down item. That item's text, with leading whitespace
			// trimmed, becomes the table's layoutType.
			IEnumerator enumerator = m_DropDownButtonConfiguration.DropDownItems.GetEnumerator();
			if (enumerator != null)
			{
				enumerator.MoveNext();
			}
			foreach (XmlElement item in xmlNodeList)
			{
				XmlElement xmlElement = item;
				if (xmlElement != null)
				{
					// controlName was added on load, so it is removed before saving.
					xmlElement.RemoveAttribute("controlName");
				}
				// The Controls element and each table get the owner part's ignoreInDevelopment
				// value.
				string ignoreInDevelopmentString = m_PanelElement.Instance.OwnerObject.Parts.Get<StencilLayoutPart>().GetIgnoreInDevelopmentString();
				(item.ParentNode as XmlElement).SetAttribute("ignoreInDevelopment", ignoreInDevelopmentString);
				item.SetAttribute("ignoreInDevelopment", ignoreInDevelopmentString);
				item.SetAttribute("layoutType", (enumerator.Current as ToolStripItem)?.Text.TrimStart(new char[0]));
				if (enumerator != null)
				{
					enumerator.MoveNext();
				}
			}
			// The variant shown at save time becomes the default for the next load.
			ConfigurationHelper.SetUserSetting("StencilEditorDefaultLayout", m_DropDownButtonConfiguration.Text);
			return xmlDocument;
		}

		public override void UpdateView()
		{
			// Before a document is loaded, the base view update runs; afterwards only the panel is
			// refreshed.
			if (m_PanelElement == null)
			{
				base.UpdateView();
			}
			else
			{
				((IEditorWithState)(object)m_Tabs).UpdateControl();
			}
		}

		public override void Release()
		{
			base.Release();
			m_CommandManager.Release();
			// Only a CompositeLayoutTabs panel gets its own release.
			if (m_Tabs is CompositeLayoutTabs)
			{
				((CompositeLayoutTabs)(object)m_Tabs).Release();
			}
		}

		/// <summary>
		/// This method and the other IMultiFormEditor members forward to the viewed editor when it
		/// implements the interface. Otherwise they do nothing or return 0 or false.
		/// </summary>
		public int CreateForm(IMultiFormHandler handler)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				return multiFormEditor.CreateForm(handler);
			}
			return 0;
		}

		public void Select(int formId)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				multiFormEditor.Select(formId);
			}
		}

		public bool ControlNameExists(string lowercaseName, bool ignoreCurrent)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				return multiFormEditor.ControlNameExists(lowercaseName, ignoreCurrent);
			}
			return false;
		}

		public void SetAsRootForm()
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				multiFormEditor.SetAsRootForm();
			}
		}

		public void AddRootForm(IMultiFormHandler handler)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				multiFormEditor.AddRootForm(handler);
			}
		}

		public void ConvertTo(IMultiFormHandler handler)
		{
			IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
			if (multiFormEditor != null)
			{
				multiFormEditor.ConvertTo(handler);
			}
		}

		public bool IsRootForm
		{
			get
			{
				IMultiFormEditor multiFormEditor = Viewed as IMultiFormEditor;
				return multiFormEditor != null && multiFormEditor.IsRootForm;
			}
		}
	}
}
