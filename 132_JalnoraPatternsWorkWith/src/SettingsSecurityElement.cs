/*
 * Holds the security settings of a WorkWith pattern instance and stores them in a
 * PatternInstanceElement of type "Security". The settings are an enabled switch, a check
 * procedure, a not-authorized web panel and a list of custom parameters. Each of the two object
 * settings is kept three ways: as a loaded object, as a KBObjectReference and as a cached name.
 * LoadFrom restores only the reference, and the getters resolve it lazily against Settings.Model,
 * which needs Parent to be set. Parameters are child elements: LoadFrom builds one per child of
 * "Parameters", SaveTo writes one "Parameter" child per entry, and GetElement walks paths down
 * into them.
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
using Jalnora.Architecture.Common.Collections;
using Jalnora.Patterns.WorkWith.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsSecurityElement : IWorkWithSettingsElement
	{
		#region Variables

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		
		bool m_Enabled;
		bool m_IsEnabledDefault;

		/// <summary>
		/// The object, its reference and its name describe the same procedure. The setter keeps all
		/// three in step, and the getters fill the object or the name from the reference when
		/// either is null.
		/// </summary>
		Jalnora.Elderen.Common.Objects.Procedure m_Check;
		KBObjectReference m_CheckReference;
		string m_CheckName;
		bool m_IsCheckDefault;

		Jalnora.Elderen.Common.Objects.WebPanel m_NotAuthorized;
		KBObjectReference m_NotAuthorizedReference;
		string m_NotAuthorizedName;
		bool m_IsNotAuthorizedDefault;

		/// <summary>
		/// Created by Initialize with this object as its parent, so it is replaced on every
		/// Initialize and LoadFrom.
		/// </summary>
		SettingsParametersElement m_Parameters;

		WorkWithSettings m_Parent;
		string m_InternalPath;

		#endregion
		#region Properties (Run time only)

        /// <summary>
        /// Joins the parameter names with a comma and a space, in list order; two parameters named
        /// UserId and Mode give "UserId, Mode". An empty list gives an empty string.
        /// </summary>
        public String CustomParameters()
        {
            System.Collections.Generic.List<String> params_list = new  System.Collections.Generic.List<String>();
            
            foreach (SettingsParameterElement parameter in this.Parameters)
                params_list.Add(parameter.Name);
            
            return String.Join(", ", params_list.ToArray());
        
        }

        #endregion
		#region Construction and Properties

		public SettingsSecurityElement()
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

            // Security is enabled by default.
            m_Enabled = true;
            m_IsEnabledDefault = true;

			m_Check = null;
			m_CheckReference = null;
			m_CheckName = null;
			m_IsCheckDefault = true;

			m_NotAuthorized = null;
			m_NotAuthorizedReference = null;
			m_NotAuthorizedName = null;
			m_IsNotAuthorizedDefault = true;

            // The fresh list drops any parameters added earlier and links back to this element
            // under the name "Parameters".
            m_Parameters = new SettingsParametersElement();
			m_Parameters.Parent = this;
			m_Parameters.ElementName = "Parameters";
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

        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
                m_IsEnabledDefault = false;
            }
        }

                        /// <summary>
                        /// Resolves the procedure from the stored reference on first read and
                        /// caches it. If the resolved object is not a Procedure, the explicit cast
                        /// throws InvalidCastException.
                        /// </summary>
                        public Jalnora.Elderen.Common.Objects.Procedure Check
                    {
                        get
                        {
                            if(m_Check == null && m_CheckReference != null)
                            {
                                m_Check = (Jalnora.Elderen.Common.Objects.Procedure)m_CheckReference.GetKBObject(this.Settings.Model);
                            }
                            return m_Check;
                        }
                        // Assigning null also clears the reference and the name. Any assignment,
                        // null included, marks the setting as non-default.
                        set
                        {
                            m_Check = value;
                            m_CheckReference = m_Check != null ? new KBObjectReference(m_Check) : null;
                            m_CheckName = m_Check != null ? m_Check.Name : null;
                            m_IsCheckDefault = false;
                        }
                    }

                    /// <summary>
                    /// Read-only. Returns the name cached by the setter or, after LoadFrom, asks
                    /// the reference for the name without loading the object.
                    /// </summary>
                    public string CheckName
                    {
                        get
                        {
                            if(m_CheckName == null && m_CheckReference != null)
                            {
                                m_CheckName = m_CheckReference.GetName(this.Settings.Model);
                            }
                            return m_CheckName;
                        }
                    }

                        /// <summary>
                        /// Works like Check but resolves a WebPanel from its own reference.
                        /// </summary>
                        public Jalnora.Elderen.Common.Objects.WebPanel NotAuthorized
                    {
                        get
                        {
                            if(m_NotAuthorized == null && m_NotAuthorizedReference != null)
                            {
                                m_NotAuthorized = (Jalnora.Elderen.Common.Objects.WebPanel)m_NotAuthorizedReference.GetKBObject(this.Settings.Model);
                            }
                            return m_NotAuthorized;
                        }
                        set
                        {
                            m_NotAuthorized = value;
                            m_NotAuthorizedReference = m_NotAuthorized != null ? new KBObjectReference(m_NotAuthorized) : null;
                            m_NotAuthorizedName = m_NotAuthorized != null ? m_NotAuthorized.Name : null;
                            m_IsNotAuthorizedDefault = false;
                        }
                    }

                    /// <summary>
                    /// Same lazy lookup as CheckName, using the NotAuthorized reference.
                    /// </summary>
                    public string NotAuthorizedName
                    {
                        get
                        {
                            if(m_NotAuthorizedName == null && m_NotAuthorizedReference != null)
                            {
                                m_NotAuthorizedName = m_NotAuthorizedReference.GetName(this.Settings.Model);
                            }
                            return m_NotAuthorizedName;
                        }
                    }

        public SettingsParametersElement Parameters
		{
			get
			{
				return m_Parameters;
			}
		}

		/// <summary>
		/// Both overloads create a parameter, append it to the list and return it so the caller can
		/// fill it in.
		/// </summary>
		public SettingsParameterElement AddParameter()
		{
			SettingsParameterElement parameter = new SettingsParameterElement();
			m_Parameters.Add(parameter);
			return parameter;
		}

		public SettingsParameterElement AddParameter(string name)
		{
            SettingsParameterElement parameter = new SettingsParameterElement(name);
			m_Parameters.Add(parameter);
			return parameter;
		}

		/// <summary>
		/// Returns the first parameter whose name matches by ordinal, case-sensitive string
		/// equality.
		/// </summary>
		public SettingsParameterElement FindParameter(string name)
		{
            return Parameters.Find((SettingsParameterElement parameterElement) => { return parameterElement.Name == name; });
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
		/// Loads a "Security" element. Initialize resets everything first, the parameter list
		/// included.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;

			if(element == null)
			{
				throw new ArgumentNullException("element");
			}

			if(element.Type != "Security")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Security"));
			}
			this.Initialize();
            m_ElementName = element.Name;

			m_Enabled = element.Attributes.GetPropertyValue<bool>("Enabled");
			m_IsEnabledDefault = element.Attributes.IsPropertyDefault("Enabled");

			// Only the reference is loaded. The object and its name stay null until a getter
			// resolves them.
			m_CheckReference = element.Attributes.GetPropertyValue<KBObjectReference>("CheckReference");
			m_IsCheckDefault = element.Attributes.IsPropertyDefault("Check");

			m_NotAuthorizedReference = element.Attributes.GetPropertyValue<KBObjectReference>("NotAuthorizedReference");
			m_IsNotAuthorizedDefault = element.Attributes.IsPropertyDefault("NotAuthorized");


			// Children other than "Parameters" are ignored. Each child of "Parameters" becomes one
			// loaded parameter, in order.
			foreach(PatternInstanceElement attOrChild in element.Children) 
			{
				switch(attOrChild.Name)
				{
					case "Parameters":
						foreach(PatternInstanceElement element3 in attOrChild.Children)
						{
                            SettingsParameterElement parameter = new SettingsParameterElement();
							parameter.LoadFrom(element3);
							this.Parameters.Add(parameter);
						}
						break;
					}
				}
		}

		/// <summary>
		/// Clears the element, then writes the extra properties, the three settings and one
		/// "Parameter" child per parameter. The serializing flag stays set while these writes run.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if(element == null)
			{
				throw new ArgumentNullException("element");
			}

			if(element.Type != "Security")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Security"));
			}
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach(KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}
			
            SaveAttribute(element, "Enabled", m_Enabled, m_IsEnabledDefault);
            // Only the references are stored, never the loaded objects or the cached names.
            SaveAttribute(element, "CheckReference", m_CheckReference, m_IsCheckDefault);
            SaveAttribute(element, "NotAuthorizedReference", m_NotAuthorizedReference, m_IsNotAuthorizedDefault);
            if (m_Parameters != null)
            {
                foreach(SettingsParameterElement itemValue in this.Parameters)
                {
                    // Each parameter is added under the element's "Parameters" child, which is
                    // looked up again on every iteration. The parameter's own SaveTo then fills
                    // the new child.
                    PatternInstanceElement itemElement = element.Children[("Parameters")].Children.AddNewElement("Parameter");
                    itemValue.SaveTo(itemElement);
                }
            }
            this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if(!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies Enabled and both objects through the setters. Reading Check and NotAuthorized may
		/// resolve them from the model along the way. Each parameter is cloned and appended. Extra
		/// properties, Parent and InternalPath are not copied.
		/// </summary>
		public SettingsSecurityElement Clone()
		{
			SettingsSecurityElement result = new SettingsSecurityElement();
            result.Enabled = this.Enabled;
			result.Check = this.Check;
			result.NotAuthorized = this.NotAuthorized;
            foreach(SettingsParameterElement item in this.Parameters)
                result.Parameters.Add(item.Clone());
			return result;
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Walks a path whose segments WorkWithSettings.ParseChildPath splits into a name and an
		/// index, removing each consumed segment from the caller's list. "Parameters" alone returns
		/// the list. "Parameters" followed by "Parameter" with index 1 passes the rest of the path
		/// to the second parameter. An index outside the list gives null instead of an error. Any
		/// other name, or a second segment not named "Parameter", throws PatternInstanceException.
		/// </summary>
		internal object GetElement(System.Collections.Generic.List<string> path)
		{
			if (path.Count == 0)
				return this;

			string name;
			int index;
			WorkWithSettings.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);

			switch (name)
			{
				case "Parameters":
					if (path.Count == 0)
						return this.Parameters;

					string tagName2;
					int index2;
					WorkWithSettings.ParseChildPath(path[0], out tagName2, out index2);

					if (tagName2 != "Parameter")
						throw new PatternInstanceException("Child '" + name + "/" + tagName2 + "' not found in '" + this.GetType().ToString() + "'.");

					path.RemoveAt(0);

					if (this.Parameters != null && (0 <= index2) && (index2 < this.Parameters.Count))
						return this.Parameters[index2].GetElement(path);
					else
						return null;

				default:
					throw new PatternInstanceException("Child '" + name + "' not found in '" + this.GetType().ToString() + "'.");

			}
		}

		#endregion
		#region Overriden members

		/// <summary>
		/// Returns the element type name that LoadFrom and SaveTo check.
		/// </summary>
		public override string ToString()
		{
			return "Security";
		}

		#endregion
		#endregion
	}
}
