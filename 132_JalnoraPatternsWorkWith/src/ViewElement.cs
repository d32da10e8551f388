/*
 * Models a view under a LevelElement: caption, description, several behaviour settings,
 * parameters, optional fixed data and a set of tabs. LoadFrom reads these from a "View"
 * PatternInstanceElement node and SaveTo writes them back. Each scalar setting is paired with a
 * default flag, so only values that were set explicitly become attributes. GetElement follows path
 * segments into parameters, fixed data or tabs, and Clone builds a detached copy by cloning each
 * child. Through IWorkWithComponent, the view gets its object name from the owning instance's
 * settings.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using System.Globalization;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;

namespace Jalnora.Patterns.WorkWith
{
	public class ViewElement : IWorkWithComponent, IWorkWithInstanceElement
	{
		#region private members
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		private string m_Caption;
		/// <summary>
		/// Each Is...Default flag is paired with the field before it: it is true after Initialize,
		/// cleared by the matching setter and taken from the node by LoadFrom. SaveTo writes the
		/// paired value only when its flag is false.
		/// </summary>
		private bool m_IsCaptionDefault;
		private string m_Description;
		private bool m_IsDescriptionDefault;
		private bool m_BackToSelection;
		private bool m_IsBackToSelectionDefault;
		private string m_MasterPage;
		private bool m_IsMasterPageDefault;
		private bool m_UseAsSearchViewer;
		private bool m_IsUseAsSearchViewerDefault;
		private string m_CustomStartEventCode;
		private bool m_IsCustomStartEventCodeDefault;
		ParametersElement m_Parameters;
		/// <summary>
		/// Optional; null means the view has no fixed data and SaveTo adds no "fixedData" node.
		/// </summary>
		FixedDataElement m_FixedData;
		TabsElement m_Tabs;
		/// <summary>
		/// Typed as LevelElement; Instance reaches the owning WorkWithInstance through it.
		/// </summary>
		LevelElement m_Parent;
		private string m_InternalPath;

		#endregion

		#region Interface implementation

		#region IWorkWithComponent Members

		ComponentType IWorkWithComponent.ComponentType
		{
			// Reported as ComponentType.Unknown through the explicit interface member.
			get { return ComponentType.Unknown; }
		}

		public string ObjectName
		{
			// Name resolution is left to the instance settings, so the view must be attached to a
			// level that leads to an instance.
			get { return Instance.Settings.Objects.ViewName(this); }
		}

		#endregion IWorkWithComponent Members

		#region Additional Members

		public bool HasConditionalTabs()
		{
			// Returns true at the first tab whose IsConditional is true; with no tabs, or none
			// conditional, the loop ends and false is returned.
			foreach( TabElement tabElement in Tabs )
			{
				if( tabElement.IsConditional() )
				{
					return true;
				}
			}

			return false;
		}

		#endregion

		#endregion Interface implementation

		#region Constructors
		/// <summary>
		/// Creates an instance of the View class.
		/// </summary>
		public ViewElement()
		{
			Initialize();
		}
	
		/// <summary>
		/// Initializes the View object.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Caption = "";
			m_IsCaptionDefault = true;
			m_Description = "";
			m_IsDescriptionDefault = true;
			// BackToSelection and UseAsSearchViewer start as true, the text settings as empty and
			// MasterPage as the "<default>" marker; all flags start as default.
			m_BackToSelection = true;
			m_IsBackToSelectionDefault = true;
			m_MasterPage = MasterPageValue.Default;
			m_IsMasterPageDefault = true;
			m_UseAsSearchViewer = true;
			m_IsUseAsSearchViewerDefault = true;
			m_CustomStartEventCode = "";
			m_IsCustomStartEventCodeDefault = true;

			// Parameters and Tabs are recreated on every Initialize, with this view as parent and
			// element names "parameters" and "tabs"; FixedData starts as null.
			m_Parameters = new ParametersElement();
			m_Parameters.Parent = this;
			m_Parameters.ElementName = "parameters"; 
			m_FixedData = null;

			m_Tabs = new TabsElement();
			m_Tabs.Parent = this;
			m_Tabs.ElementName = "tabs";
		}

		#endregion
	
		#region Properties

		/// <summary>
		///	The object that this element belongs to.
		/// </summary>
		public WorkWithInstance Instance
		{
			// Casts the parent to IWorkWithInstanceElement to read its Instance, so Parent must be
			// set first.
			get { return ((IWorkWithInstanceElement)Parent).Instance; }
		}

		/// <summary>
		///	The parent element.
		/// </summary>
		public LevelElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		#endregion Properties
	
		#region Methods

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public string Caption
		{
			get { return m_Caption; }
			// Assigning any value, including the current one, marks the caption as explicitly set;
			// the other settings below follow the same rule.
			set { m_Caption = value; m_IsCaptionDefault = false; }
		}

		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; m_IsDescriptionDefault = false; }
		}

		public bool BackToSelection
		{
			get { return m_BackToSelection; }
			set { m_BackToSelection = value; m_IsBackToSelectionDefault = false; }
		}

		public string MasterPage
		{
			get { return m_MasterPage; }
			set { m_MasterPage = value; m_IsMasterPageDefault = false; }
		}

		public bool UseAsSearchViewer
		{
			get { return m_UseAsSearchViewer; }
			set { m_UseAsSearchViewer = value; m_IsUseAsSearchViewerDefault = false; }
		}

		public string CustomStartEventCode
		{
			get { return m_CustomStartEventCode; }
			set { m_CustomStartEventCode = value; m_IsCustomStartEventCodeDefault = false; }
		}

		/// <summary>
		/// Marker strings for MasterPage; Initialize starts with Default.
		/// </summary>
		public static class MasterPageValue
		{
			public const string Default = "<default>";
			public const string None = "<none>";
		}

		public ParametersElement Parameters
		{
			get { return m_Parameters; }
		}

		public FixedDataElement FixedData
		{
			get { return m_FixedData; }
			set
			{
				m_FixedData = value;
				// Null detaches the fixed data; a non-null value gets this view as its Parent,
				// including fixed data taken from another view.
				if( m_FixedData != null )
				{
					m_FixedData.Parent = this;
				}
			}
		}

		public TabsElement Tabs
		{
			get { return m_Tabs; }
		}

		public ParameterElement AddParameter()
		{
			ParameterElement parameterElement = new ParameterElement();
			m_Parameters.Add(parameterElement);

			return parameterElement;
		}

		public ParameterElement AddParameter(string name)
		{
			ParameterElement parameterElement = new ParameterElement(name);
			m_Parameters.Add(parameterElement);

			return parameterElement;
		}

		public ParameterElement FindParameter(string name)
		{
			return Parameters.Find(parameterElement => parameterElement.Name == name);
		}

		public TabElement AddTab()
		{
			TabElement tabElement = new TabElement();
			m_Tabs.Add(tabElement);

			return tabElement;
		}

		public TabElement AddTab(string code)
		{
			TabElement tabElement = new TabElement(code);
			m_Tabs.Add(tabElement);

			return tabElement;
		}

		public TabElement FindTab(string code)
		{
			// Matches tabs on exact Code equality using string ==.
			return Tabs.Find(tabElement => tabElement.Code == code);
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			
			if( element == null )
				throw new ArgumentNullException("element");

			if( element.Type != "View" )
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "View"));

			// Runs after the type check, so loading discards all earlier state, including
			// parameters, fixed data and tabs.
			Initialize();

			m_ElementName = element.Name;
			m_Caption = element.Attributes.GetPropertyValue<string>("caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			// Boolean settings are read with GetPropertyValue<bool>, and their default flags come
			// from the node in the same way as the string settings.
			m_BackToSelection = element.Attributes.GetPropertyValue<bool>("backToSelection");
			m_IsBackToSelectionDefault = element.Attributes.IsPropertyDefault("backToSelection");
			m_MasterPage = element.Attributes.GetPropertyValue<string>("masterPage");
			m_IsMasterPageDefault = element.Attributes.IsPropertyDefault("masterPage");
			m_UseAsSearchViewer = element.Attributes.GetPropertyValue<bool>("useAsSearchViewer");
			m_IsUseAsSearchViewerDefault = element.Attributes.IsPropertyDefault("useAsSearchViewer");
			m_CustomStartEventCode = element.Attributes.GetPropertyValue<string>("customStartEventCode");
			m_IsCustomStartEventCodeDefault = element.Attributes.IsPropertyDefault("customStartEventCode");
			foreach( PatternInstanceElement elem in element.Children )
			{
				// Children are handled by name and unknown names are ignored; if several
				// "fixedData" children occur, each one replaces the previous one through the
				// FixedData setter, so the last one wins.
				switch( elem.Name )
				{
				case "parameters":
					foreach( PatternInstanceElement parameterElement in elem.Children )
					{
						ParameterElement parameter = new ParameterElement();
						parameter.LoadFrom(parameterElement);
						this.Parameters.Add(parameter);
					}
					break;
				case "fixedData":
					{
						FixedDataElement fixeddata = new FixedDataElement();
						fixeddata.LoadFrom(elem);
						// Assigning through the property makes this view the parent of the loaded
						// fixed data.
						this.FixedData = fixeddata;
					}
					break;
				case "tabs":
					foreach( PatternInstanceElement tabElement in elem.Children )
					{
						TabElement tab = new TabElement();
						tab.LoadFrom(tabElement);
						this.Tabs.Add(tab);
					}
					break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if( element == null )
				throw new ArgumentNullException("element");
			if( element.Type != "View" )
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "View"));

			// The target node is reset first, so saving replaces its previous content.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties from SetPropertyValue are written first, with only null values
			// skipped.
			foreach( KeyValuePair<string, object> kvp in m_XProperties )
			{
				this.SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			this.SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
			this.SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			this.SaveAttribute(element, "backToSelection", m_BackToSelection, m_IsBackToSelectionDefault);
			this.SaveAttribute(element, "masterPage", m_MasterPage, m_IsMasterPageDefault);
			this.SaveAttribute(element, "useAsSearchViewer", m_UseAsSearchViewer, m_IsUseAsSearchViewerDefault);
			this.SaveAttribute(element, "customStartEventCode", m_CustomStartEventCode, m_IsCustomStartEventCodeDefault);

			if( m_Parameters != null )
			{
				foreach( ParameterElement parameter in this.Parameters )
				{
					// Parameters and tabs go under the node's "parameters" and "tabs" children as
					// new "parameter" and "tab" nodes, in collection order; fixed data is added as
					// a direct "fixedData" child.
					PatternInstanceElement newElement = element.Children["parameters"].Children.AddNewElement("parameter");
					parameter.SaveTo(newElement);
				}
			}

			if( m_FixedData != null )
			{
				PatternInstanceElement newElement = element.Children.AddNewElement("fixedData");
				m_FixedData.SaveTo(newElement);
			}

			if( m_Tabs != null )
			{
				foreach( TabElement tab in this.Tabs )
				{
					PatternInstanceElement newElement = element.Children["tabs"].Children.AddNewElement("tab");
					tab.SaveTo(newElement);
				}
			}

			// The internal path is taken from the node after writing, and the serializing marker
			// is cleared last.
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Writes only explicitly set, non-null values: a fresh view that only had Caption
			// assigned saves a single "caption" attribute plus its children.
			if( !isAttDefault && attValue != null )
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		public ViewElement Clone()
		{
			// Every setting is copied through its setter, which clears the matching default flag
			// on the copy. Parameters and tabs are cloned one by one, and fixed data only when
			// present; the copy has no parent.
			ViewElement clone = new ViewElement();

			clone.Caption = this.Caption;
			clone.Description = this.Description;
			clone.BackToSelection = this.BackToSelection;
			clone.MasterPage = this.MasterPage;
			clone.UseAsSearchViewer = this.UseAsSearchViewer;
			clone.CustomStartEventCode = this.CustomStartEventCode;
			foreach( ParameterElement param in this.Parameters )
			{
				clone.Parameters.Add(param.Clone());
			}
			if( this.FixedData != null )
			{
				clone.FixedData = this.FixedData.Clone();
			}
			foreach( TabElement tab in this.Tabs )
			{
				clone.Tabs.Add(tab.Clone());
			}

			return clone;
		}
		#region IWorkWithInstanceElement Members

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion


		#endregion
		#region instance retrieve methods
		/// <summary>
		/// Consumes segments from the front of path, so the caller's list is modified. An empty
		/// path returns this view. "parameters" and "tabs" return their collection when nothing
		/// follows; otherwise the next segment must be "parameter" or "tab", and its index selects
		/// the child that resolves the rest. An out-of-range index returns null and a wrong child
		/// name throws. "fixedData" ignores the parsed index and returns null when no fixed data is
		/// set. Any other name throws PatternInstanceException.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if( path.Count == 0 )
				return this;

			string name;
			int index;
			WorkWithInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);

			switch( name )
			{
			case "parameters":
				if( path.Count == 0 )
				{
					return Parameters;
				}
				else
				{
					string childName;
					int childIndex;
					WorkWithInstance.ParseChildPath(path[0], out childName, out childIndex);

					if( childName != "parameter" )
						throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name + "/" + childName, this.GetType()));
					path.RemoveAt(0);

					if( this.Parameters != null && childIndex >= 0 && childIndex < Parameters.Count )
					{
						return Parameters[childIndex].GetElement(path);
					}
					else
					{
						return null;
					}
				}
			case "fixedData":
				if( FixedData != null )
				{
					return FixedData.GetElement(path);
				}
				else
				{
					return null;
				}
			case "tabs":
				if( path.Count == 0 )
				{
					return Tabs;
				}
				else
				{
					string childName;
					int childIndex;
					WorkWithInstance.ParseChildPath(path[0], out childName, out childIndex);

					if( childName != "tab" )
						throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name + "/" + childName, this.GetType()));
					path.RemoveAt(0);

					if( this.Tabs != null && childIndex >= 0 && childIndex < Tabs.Count )
					{
						return Tabs[childIndex].GetElement(path);
					}
					else
					{
						return null;
					}
				}
			}

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}
		#endregion



		public override string ToString()
		{
			// Display text uses Description, not Caption: a view described as "All orders" shows
			// as "View (All orders)".
			return string.Format(CultureInfo.CurrentCulture, "View ({0})", Description);
		}
	}
}
