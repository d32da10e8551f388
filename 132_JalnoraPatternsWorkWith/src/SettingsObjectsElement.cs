/*
 * Holds the naming settings of a WorkWith pattern instance's "Objects" element. These are format
 * strings such as "WW<Object>", in which the <Object> marker is replaced by a concrete name to
 * derive generated object names. The run-time methods turn a selection, view, tab or grid object
 * into a name by filling a format with the owner's name, and the SDT names are built on top of
 * those. Storage follows a default-flag scheme: Initialize sets defaults, setters clear flags, and
 * LoadFrom and SaveTo move values and flags between this object and a PatternInstanceElement of
 * type "Objects".
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Patterns.WorkWith.Resources;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsObjectsElement : IWorkWithSettingsElement
	{
		#region Variables

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		
		string m_View;
		bool m_IsViewDefault;

		string m_Selection;
		bool m_IsSelectionDefault;

		string m_Tabular;
		bool m_IsTabularDefault;

		string m_Export;
		bool m_IsExportDefault;

		WorkWithSettings m_Parent;
		string m_InternalPath;

		#endregion
		#region Properties (Run time only)

        /// <summary>
        /// Fills the Selection format with the name of the selection's parent. With the default
        /// "WW&lt;Object&gt;" and a parent named Customer, the result is "WWCustomer".
        /// </summary>
        public string SelectionName(SelectionElement selection)
        {
            return ObjectName(this.Selection, selection.Parent.Name);
        }

        /// <summary>
        /// Same as SelectionName but uses the View format, so the default gives "ViewCustomer" for
        /// a parent named Customer.
        /// </summary>
        public string ViewName(ViewElement view)
        {
            return ObjectName(this.View, view.Parent.Name);
        }

        /// <summary>
        /// Tab names ignore the format strings and come straight from the tab's Wcname.
        /// </summary>
        public string TabName(TabElement tab)
        {
            return tab.Wcname;
        }

        /// <summary>
        /// Fills the Export format with the grid object's name. For a selection of Customer with
        /// default formats this is "ExportWWCustomer".
        /// </summary>
        public string ExportProcedureName(IGridObject gridObject)
        {
            return ObjectName(this.Export, GridObjectName(gridObject));
        }

        /// <summary>
        /// Appends "SDT" to the grid object name, for example "WWCustomerSDT".
        /// </summary>
        public string GridSdtName(IGridObject gridObject)
        {
            return GridObjectName(gridObject) + "SDT";
        }

        /// <summary>
        /// Uses the SDT name twice through the {0} placeholder, so "WWCustomerSDT" becomes
        /// "WWCustomerSDT.WWCustomerSDTItem".
        /// </summary>
        public string GridSdtItemName(IGridObject gridObject)
        {
            string sdt = GridSdtName(gridObject);
            return string.Format("{0}.{0}Item", sdt);
        }


        /// <summary>
        /// Only tabs and selections are handled as grid objects. Any other implementation throws
        /// PatternApplicationException with its type name, and a null argument ends in a
        /// NullReferenceException at GetType.
        /// </summary>
        string GridObjectName(IGridObject gridObject)
        {
            if (gridObject is TabElement)
                return TabName((TabElement)gridObject);
            else if (gridObject is SelectionElement)
                return SelectionName((SelectionElement)gridObject);
            else
                throw new PatternApplicationException(Messages.FormatUnexpectedGridObjectType(gridObject.GetType().FullName));
        }

        /// <summary>
        /// Replaces every occurrence of &lt;Object&gt; in the format with obj, and returns a format
        /// without the marker unchanged. A null or empty format throws ArgumentNullException.
        /// </summary>
        internal string ObjectName(string formatStr, string obj)
        {
            if (string.IsNullOrEmpty(formatStr))
                throw new ArgumentNullException("formatStr");
            else
                return formatStr.Replace("<Object>", obj);
        }

        #endregion
		#region Construction and Properties

		public SettingsObjectsElement()
		{
			this.Initialize();
		}

		/// <summary>
		/// Initializes this instance to it's default values.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			// Every default contains the <Object> marker that ObjectName replaces.
			m_View = "View<Object>";
			m_IsViewDefault = true;

			m_Selection = "WW<Object>";
			m_IsSelectionDefault = true;

			m_Tabular = "<Object>General";
			m_IsTabularDefault = true;

			m_Export = "Export<Object>";
			m_IsExportDefault = true;
		}

		public WorkWithSettings Settings
		{
			get
			{
				return ((IWorkWithSettingsElement)this.Parent).Settings;
			}
		}

		public WorkWithSettings Parent
		{
			get
			{
				return m_Parent;
			}
			internal set
			{
				m_Parent = value;
			}
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
		{
			get
			{
				return this.Parent;
			}
		}

		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#region Properties

        /// <summary>
        /// Setters clear the default flag, so SaveTo writes the value even when it equals the
        /// default.
        /// </summary>
        public string View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
                m_IsViewDefault = false;
            }
        }

        public string Selection
        {
            get
            {
                return m_Selection;
            }
            set
            {
                m_Selection = value;
                m_IsSelectionDefault = false;
            }
        }

        public string Tabular
        {
            get
            {
                return m_Tabular;
            }
            set
            {
                m_Tabular = value;
                m_IsTabularDefault = false;
            }
        }

        public string Export
        {
            get
            {
                return m_Export;
            }
            set
            {
                m_Export = value;
                m_IsExportDefault = false;
            }
        }

        public string InternalPath
		{
			get
			{
				return m_InternalPath;
			}
			internal set
			{
				m_InternalPath = value;
			}
		}

        #endregion
		#region Methods

		/// <summary>
		/// Replaces all state with the contents of an "Objects" element; other types throw
		/// PatternInstanceException. Initialize runs first, so extra properties are emptied and are
		/// not read back.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;

			if(element == null)
			{
				throw new ArgumentNullException("element");
			}

			if(element.Type != "Objects")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Objects"));
			}
			this.Initialize();
            m_ElementName = element.Name;

			m_View = element.Attributes.GetPropertyValue<string>("View");
			m_IsViewDefault = element.Attributes.IsPropertyDefault("View");

			m_Selection = element.Attributes.GetPropertyValue<string>("Selection");
			m_IsSelectionDefault = element.Attributes.IsPropertyDefault("Selection");

			m_Tabular = element.Attributes.GetPropertyValue<string>("Tabular");
			m_IsTabularDefault = element.Attributes.IsPropertyDefault("Tabular");

			m_Export = element.Attributes.GetPropertyValue<string>("Export");
			m_IsExportDefault = element.Attributes.IsPropertyDefault("Export");
		}

		/// <summary>
		/// Clears the element, then writes the extra properties followed by each non-default,
		/// non-null format string. The serializing flag stays set while these writes run.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if(element == null)
			{
				throw new ArgumentNullException("element");
			}

			if(element.Type != "Objects")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Objects"));
			}
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach(KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}

			SaveAttribute(element, "View", m_View, m_IsViewDefault);
			SaveAttribute(element, "Selection", m_Selection, m_IsSelectionDefault);
			SaveAttribute(element, "Tabular", m_Tabular, m_IsTabularDefault);
			SaveAttribute(element, "Export", m_Export, m_IsExportDefault);
            this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Skips values still at their default and values that are null.
		/// </summary>
		void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if(!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies the four format strings through their setters, so every flag in the copy reads
		/// non-default. Extra properties, Parent and InternalPath are not copied.
		/// </summary>
		public SettingsObjectsElement Clone()
		{
			SettingsObjectsElement result = new SettingsObjectsElement();
			result.View = this.View;
			result.Selection = this.Selection;
			result.Tabular = this.Tabular;
			result.Export = this.Export;
			return result;
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// An empty path returns this object. This element has no children, so any further segment
		/// throws PatternInstanceException.
		/// </summary>
		internal object GetElement(System.Collections.Generic.List<string> path)
		{
			if (path.Count == 0)
				return this;

			string elementName = path[0];


			throw new PatternInstanceException("Child '" + elementName + "' not found in '" + this.GetType().ToString() + "'.");
		}

		#endregion
		#region Overriden members

		/// <summary>
		/// Returns the element type name that LoadFrom and SaveTo check.
		/// </summary>
		public override string ToString()
		{
			return "Objects";
		}

		#endregion
		#endregion

	}
}
