/*
 * Toolbox entries that, when dropped on a designer surface, ask the IDesignerHost to create one
 * layout component and seed it with the value the entry was built with: an action name, action
 * group name or section value in Tag, an insert command and factory, or a control info ID. Each
 * CreateComponentsCore returns an array holding exactly one component, even when more components
 * are created (a tab page, a group's table). The group and user control entries cast
 * host.RootComponent to RootForm and read its main table element. That element picks the table
 * type for a new group, and for a user control it chooses the web or the SD box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Patterns.WorkWithDevices;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ToolboxActionItem : ToolboxItem
	{
		private readonly string m_ActionName;
		public ToolboxActionItem(string actionName)
		{
			m_ActionName = actionName;
		}
		public string ActionName { get { return m_ActionName; } }
		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			ButtonControl result = (ButtonControl)host.CreateComponent(typeof(ButtonControl));
			// The action name reaches the button only through Tag, so whatever reads the dropped
			// button must interpret Tag as that name.
			result.Tag = m_ActionName;
			return new IComponent[] { result };
		}
	}

	public class ToolboxActionGroupItem : ToolboxItem
	{
		private readonly string m_ActionGroupName;
		public ToolboxActionGroupItem(string actionGroupName)
		{
			m_ActionGroupName = actionGroupName;
		}
		public string ActionGroupName { get { return m_ActionGroupName; } }
		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			ActionGroupBlockBox result = (ActionGroupBlockBox)host.CreateComponent(typeof(ActionGroupBlockBox));
			result.Tag = m_ActionGroupName;
			return new IComponent[] { result };
		}
	}

	public class ToolboxContentItem : ToolboxItem
	{
		private readonly string m_SectionValue;
		public ToolboxContentItem(string sectionValue)
		{
			m_SectionValue = sectionValue;
		}
		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			OneContentBox result = (OneContentBox)host.CreateComponent(typeof(OneContentBox));
			// The section value is passed on the same way, through Tag on the content box.
			result.Tag = m_SectionValue;
			return new IComponent[] { result };
		}
	}

	public class ToolboxTabItem : ToolboxItem
	{
		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			Tab result = (Tab)host.CreateComponent(typeof(Tab));
			// The tab gets the host as its ControlFactory, and the host also creates one TabPage
			// that is added, so a dropped tab starts with a single page.
			result.ControlFactory = host;
			System.Windows.Forms.TabPage page = (System.Windows.Forms.TabPage)host.CreateComponent(typeof(System.Windows.Forms.TabPage));
			result.TabPages.Add(page);
			return new IComponent[] { result };
		}
	}

	public class ToolboxNewItem : ToolboxItem
	{
		private readonly PatternCustomCommand m_InsertCommand;
		private readonly ILayoutItemFactory m_Factory;

		public ToolboxNewItem(PatternCustomCommand insertCommand)
		{
			m_InsertCommand = insertCommand;
		}

		public ToolboxNewItem(ILayoutItemFactory factory)
		{
			// This constructor fixes the command to LayoutInsertFactoryItem; the other constructor
			// leaves m_Factory null, and that null is what NewItemBox receives as Factory.
			m_InsertCommand = PatternCustomCommand.LayoutInsertFactoryItem;
			m_Factory = factory;
		}

		public PatternCustomCommand InsertCommand { get { return m_InsertCommand; } }

		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			NewItemBox result = (NewItemBox)host.CreateComponent(typeof(NewItemBox));
			result.InsertCommand = m_InsertCommand;
			result.Factory = m_Factory;
			return new IComponent[] { result };
		}
	}

	public class ToolboxGroupItem : ToolboxItem
	{
		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			Group group = (Group)host.CreateComponent(typeof(Group));
			// Casting to RootForm throws if the host's root component is another type; the main
			// table's element feeds Table.GetDefaultType.
			PatternInstanceElement mainElement = ((RootForm)host.RootComponent).MainTable.Element;		
			// The 'as' cast leaves MainTable null if the created component does not implement
			// ILayoutTable.
			group.MainTable = host.CreateComponent(Table.GetDefaultType(mainElement)) as ILayoutTable;
			return new IComponent[] { group };
		}
	}

	public class ToolboxUserControlItem : ToolboxItem
	{
		private readonly int m_Type;
		private readonly List<string> m_Platforms;
		public ToolboxUserControlItem(int controlInfoID, List<string> platforms)
		{
			m_Type = controlInfoID;
			m_Platforms = platforms;
		}

		public int UserControlType { get { return m_Type; } }
		public List<string> Platforms { get { return m_Platforms; } }

		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			PatternInstanceElement element = ((RootForm)host.RootComponent).MainTable.Element;

			UserControlBox result;

			int controlInfoID = m_Type;
			// An ID of 0 means no control was fixed at construction, so the user picks a single
			// user control object from a dialog.
			if (controlInfoID == 0)
			{
				SelectObjectOptions options = new SelectObjectOptions();
				options.MultipleSelection = false;
				options.ObjectTypes.Add(KBObjectDescriptor.Get(Genexus.Common.ObjClass.UserControl));
				options.Filters.Add(
					delegate(IKBObject kbObj)
					{
						UserControl uc = kbObj as UserControl;
						if (uc == null)
							uc = (kbObj as KBObjectSurrogate)?.Object as UserControl;

						// Returns true only for a user control, direct or reached through a
						// surrogate, whose IsSdSupported is false; for any other object the
						// null-conditional gives null, which is not equal to false.
						return (uc?.IsSdSupported() == false);
					});

				KBObject userControlObject = UIServices.SelectObjectDialog.SelectObject(options);
				controlInfoID = CalroRaServices.UserControlsManager.GetDefinition(UIServices.KB.CurrentModel, userControlObject.QualifiedNameString).ControlInfoId;
			}

			// A web layout element gets a WebUserControlBox, otherwise an SDUserControlBox; both
			// are handled through the UserControlBox base.
			if (WebLayoutHandler.IsWebLayout(element))
				result = (WebUserControlBox)host.CreateComponent(typeof(WebUserControlBox));
			else
				result = (SDUserControlBox)host.CreateComponent(typeof(SDUserControlBox));

			result.InitWithHost(host, controlInfoID);

			return new IComponent[] { result };
		}
	}

	public class ToolboxSearchItem : ToolboxItem
	{
		protected override IComponent[] CreateComponentsCore(IDesignerHost host)
		{
			IComponent newControl = (IComponent)host.CreateComponent(typeof(SearchControl));

			return new IComponent[] { newControl };
		}
	}
}
