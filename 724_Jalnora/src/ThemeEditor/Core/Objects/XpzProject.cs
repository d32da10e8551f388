/*
 * Keeps a project's name, path and dirty state in step with the properties of its current
 * knowledge base, in both directions. The setters write through to the knowledge base, and its
 * PropertyValueChanged event writes back through the same setters. m_Updating is raised around
 * each write so that the event caused by this object's own write is ignored rather than echoed
 * back. Assigning CurrentKB registers the Dirty definition, copies the name and path in, and only
 * then subscribes.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Windows.Forms;

namespace Jalnora.ThemeEditor.Core.Objects
{
	internal class XpzProject : IDescriptive
	{
		private const string DEFAULT_NAME = "NewProject";

		private string m_Name = DEFAULT_NAME;
		private KnowledgeBase m_CurrentKB;
		private string m_Path;
		private bool m_Dirty;
		/// <summary>
		/// True while this object is writing to the knowledge base properties; the change handler
		/// returns early during that time.
		/// </summary>
		private bool m_Updating;

		public XpzProject()
		{
		}

		private void Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (m_Updating == true)
				return;

			if (e.Name == ProjectPropertiesDefinitions.PropertiesNames.NAME)
				this.Name = (string)e.Value;
			else if (e.Name == ProjectPropertiesDefinitions.PropertiesNames.PATH)
				this.Path = (string)e.Value;
			else if (e.Name == ProjectPropertiesDefinitions.PropertiesNames.DIRTY)
				this.Dirty = (bool)e.Value;
		}

		[Browsable(false)]
		public KnowledgeBase CurrentKB
		{
			get
			{
				return m_CurrentKB;
			}
			set
			{
				// Unhooks the previous knowledge base so its later changes no longer reach this
				// project.
				if (m_CurrentKB != null)
					m_CurrentKB.Properties.PropertyValueChanged -= new PropertyValueChangedHandler(Properties_PropertyValueChanged);

				m_CurrentKB = value;

				if (m_CurrentKB != null)
				{
					m_Updating = true;

					ProjectPropertiesDefinitions.UpdateProjectProperties(m_CurrentKB);
					
					this.Name = m_CurrentKB.Name;
					this.Path = m_CurrentKB.Properties.GetPropertyValue<string>(ProjectPropertiesDefinitions.PropertiesNames.PATH);

					m_Updating = false;
					m_CurrentKB.Properties.PropertyValueChanged += new PropertyValueChangedHandler(Properties_PropertyValueChanged);
				}
			}
		}

		public string Name
		{
			get { return m_Name; }
			set
			{
				m_Updating = true;

				// A null or empty name falls back to "NewProject", so Name itself is never empty.
				if (string.IsNullOrEmpty(value) == true)
					m_Name = DEFAULT_NAME;
				else
					m_Name = value;

				if (this.CurrentKB != null)
				{
					this.CurrentKB.Properties.Name = m_Name;
					// Renaming clears OverwriteXPZ without raising a change event.
					this.CurrentKB.Properties.SilentSetPropertyValue(ProjectPropertiesDefinitions.PropertiesNames.OVERWRITE_XPZ, false);
				}

				m_Updating = false;
			}
		}

		public string Path
		{
			get { return m_Path; }
			set
			{
				m_Updating = true;
				m_Path = value;

				if (this.CurrentKB != null)
					this.CurrentKB.Properties.SetPropertyValue(ProjectPropertiesDefinitions.PropertiesNames.PATH, value);

				m_Updating = false;
			}
		}

		[Browsable(false)]
		public bool Dirty
		{
			get { return m_Dirty; }
			set
			{
				m_Updating = true;
				m_Dirty = value;

				if (this.CurrentKB != null)
				{
					this.CurrentKB.Properties.SetPropertyValue(ProjectPropertiesDefinitions.PropertiesNames.DIRTY, value);

					// Clearing the dirty flag silently sets OverwriteXPZ back to true.
					if (m_Dirty == false)
						this.CurrentKB.Properties.SilentSetPropertyValue(ProjectPropertiesDefinitions.PropertiesNames.OVERWRITE_XPZ, true);
				}

				m_Updating = false;
			}
		}

		public void SetFullFileName(string fileName)
		{
			string name = null;
			string path = null;

			// "C:\Themes\Blue.xpz" gives Path "C:\Themes" and Name "Blue". A null or empty file
			// name gives Name "NewProject" and a null Path.
			if (string.IsNullOrEmpty(fileName) == false)
			{
				path = System.IO.Path.GetDirectoryName(fileName);
				name = System.IO.Path.GetFileNameWithoutExtension(fileName);
			}

			this.Name = name;
			this.Path = path;
		}

		public string GetFullFileName()
		{
			// Because Name is never empty, this returns null only when Path is empty. Otherwise
			// "C:\Themes" and "Blue" give "C:\Themes\Blue.xpz".
			if (string.IsNullOrEmpty(this.Path) == false && string.IsNullOrEmpty(this.Name) == false)
				return System.IO.Path.Combine(this.Path, this.Name + ".xpz");

			return null;
		}

		[Browsable(false)]
		public string Type
		{
			get { return "Project Settings"; }
		}

		[Browsable(false)]
		public string Description
		{
			get { return this.Name; }
		}

		[Browsable(false)]
		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}
	}
}
