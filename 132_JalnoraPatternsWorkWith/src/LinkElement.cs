/*
 * Holds a link target, made of a web panel name and an ordered list of parameters, as an element
 * of a work-with pattern instance, and converts it to and from a PatternInstanceElement node of
 * type "Link". LoadFrom reads the "webpanel" attribute and the "parameters" child. SaveTo writes
 * them back, with a default flag that keeps an untouched web panel from being written. GetElement
 * walks a list of path segments down into the parameter tree, and LinkExpression renders the web
 * panel and parameters as call text.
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
	public class LinkElement: IWorkWithInstanceElement
	{
		#region private members

		protected string m_ElementName;
		/// <summary>
		/// Extra named values set through SetPropertyValue; SaveTo writes each non-null one as an
		/// attribute before the fixed "webpanel" attribute, without any default check.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Webpanel;
		/// <summary>
		/// Stays true until Webpanel is assigned or is loaded from a node where it is not default;
		/// while true, SaveTo skips the "webpanel" attribute.
		/// </summary>
		private bool m_IsWebpanelDefault;
		ParametersElement m_Parameters;
		IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;

		#endregion

		#region Interface implementation

		#region Additional Members

		public string LinkExpression
		{
			get
			{
				// An empty web panel gives an empty expression; with web panel "Home" the result
				// is "Home.Link(" followed by whatever Parameters.List() returns and then ")".
				if( this.Webpanel != string.Empty )
					return string.Format("{0}.Link({1})", Webpanel, Parameters.List());
				else
					return string.Empty;
			}
		}

		#endregion

		#endregion Interface implementation

		#region Constructors
		/// <summary>
		/// Creates an instance of the Link class.
		/// </summary>
		public LinkElement()
		{
			Initialize();
		}
	
		/// <summary>
		/// Initializes the Link object.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Webpanel = "";
			m_IsWebpanelDefault = true;

			// The parameters collection is rebuilt on every Initialize, so LoadFrom's call to
			// Initialize drops parameters added earlier; the new collection is parented to this
			// link under the element name "parameters".
			m_Parameters = new ParametersElement();
			m_Parameters.Parent = this;
			m_Parameters.ElementName = "parameters";
		}
		#endregion
	

		#region Properties

		/// <summary>
		///	The object that this element belongs to.
		/// </summary>
		public WorkWithInstance Instance
		{
			// Delegates to the parent, so Parent must be set before this is read.
			get { return Parent.Instance; }
		}

		/// <summary>
		///	The parent element.
		/// </summary>
		public IWorkWithInstanceElement Parent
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
		
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion Properties
	
		#region Methods

		public string Webpanel
		{
			get { return m_Webpanel; }
			// Any assignment, even of the empty string, clears the default flag so that SaveTo
			// writes the value.
			set { m_Webpanel = value; m_IsWebpanelDefault = false; }
		}

		public ParametersElement Parameters
		{
			get { return m_Parameters; }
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
			// Matches on exact Name equality using string ==, which is ordinal and case-sensitive.
			return Parameters.Find(parameterElement => parameterElement.Name == name);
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
			if( element.Type != "Link" )
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Link"));

			// Runs after the type check and resets all state before the node's values are read in.
			Initialize();

			m_ElementName = element.Name;
			
			m_Webpanel = element.Attributes.GetPropertyValue<string>("webpanel");
			// The default flag mirrors the node, so a value loaded as default stays unwritten on
			// the next save.
			m_IsWebpanelDefault = element.Attributes.IsPropertyDefault("webpanel");
			foreach( PatternInstanceElement elem in element.Children )
			{
				// Only a child named "parameters" is read; each of its children becomes a
				// ParameterElement in document order, and other children are ignored.
				if( elem.Name == "parameters" )
				{
					foreach( PatternInstanceElement parameterElement in elem.Children )
					{
						ParameterElement parameter = new ParameterElement();
						parameter.LoadFrom(parameterElement);
						this.Parameters.Add(parameter);
					}
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if( element == null )
				throw new ArgumentNullException("element");
			if( element.Type != "Link" )
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Link"));

			// The target node is reset first, so saving replaces what the node held rather than
			// merging with it.
			element.Initialize();
			// This marker on the target is set while attributes and children are written; it is
			// reset at the end, after the internal path is recorded.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach( KeyValuePair<string, object> kvp in m_XProperties )
			{
				this.SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			this.SaveAttribute(element, "webpanel", m_Webpanel, m_IsWebpanelDefault);

			if( m_Parameters != null )
			{
				foreach( ParameterElement parameter in this.Parameters )
				{
					// Each parameter becomes a new "parameter" node under the node's "parameters"
					// child, in collection order, mirroring what LoadFrom reads.
					PatternInstanceElement newElement = element.Children["parameters"].Children.AddNewElement("parameter");
					parameter.SaveTo(newElement);
				}
			}

			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Writes only when the value was set explicitly and is not null; for example, a
			// Webpanel that was never assigned produces no "webpanel" attribute.
			if( !isAttDefault && attValue != null )
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		/// <summary>
		/// Copies the web panel and a Clone of each parameter into a fresh link; the copy has no
		/// parent or internal path until it is attached or saved.
		/// </summary>
		public LinkElement Clone()
		{
			LinkElement clone = new LinkElement();
			clone.Webpanel = this.Webpanel;

			foreach( ParameterElement param in this.Parameters )
			{
				clone.Parameters.Add(param.Clone());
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
		/// path returns this link, and "parameters" alone returns the collection. When "parameters"
		/// is followed by a "parameter" segment with index i, the rest of the path goes to
		/// parameter i. An out-of-range index returns null, a different child name throws, and any
		/// other first segment throws PatternInstanceException.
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
			}

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}
		#endregion
		#region Additional members

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Link ({0})", Webpanel);
		}

		#endregion
	}
}
