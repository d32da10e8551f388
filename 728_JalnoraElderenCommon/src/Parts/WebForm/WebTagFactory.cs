/*
 * Turns nodes of a web form's XML into IWebTag wrappers. Create sorts an element by checking, in
 * order, for a SflRender grid renderer, a user-control definition found from ControlType or an
 * attribute reference, a known control name, and finally plain HTML tag names. From that it picks
 * the wrapper class and the name of the property object that goes with it. Every wrapper derives
 * from NullWebTag, whose defaults mean no node and no properties. Element wrappers build
 * properties lazily: PropertiesDefinition creates the definition, Properties fills it once from
 * the XML attributes, and SaveProperties writes it back only after that load.
 */
using System;
using System.Xml;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using System.Reflection;
using System.Web;
using Jalnora.Common.Helpers;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class WebTagFactory
	{
		public static IWebTag CreateNull()
		{
			return new NullWebTag();
		}

		/// <summary>
		/// Returns null for a null node, a WebTagText for any non-element node, and an element
		/// wrapper otherwise. The parent is used only for Column tags.
		/// </summary>
		public static IWebTag Create(XmlNode node, KBObject kbObj, IWebTag parent, bool isReadonly)
		{
			if (node is XmlElement)
			{
				WebTagType type;
				string propObj;

				GxControlType controlType = GxControlHelper.GetControlTypeFromName(node.Name);

				ControlDefinition ctrlDef = null;
				// ControlType takes priority over AttID or ColAttId; AttID is preferred over
				// ColAttId when both exist.
				if (node.Attributes["ControlType"] != null)
				{
					ctrlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, node.Attributes["ControlType"].Value);
				}
				else if ((node.Attributes["AttID"] != null) || (node.Attributes["ColAttId"] != null))
				{
					string attr = (node.Attributes["AttID"] != null) ? "AttID" : "ColAttId";

					string strAttRef = node.Attributes[attr].Value;
					string attSpecifier = null;
					if (node.Attributes["FieldSpecifier"] != null)
						attSpecifier = node.Attributes["FieldSpecifier"].Value;

					ctrlDef = GxControlHelper.GetUserControlAttribute(kbObj, strAttRef, attSpecifier);
				}
                
                // A SflRender attribute replaces whatever definition the earlier checks found.
                // When it is a valid control, the node becomes a grid user element whose
                // superclass is HTMLSFLFS for gxFreeStyle and HTMLSFL otherwise. When it is not
                // valid, that definition still takes part in the user-control test below.
                if(node.Attributes["SflRender"] != null)
                {
                    ctrlDef = CalroRaServices.UserControlsManager.GetDefinitionByDesc(kbObj.Model, node.Attributes["SflRender"].Value);
                    if (ctrlDef.ValidControl)
                    {
                        if (node.Name.Equals("gxFreeStyle"))
                        {
                            return new WebTagUserElement(node, kbObj, WebTagType.FreeStyleGrid, ctrlDef.Name, "HTMLSFLFS", isReadonly);                            
                        }
                        else
                        {
                            return new WebTagUserElement(node, kbObj, WebTagType.Grid, ctrlDef.Name, "HTMLSFL", isReadonly);                            
                        }
                    }
                }

                if (ctrlDef != null && CalroRaServices.UserControlsManager.IsUserControlType(kbObj.Model, ctrlDef.ControlInfoId))
                {
                    // The enum converter maps the control type by member name, so a WebTagType
                    // member must have the same name as the GxControlType value.
                    type = (WebTagType)TypeDescriptor.GetConverter(typeof(WebTagType)).ConvertFromString(controlType.ToString());
                    return new WebTagUserElement(node, kbObj, type, ctrlDef.Name, isReadonly);
                }
				else if (controlType != GxControlType.Unknown)
				{
					type = (WebTagType)TypeDescriptor.GetConverter(typeof(WebTagType)).ConvertFromString(controlType.ToString());
					propObj = GxControlHelper.GetPropObj(controlType);
				}
				else
				{
					// Reached only for names the control helper does not recognize. Fixed names
					// are tested first, then user-control names, then a div that carries
					// data-gx-error.
					if (node.Name.Equals("container"))
					{
						return new WebTagContainer(node, kbObj, isReadonly);
					}
                    else if (node.Name.Equals("gxFreeStyle"))
                    {
                        type = WebTagType.FreeStyleGrid;
                        propObj = "HTMLSFLFS";
                    }
                    else if (GxControlHelper.GetUserControlType(node.Name) != string.Empty)
					{
						return new WebTagUserElement(node, kbObj, WebTagType.UserControl, GxControlHelper.GetUserControlType(node.Name), isReadonly);
					}
					else if (node.Name == "div" && node.Attributes["data-gx-error"] != null)
					{
						type = WebTagType.InternalError;
						propObj = "HTMLELEM";
					}
					else
					{
						// Uppercasing makes the tag match case-insensitive, so "td" and "TD" both
						// give TableCell. Any other name falls to TagElement, while the property
						// object is still looked up with the original name.
						switch (node.Name.ToUpper())
						{
							case "BODY":
								type = WebTagType.Body;
								break;
							case "IMG":
								type = WebTagType.Image;
								break;
							case "TABLE":
								type = WebTagType.Table;
								break;
							case "TR":
								type = WebTagType.TableRow;
								break;
							case "TD":
								type = WebTagType.TableCell;
								break;
							case "FIELDSET":
								type = WebTagType.Group;
								break;
							case "DIV":
								type = WebTagType.Div;
								break;
							case "A":
								type = WebTagType.Hyperlink;
								break;
							default:
								type = WebTagType.TagElement;
								break;
						}
						propObj = HtmlTagHelper.GetPropObj(node.Name);
					}
				}

				if (type == WebTagType.Column && parent != null)
				{
					return new WebTagElementWithParent(node, kbObj, type, propObj, parent, isReadonly);
				}
				else
				{
					return new WebTagElement(node, kbObj, type, propObj, isReadonly);
				}
			}
			else if (node != null)
			{
				return new WebTagText(node);
			}

			return null;
		}

		public static ITypedObjectInfo GetBaseControlInfo(KBModel model)
		{
			// Looks up the class for the fixed Guid through the language manager of the model. The
			// result may be null, which callers check.
			var objectType = CalroRaServices.Language.CreateManager(model).GetClass(model, new Guid("533E9DCE-70DE-41b6-B4E4-46019006E925"));
			return objectType;
		}

		#region NullWebTag

		/// <summary>
		/// Supplies the defaults for every tag: no object, model or node, an Unknown type, empty
		/// ids and values, and no properties. Get and set report failure. Subclasses override only
		/// what they have.
		/// </summary>
		class NullWebTag : IWebTag, IWebTagRender
		{
			public virtual KBObject ContainerObject { get { return null; } }
			public virtual KBModel Model { get { return null; } }
			public virtual WebTagType Type { get { return WebTagType.Unknown; } }
			public virtual bool IsElement{ get { return false; } }
			public virtual bool IsText { get { return false; } }
			public virtual bool IsUserControl { get { return false; } }
			public virtual string UserControlId { get { return ""; } }
			public virtual XmlNode Node { get { return null; } }
			public virtual string NodeValue { get { return String.Empty; } }
			public object Data { get; set; }

			public virtual bool GetProperties(IDictionary props)
			{
				return false;
			}

			public virtual bool SetProperties(IDictionary props)
			{
				return false;
			}

			public virtual PropertiesObject PropertiesDefinition { get { return null; } }
			public virtual PropertiesObject Properties { get { return PropertiesDefinition; }}
			public virtual bool SaveProperties() { return false; }
			public virtual void OnBeforeLoadingProperties(PropertiesObject propObj){}

			#region Utils

			/// <summary>
			/// Gives an empty string when there are no properties or the value is null. Otherwise
			/// it uses the property's converter to get an invariant string, and falls back to
			/// ToString when that converter cannot produce a string.
			/// </summary>
			public string ValStr(string propName)
			{
				PropertiesObject propByDesc = Properties;
				if (propByDesc == null)
					return String.Empty;

				PropertyDescriptor propDesc = propByDesc.GetPropertyDescriptor(propName);
				TypeDescriptorContext context = new TypeDescriptorContext(propDesc, propByDesc);
				object val = propByDesc.GetPropertyValue(propName);
				
				if (val == null)
					return string.Empty;
				else if (propDesc.Converter.CanConvertTo(context, typeof(string)))
				{
					return propDesc.Converter.ConvertToInvariantString(context, val);
				}
				else
				{
					return val.ToString();
				}
			}

			/// <summary>
			/// Returns raw value of this tag, i.e. value without any transformation
			/// (color conversions for example)
			/// </summary>
			public string ValStrRaw(string propName)
			{
				// Sources are tried in order: the XML attribute, then the dictionary from
				// GetProperties, then the converted property value. Only a non-empty value from
				// the first two is accepted.
				XmlElement element = Node as XmlElement;
				if (element != null)
				{
					string val = element.GetAttribute(propName);
					if (!string.IsNullOrEmpty(val)) return val;
				}

				OrderedDictionary props = new OrderedDictionary();
				if (GetProperties(props))
				{
					if (props.Contains(propName))
					{
						string val = (string)props[propName];
						if (!string.IsNullOrEmpty(val))
							return val;
					}
				}

				return ValStr(propName);
			}

			/// <summary>
			/// An empty string gives 0; "12" gives 12. Other text that is not an integer makes
			/// Int32.Parse throw.
			/// </summary>
			public int ValNum(string propName)
			{
				string sVal = ValStr(propName);
				if (sVal.Length == 0)
					return 0;

				return Int32.Parse(sVal);
			}


			/// <summary>
			/// Only a case-insensitive "false" gives false. So "FALSE" is false, while an empty or
			/// missing value is true.
			/// </summary>
			public bool ValBool(string propName)
			{
				string sVal = ValStr(propName);
				return (String.Compare(sVal, "false", true) != 0);
			}

			#endregion

			#region IExtendsProperties Members

			public PropertiesObject GetPropertiesObject()
			{
				return Properties;
			}

			public System.ComponentModel.ICustomTypeDescriptor GetPropertiesExtender()
			{
				return null;
			}

			#endregion

			/// <summary>
			/// Both sequences are empty here; user-control tags override them.
			/// </summary>
			public virtual IEnumerable<IMemberInfo> Events { get { yield break; } }
			public virtual IEnumerable<IMemberInfo> Methods { get { yield break; } }
			public virtual void Render() { }
		}

		/// <summary>
		/// Holds the XML node for every concrete wrapper. NodeValue reads the node's Value, which
		/// an XmlElement leaves null.
		/// </summary>
		abstract class WebTagNode : NullWebTag
		{
			private readonly XmlNode m_XmlNode;

			public WebTagNode(XmlNode node)
			{
				m_XmlNode = node;
			}

			public override XmlNode Node { get { return m_XmlNode; } }
			public override string NodeValue { get { return m_XmlNode.Value; } }
		}

		#endregion

		#region WebTagText

		class WebTagText : WebTagNode
		{
			public WebTagText(XmlNode node)
				:
				base(node)
			{
			}

			public override bool IsText { get { return true; } }
		}

		#endregion

		#region WebTagUserElement

		/// <summary>
		/// Uses objUserType as the control id. The first constructor also passes it as the
		/// property-object name, and the second passes the grid superclass instead.
		/// </summary>
		class WebTagUserElement : WebTagElement
		{
			private List<IMemberInfo> m_events = null;
			private List<IMemberInfo> m_methods = null;
			private string m_userControlType;
			private bool m_ColumnAttribute = false;
			private ITypedObjectInfo m_BaseControlInfo;
			private bool m_BaseInfoLoaded;

			public WebTagUserElement(XmlNode element, KBObject kbObj, WebTagType type, string objUserType, bool isReadonly)
				:
				base(element, kbObj, type, objUserType, isReadonly)
			{
				m_userControlType = objUserType;
			}

			public WebTagUserElement(XmlNode element, KBObject kbObj, WebTagType type, string objUserType, string superClass, bool isReadonly)
				:
				base(element, kbObj, type, superClass, isReadonly)
			{
				m_userControlType = objUserType;
			}

            public override bool IsUserControl { get { return true; } }
			public override string UserControlId { get { return m_userControlType; } }

			public override PropertiesObject PropertiesDefinition
			{
				get
				{
					// Grid renderers keep the properties of the superclass. Other user controls
					// build theirs once from the control definition, and get the KB object as
					// context when there is one.
					if (Type == WebTagType.Grid || Type == WebTagType.FreeStyleGrid)
						return base.PropertiesDefinition;
					
					if (m_Props == null && m_userControlType != null)
					{	// Delay load props
						ControlDefinition ctrlDef = CalroRaServices.UserControlsManager.GetDefinition(m_KbObj?.Model, m_userControlType);
						m_Props = new PropertiesObject(this, ctrlDef.GetPropertiesDefinition());
						if(m_KbObj != null)
							ContextWebProp.SetObject(m_Props, m_KbObj);
					}

					return m_Props;
				}
			}

			#region Utils

			/// <summary>
			/// Column user controls store their attribute as ColAttId. Here it is shown as AttID
			/// unless AttID is already present, and the UserControlIsColumn marker is added. The
			/// flag that records this lets SetProperties reverse the renaming.
			/// </summary>
			public override bool GetProperties(IDictionary props)
			{
				if (base.GetProperties(props))
				{
					//para UserControls que son columnas se guarda el atributo con otro nombre y otro flag
					if (props.Contains("ColAttId"))
					{
						m_ColumnAttribute = true;
						if (!props.Contains("AttID"))
						{
							props["AttID"] = props["ColAttId"];
						}
						props.Remove("ColAttId");
						props["UserControlIsColumn"] = true;
					}
					return true;
				}
				return false;
			}

			public override bool SetProperties(IDictionary props)
			{
				IDictionary props2;

				// The reverse renaming needs GetProperties to have set the flag first. The
				// incoming dictionary is left as it is. For example, {AttID: X,
				// UserControlIsColumn: true} is written as {ColAttId: X} through a cloned
				// dictionary.
				if (!m_ColumnAttribute || !props.Contains("AttID"))
				{
					props2 = props;
				}
				else
				{
					// props era const y clonamos y hacemos nuestras modificaciones en el clon
					props2 = props.CloneAsOrderedDictionary();
					props2["ColAttId"] = props["AttID"];
					props2.Remove("AttID");
					props2.Remove("UserControlIsColumn");
				}
				return base.SetProperties(props2);
			}
			#endregion

			private ITypedObjectInfo BaseControlInfo
			{
				get
				{
					if (!m_BaseInfoLoaded)
					{
						// The finally marks the lookup as done even when it throws. A failed
						// lookup is therefore not retried, and later reads return null.
						try { m_BaseControlInfo = GetBaseControlInfo(m_KbObj.Model); }
						finally { m_BaseInfoLoaded = true; }
					}
					return m_BaseControlInfo;
				}
			}

			public override IEnumerable<IMemberInfo> Events
			{
				get
				{
					// Built once: the events of the control definition, followed by the event
					// members of the base control class when that class was found. Without a
					// control id this stays null.
					if (m_events == null && m_userControlType != null)
					{	// Delay load events
						ControlDefinition ctrlDef = CalroRaServices.UserControlsManager.GetDefinition(ContainerObject?.Model, m_userControlType);
						m_events = new List<IMemberInfo>(ctrlDef.GetEvents());

						if (BaseControlInfo != null)
						{
							foreach (IMemberInfo pem in BaseControlInfo.GetPEMsByType(PEMType.Event, PEMModifier.None))
							{
								m_events.Add(pem);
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
					// Built in the same way as Events, but with methods. The model comes from the
					// Model property, which reads the KB object directly.
					if (m_methods == null && m_userControlType != null)
					{	// Delay load methods
						ControlDefinition ctrlDef = CalroRaServices.UserControlsManager.GetDefinition(Model, m_userControlType);
						m_methods = new List<IMemberInfo>(ctrlDef.GetMethods());

						if (BaseControlInfo != null)
						{
							foreach (IMemberInfo pem in BaseControlInfo.GetPEMsByType(PEMType.Method, PEMModifier.None))
							{
								m_methods.Add(pem);
							}
						}
					}
					return m_methods;
				}
			}
		}

		#endregion

		#region WebTagContainer

		/// <summary>
		/// Passes no property-object name. It therefore builds its own definition, HTMLCONTAINER,
		/// with a single read-only containerId property, and caches it in m_Props.
		/// </summary>
		class WebTagContainer : WebTagElement
		{
			public WebTagContainer(XmlNode element, KBObject kbObj, bool isReadonly)
				:
				base(element, kbObj, WebTagType.Container, null, isReadonly)
			{
			}

			public override PropertiesObject PropertiesDefinition
			{
				get
				{
					if (m_Props == null)
					{
						PropertiesDefinition defContainer = new PropertiesDefinition("HTMLCONTAINER");
						defContainer.AddDefinition("containerId", typeof(string), "", ReadOnlyAttribute.Yes);

						m_Props = new PropertiesObject(this, defContainer);
						if(m_KbObj != null)
							ContextWebProp.SetObject(m_Props, m_KbObj);
					}

					return m_Props;
				}
			}

		}
		#endregion

		#region WebTagElement

		class WebTagElement : WebTagNode, IKBObjectMember
		{
			protected readonly KBObject m_KbObj;
			private readonly WebTagType m_Type;
			protected readonly string m_PropObj;
			private readonly bool m_IsReadonly;

			protected PropertiesObject m_Props = null;
			private bool m_PropertiesLoaded = false;

			public WebTagElement(XmlNode element, KBObject kbObj, WebTagType type, string propObj, bool isReadonly)
				:
				base(element)
			{
				m_KbObj = kbObj;
				m_Type = type;
				m_PropObj = propObj;
				m_IsReadonly = isReadonly;
			}

            public override KBObject ContainerObject { get { return m_KbObj; } }
            public override KBModel Model { get { return m_KbObj.Model; } }
			public override WebTagType Type { get { return m_Type; } }
			public override bool IsElement { get { return true; } }

			#region Utils

			/// <summary>
			/// Reads the element's attributes into the dictionary. For every tag type except Image,
			/// an align value of "middle" is replaced with "center".
			/// </summary>
			public override bool GetProperties(IDictionary props)
			{
				if (GxControlHelper.SerializeFromXml(Node as XmlElement, props))
				{
					if ((m_Type != WebTagType.Image) && (props.Contains("align")) && (props["align"].Equals("middle")))
						props["align"] = "center";

					return true;
				}
				return false;
			}

			/// <summary>
			/// Writes the dictionary back as attributes of the element and always reports success.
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
					// Without a property-object name no definition is created, and the property
					// stays null.
					if (m_Props == null && m_PropObj != null)
					{	// Delay load props
						m_Props = new PropertiesObject(this, PropDefinitionFactory.GetControlPropDefinition(m_PropObj));
						if(m_KbObj != null)
							ContextWebProp.SetObject(m_Props, m_KbObj);
					}

					return m_Props;
				}
			}
            public override PropertiesObject Properties
            {
                get
                {
                    PropertiesObject props = PropertiesDefinition;
                    // The loaded flag is set before the hook and the load run, so a nested read of
                    // Properties during loading returns the object without loading it again. When
                    // AvoidDeserializationFlag is set, nothing is loaded and the check runs again
                    // on the next read.
                    if (!m_PropertiesLoaded && (props != null) && !props.GetPropertyValue<bool>("AvoidDeserializationFlag"))
                    {
                        // Delay load props
                        m_PropertiesLoaded = true;
                        OnBeforeLoadingProperties(props);
                        OrderedDictionary d = new OrderedDictionary();
                        if (GetProperties(d))
                            HtmlTagHelper.LoadPropertiesFrom(d, props, m_KbObj);
                    }

                    return props;
                }
            }

			#region IKBObjectMember Members

			public KBObject KBObject
			{
				get
				{
					return m_KbObj;
				}
			}

			#endregion

			public override bool SaveProperties()
			{
				// Tags whose properties were never read keep their XML unchanged and return false.
				if (m_PropertiesLoaded)
				{
					OrderedDictionary propData = new OrderedDictionary();
					// Copy the properties and then save the attributes out of the 
					// properties bag.
					HtmlTagHelper.SavePropertiesTo(propData, Properties);
					// Merges the saved values with the node's current attributes, its style
					// information and its tag name. The merged set is then written by
					// SetProperties.
					HtmlTagHelper.SaveUserProperties(propData, propData, Node.Attributes, GxControlHelper.HasStyleAttribute(Node), Node.Name);

					return SetProperties(propData);
				}

				return false;
			}

			#endregion
		}

		#region WebTagElementWithParent

		class WebTagElementWithParent : WebTagElement
		{
			private readonly IWebTag m_parent;

			public WebTagElementWithParent(XmlNode element, KBObject kbObj, WebTagType type, string propObj, IWebTag parent, bool isReadonly)
				:
				base(element, kbObj, type, propObj, isReadonly)
			{
				m_parent = parent;
			}

			/// <summary>
			/// Makes the parent's properties the context of this column's properties just before
			/// they are loaded. Reading them also starts the parent's own lazy load. Create builds
			/// this class only with a non-null parent.
			/// </summary>
			public override void OnBeforeLoadingProperties(PropertiesObject propObj)
			{
				ContextWebProp.SetParent(propObj, m_parent.Properties);
			}
		}

		#endregion

		#endregion
	}

	public class ContextProperty
	{
		/// <summary>
		/// Finds the property object behind the context's instance and asks the resolver helper for
		/// its model.
		/// </summary>
		public static KBModel GetModel(ITypeDescriptorContext context)
		{
			return GetModel(PropertiesObject.GetFrom(context.Instance));
		}

		public static KBModel GetModel(IPropertyBag propBag)
		{
			return ResolverHelper.GetModel(propBag);
		}
	}
}
