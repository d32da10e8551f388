/*
 * Wraps XML form nodes as IWinTag objects that expose a typed property bag over the node's
 * serialized properties. Create picks a user-control element, a generic element whose definition
 * key comes from GetPropObj, or a text wrapper. NullWinTag supplies inert defaults that subclasses
 * override selectively. For elements, PropertiesDefinition builds a PropertiesObject on first use,
 * Properties fills it once from the node's <Properties> XML, and SaveProperties writes values back
 * only after that load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Parts.WinForm
{
	public class WinTagFactory
	{
		public static  IWinTag CreateNull()
		{
			return new NullWinTag();
		}

		/// <summary>
		/// Returns null for a null node. For an element, a user-control type from GxControlHelper
		/// wins; otherwise the name is mapped by GetPropObj, e.g. "ctrl_edit" gives "FORMATT". Any
		/// other node kind, such as text, becomes a WinTagText.
		/// </summary>
		public static  IWinTag Create(XmlNode node, KBObject kbObj, IWinTag parent)
		{
			if ( node is XmlElement )
			{
				if ( GxControlHelper.GetUserControlType(node.Name) != String.Empty )
				{
					return new WinTagUserElement((XmlElement) node, kbObj, WinTagType.UserControl, GxControlHelper.GetUserControlType(node.Name));
				}
				else
				{
					string tagName = node.Name.ToUpper();

					WinTagType type = WinTagType.TagElement;
					string propObj = GetPropObj(node.Name);

                    return new WinTagElement((XmlElement)node, kbObj, type, propObj);
				}
			}
			else if ( node != null )
			{
                return new WinTagText(node);
			}
            else
                return null;
		}

        /// <summary>
        /// Case-insensitive map from control tag names to property-definition keys. FORMDOCUMENT
        /// maps to null, which leaves WinTagElement without a definition, and unlisted names come
        /// back unchanged in their original casing.
        /// </summary>
        public static string GetPropObj(string tagName)
        {
            switch (tagName.ToUpper())
            {
                case "FORMDOCUMENT":
                    return null;

                case "CTRL_FRAME":
                    return "FORMWND";

                case "CTRL_EDIT":
                    return "FORMATT";

                case "CTRL_BUTTON":
                    return "FORMBTN";

                case "CTRL_IMAGE":
                    return "FORMIMG";

                case "CTRL_LINE":
                    return "FORMLINE";

                case "CTRL_RECT":
                    return "FORMRECT";

                case "CTRL_GRID":
                    return "FORMSFL";

                case "CTRL_TAB":
                    return "FORMTABCTRL";

                case "CTRL_TAB_PAGE":
                    return "FORMTABPAGE";

                case "CTRL_TEXT":
                    return "FORMTEXT";
            }
            return tagName;
        }

		/// <summary>
		/// Base of every tag class here and the object CreateNull returns. It reports no type, node
		/// or properties. The value helpers read through the virtual Properties, so subclasses get
		/// them working without overriding them.
		/// </summary>
		private class NullWinTag : IWinTag
		{
            public virtual KBObject ContainerObject { get { return null; } }

            public virtual KBModel Model { get { return null; } }

            public virtual WinTagType Type { get { return WinTagType.Unknown; } }

            public virtual bool IsElement { get { return false; } }

            public virtual bool IsText { get { return false; } }

            public virtual bool IsUserControl { get { return false; } }

            public virtual string UserControlId { get { return ""; } }

            public virtual XmlNode Node { get { return null; } }

            public virtual string NodeValue { get { return String.Empty; } }

            public object Data { get; set; }

            public virtual bool GetProperties(IDictionary props)
            { return false; }

            public virtual bool SetProperties(IDictionary props)
            { return false; }

            public virtual PropertiesObject PropertiesDefinition { get { return null; } }

            public virtual PropertiesObject Properties { get { return this.PropertiesDefinition; } }

            public virtual bool SaveProperties()
            { return false; }

            /// <summary>
            /// Returns empty when there is no property object or the value is null. Otherwise it
            /// converts with the descriptor's TypeConverter under the invariant culture, falling
            /// back to ToString.
            /// </summary>
            public string ValStr(String propName)
            {
                PropertiesObject objProps = this.Properties;
                if (objProps == null)
                    return String.Empty;
                PropertyDescriptor ip = objProps.GetPropertyDescriptor(propName);
                TypeDescriptorContext context = new TypeDescriptorContext(ip, objProps);

                //me traigo el valor de la propiedad
                object valueAsObject = objProps.GetPropertyValue(propName);
                if (valueAsObject == null)
                    return String.Empty;
                
                //creo un convertidor a string y lo convierto
                //mediante el invariant culture
                TypeConverter tc = ip.Converter;
                if (tc.CanConvertTo(context, typeof(string)))
                    return tc.ConvertToInvariantString(context, valueAsObject);
                return valueAsObject.ToString();
            }

            /// <summary>
            /// Empty text counts as 0; any other text must parse as an Int32 or Int32.Parse throws.
            /// </summary>
            public int ValNum(String propName)
            {
                string s = ValStr(propName);
                if (s.Length == 0)
                    return 0;
                return Int32.Parse(s);
            }

            /// <summary>
            /// Only a case-insensitive "false" is false; anything else, including empty text for a
            /// missing property, is true.
            /// </summary>
            public bool ValBool(String propName)
            { return (String.Compare(ValStr(propName), "false", true) != 0); }

            public virtual IEnumerable<IMemberInfo> Events
            {
                get
                {
                    yield break;
                }
            }

            public virtual IEnumerable<IMemberInfo> Methods
            {
                get
                {
                    yield break;
                }
            }

            #region IExtendsProperties Members

            /// <summary>
            /// Devuelve el objeto de propiedades para controles que virtualizan la interfaz 
            /// IExtendsPropertiesObject
            /// </summary>
            /// <returns>El objeto de propiedades del objeto</returns>
            public PropertiesObject GetPropertiesObject()
            {
                return this.Properties;
            }

            public System.ComponentModel.ICustomTypeDescriptor GetPropertiesExtender()
            {
                return null;
            }
            #endregion IExtendsProperties Members

            public virtual void Render() { }
		}

		/// <summary>
		/// Keeps the wrapped XmlNode for both text and element tags; for elements NodeValue is
		/// null, as XmlElement.Value is.
		/// </summary>
		private abstract class WinTagNode: NullWinTag
		{
			private readonly XmlNode m_XmlNode;

			public WinTagNode(XmlNode node)
			{
				m_XmlNode = node;
			}

            public override  XmlNode Node { get { return m_XmlNode; } }

            public override string NodeValue { get { return m_XmlNode.Value; } }

        }

		private class WinTagText: WinTagNode
		{
            public WinTagText(XmlNode node)
                : base(node)
            {
            }

            public override bool IsText { get { return true; } }
        }

		/// <summary>
		/// Element for a user control. Its property definition, events and methods come from the
		/// control definition registered for m_userControlType, and events and methods also include
		/// those of one fixed base class.
		/// </summary>
		private class WinTagUserElement: WinTagElement
		{
            private List<IMemberInfo> m_events;
            private List<IMemberInfo> m_methods;
            private string m_userControlType;
			private ITypedObjectInfo m_BaseControlInfo = null;
			private bool m_BaseInfoLoaded = false;

			/// <summary>
			/// The user-control type doubles as the base propObj here, while the second constructor
			/// takes a separate superClass key for it.
			/// </summary>
			public WinTagUserElement(XmlNode element, KBObject kbObj, WinTagType type, string objUserType) 
				: base(element, kbObj, type, objUserType)
            {
                m_userControlType = objUserType;
            }

            public WinTagUserElement(XmlNode element, KBObject kbObj, WinTagType type, string objUserType, string superClass)
                : base(element, kbObj, type, superClass)
            {
                m_userControlType = objUserType;
            }

            public override bool IsUserControl { get { return true; } }

            public override string UserControlId { get { return m_userControlType; } }

            public override PropertiesObject PropertiesDefinition
            {
                get
                {
                    // Replaces the GetPropObj-based definition with the user-control definition,
                    // built once and cached in the m_Props field shared with WinTagElement.
                    if( m_Props == null && m_userControlType != null )
                    {
                        ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinition(Model, m_userControlType);

                        m_Props = new PropertiesObject(this, controlDef.GetPropertiesDefinition());

                        if ( m_KbObj != null )
                            ContextWebProp.SetObject(m_Props, m_KbObj);
                    }
                    return m_Props;
                }
            }

			private ITypedObjectInfo BaseControlInfo
			{
				get
				{
					// The flag is set in finally, so the lookup runs only once. If it throws, the
					// exception surfaces on that call, and later calls return the still-null
					// m_BaseControlInfo.
					if ( !m_BaseInfoLoaded )
					{
						try
						{
							m_BaseControlInfo = CalroRaServices.Language.CreateManager(m_KbObj.Model).GetClass(m_KbObj.Model, new Guid("533E9DCE-70DE-41b6-B4E4-46019006E925"));
						}
						finally
						{
							m_BaseInfoLoaded = true;
						}
					}
					return m_BaseControlInfo;
				}
			}
			
			public override IEnumerable<IMemberInfo> Events
            {
                get
                {
                    // Built once: definition events first, then any base-class events appended. A
                    // null m_userControlType yields null rather than an empty sequence.
                    if( m_events == null && m_userControlType != null )
                    {
                        ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinition(Model, m_userControlType);
                        m_events = new List<IMemberInfo>( controlDef.GetEvents() );

						if (BaseControlInfo != null)
						{
							foreach (IMemberInfo ev in BaseControlInfo.GetPEMsByType( PEMType.Event, PEMModifier.Any ) )
							{
								m_events.Add(ev);
							}
						}
                    }
                    return m_events;
                }
            }

            public override IEnumerable<IMemberInfo> Methods
            {
                get
                {
                    // Same caching and merge order as Events, applied to methods.
                    if( m_methods == null && m_userControlType != null )
                    {
                        ControlDefinition controlDef = CalroRaServices.UserControlsManager.GetDefinition(Model, m_userControlType);
                        m_methods = new List<IMemberInfo>( controlDef.GetMethods() );

						if ( BaseControlInfo != null )
						{
							foreach( IMemberInfo met in BaseControlInfo.GetPEMsByType( PEMType.Method, PEMModifier.Any ))
							{
								m_methods.Add(met);
							}
						}
                    }
                    return m_methods;
                }
            }
		}

		/// <summary>
		/// Container element whose definition is built in place: one read-only string property,
		/// containerId, under the HTMLCONTAINER key, ignoring the null propObj.
		/// </summary>
		private class WinTagContainer : WinTagElement
		{
			public WinTagContainer(XmlNode element, KBObject kbObj) : base(element, kbObj, WinTagType.Container, null)
			{
			}

			public override PropertiesObject PropertiesDefinition
			{
				get
				{
					if (m_Props == null)
					{
						PropertiesDefinition m_Def = new PropertiesDefinition("HTMLCONTAINER");
						m_Def.AddDefinition("containerId", typeof(string), "", ReadOnlyAttribute.Yes);

						m_Props = new PropertiesObject(this, m_Def);

						if (m_KbObj != null)
						{
							ContextWebProp.SetObject(m_Props, m_KbObj);
						}
					}

					return m_Props;
				}
			}
		}

		private class WinTagElement : WinTagNode
        {
            protected readonly KBObject m_KbObj;
            private readonly WinTagType m_Type;
            protected readonly string m_PropObj;
			/// <summary>
			/// Cache for the property object; subclasses fill it in their PropertiesDefinition
			/// overrides.
			/// </summary>
			protected PropertiesObject m_Props = null;
            /// <summary>
            /// Set once Properties has filled m_Props from the node; SaveProperties writes nothing
            /// before that, so values never read cannot overwrite the XML.
            /// </summary>
            private bool m_PropertiesLoaded = false;

            public WinTagElement(XmlNode element, KBObject kbObj, WinTagType type, string propObj)
				: base(element)
			{
				m_KbObj = kbObj;
				m_Type = type;
				m_PropObj = propObj;
			}

            public override KBObject ContainerObject { get { return m_KbObj; } }

			public override KBModel Model { get { return m_KbObj.Model; } }

            public override  WinTagType Type { get { return m_Type; } }

            public override  bool IsElement { get { return true; } }


			/// <summary>
			/// Reads Name/Value pairs by regex over the text of the node's &lt;Properties&gt;
			/// section instead of the DOM, and only names made of word characters match. Each value
			/// is parsed under a scratch root so its InnerText unescapes entities, e.g.
			/// &amp;lt;b&amp;gt; is stored as &lt;b&gt;. A duplicate name makes Add throw.
			/// </summary>
			public override bool GetProperties(IDictionary props)
			{
				Regex r = new Regex(@"<Property><Name>(?<propName>\w+?)</Name><Value>(?<propValue>.+?)</Value></Property>");

				int startIndex = Node.InnerXml.IndexOf(@"<Properties>");
				int lenght = Node.InnerXml.IndexOf(@"</Properties>")-startIndex;
				foreach (Match ma in r.Matches(Node.InnerXml.Substring(startIndex+13,lenght)))
				{
					XmlDocument doc = new XmlDocument();
                     XmlElement nodeValue = doc.CreateElement(@"root");
                     nodeValue.InnerXml = ma.Groups["propValue"].Value;
					props.Add(ma.Groups["propName"].Value, nodeValue.InnerText );
				}

				return true;
			}

            /// <summary>
            /// Hands the whole dictionary to GxControlHelper to rewrite the node and reports
            /// success regardless.
            /// </summary>
            public override bool SetProperties(IDictionary props)
            {
				GxControlHelper.SerializeToXml(Node as XmlElement, props);
                
				return true;
            }

            public override PropertiesObject PropertiesDefinition
			{
				get
				{
					// No definition when m_PropObj is null; otherwise the key selects a definition
					// from PropDefinitionFactory, and the KB object is attached as context when
					// present.
					if (m_Props == null && m_PropObj != null)
					{
						m_Props = new PropertiesObject(this, PropDefinitionFactory.GetWinControlPropDefinition(m_PropObj)); 

						if ( m_KbObj != null )
						{
							ContextWebProp.SetObject(m_Props, m_KbObj);
						}
					}
					return m_Props;
				}
			}

            public override PropertiesObject Properties
			{
				get
				{
					PropertiesObject result = this.PropertiesDefinition;

                    // The flag is set before reading, so if loading throws, later calls return the
                    // definition without retrying. Values from GetProperties are copied in by
                    // HtmlTagHelper.
                    if (!m_PropertiesLoaded && result != null)
                    {
                        m_PropertiesLoaded = true;

                        IDictionary propertyValues = new System.Collections.Specialized.OrderedDictionary();
                        if (GetProperties(propertyValues))
                        {
                            HtmlTagHelper.LoadPropertiesFrom(propertyValues, result, m_KbObj);
                        }
                    }
					return result;
				}
			}

            public override bool SaveProperties()
            {
                if (m_PropertiesLoaded)
                {
                    IDictionary props = new System.Collections.Specialized.OrderedDictionary();
                    HtmlTagHelper.SavePropertiesTo(props, this.Properties);

                    // The same dictionary is passed as both arguments, so node attributes and user
                    // properties are merged into the collected values before the whole set
                    // rewrites the node.
                    HtmlTagHelper.SaveUserProperties(props, props, Node.Attributes, GxControlHelper.HasStyleAttribute(Node), Node.Name);
					return SetProperties(props);
				}
                return false;
            }
        }

		/// <summary>
		/// Element whose property object is linked to a parent's properties through ContextWebProp
		/// on every read of PropertiesDefinition, including each Properties access.
		/// </summary>
		private class WinTagElementWithParent : WinTagElement
		{
			private readonly PropertiesObject m_parentProperties;

			public WinTagElementWithParent(XmlNode element, KBObject kbObj, WinTagType type, string propObj, PropertiesObject parentPropObj)
				: base(element, kbObj, type, propObj)
			{
				m_parentProperties = parentPropObj;
			}

			public override PropertiesObject PropertiesDefinition
			{
				get
				{
					PropertiesObject result = base.PropertiesDefinition;
					ContextWebProp.SetParent(result, m_parentProperties);
					return result;
				}
			}
		}
    }
}
