/*
 * Supplies an editor surface for a fixed set of named containers. The constructor parses the
 * container names from a comma-separated string, and callers hand in one control per index through
 * SetContainer. LayoutContainers then attaches those controls to a table panel that is created on
 * first use. That panel forwards its table-container interface to the owner given at construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Parts.WebForm;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.Patterns;
using Jalnora.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class SDRender : IUserControlSDContainerEditorRender, IUserControlSDEditorRender
	{
		private const int MARGIN_TOP = 30;
		private const int MARGIN_LR = 10;
		private const int MARGIN_BOT = 10;

		private readonly ILayoutMultipleTableContainer m_Owner;
		private TableLayoutPanel m_control;
		Dictionary<int, Control> m_containers = new Dictionary<int, Control>();
		
		private List<string> m_Sections = new List<string>();

		public SDRender(String sections, ILayoutMultipleTableContainer owner)
		{
			// Every "Container:" occurrence is removed before splitting, so
			// "Container:Header,Container:Body" yields "Header" and "Body"; ContainerCount and
			// GetContainerName read this list, and an index outside it throws from the list
			// indexer.
			m_Sections = new List<string>(sections.Replace("Container:", "").Split(','));
			m_Owner = owner;
		}

		public Control Control
		{
			get
			{
				// The panel is created on first access only, and every later call, including those
				// inside LayoutContainers, returns the same instance.
				if (m_control == null)
				{
					m_control = new UserControlTableLayoutPanel(m_Owner);

                    m_control.Height = 100;
                    m_control.Width = 100;
                    m_control.AutoSize = true;
                    m_control.Dock = DockStyle.Fill;
                    m_control.BackColor = Color.Aqua;
                }
				
				return m_control;
			}
		}

        public string GetContainerName(int index)
        {
            return m_Sections[index];
        }

		public void SetProperties(PropertiesObject properties)
		{
		}

		public int ContainerCount
		{
			get { return m_Sections.Count; }
		}

		public void SetContainer(int index, Control control)
		{
			// Assigning by index replaces any control stored earlier for that index; the control
			// is not attached to the panel until LayoutContainers runs.
			m_containers[index] = control;
		}

		public void LayoutContainers()
		{
			// Layout is suspended while children are added so that resuming performs a single
			// pass; the Contains check keeps repeated calls from adding a control twice.
			Control.SuspendLayout();

			foreach (Control c in m_containers.Values)
			{
				if (!Control.Controls.Contains(c))
				{
					Control.Controls.Add(c);
				}
			}
			Control.ResumeLayout(true);
		}

		/// <summary>
		/// Each interface member delegates to the owner, so code that finds this panel as a
		/// container reaches the owner's tables.
		/// </summary>
		private class UserControlTableLayoutPanel : TableLayoutPanel, ILayoutMultipleTableContainer
		{
			private readonly ILayoutMultipleTableContainer m_Owner;
            public UserControlTableLayoutPanel(ILayoutMultipleTableContainer owner)
			{
				m_Owner = owner;
			}

			#region ILayoutMultipleTableContainer Members

			public IEnumerable<ILayoutTable> Tables
			{
				get { return m_Owner.Tables; }
			}

			public ILayoutTable GetTableForChildrenElement(PatternInstanceElement element)
			{
				return m_Owner.GetTableForChildrenElement(element);
			}

			public void InitializeElement(int tableIndex, PatternInstanceElement containerElement)
			{
				m_Owner.InitializeElement(tableIndex, containerElement);
			}

			public void SetTableForChildrenElement(ILayoutTable table, PatternInstanceElement element)
			{
				m_Owner.SetTableForChildrenElement(table, element);
			}

			#endregion
		}
	}
}
