/*
 * Holds the settings of one message in a conversational pattern instance and moves them to and
 * from a PatternInstanceElement. The settings are condition, style, format, component type,
 * smart-device and web components, generated component names and redirect target. Each setting has
 * a paired default flag: Initialize sets every flag true, the public setters clear it, LoadFrom
 * copies it from the stored element, and SaveTo writes a setting only when its flag is false and
 * its value is non-null. Components are stored as KBObjectReference and resolved to objects lazily
 * through the Parent's Instance model. The Internal* properties give a flat data-contract view of
 * the same fields.
 */
using System;
using Jalnora.Common.Collections;
using System.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using System.Globalization;
using Jalnora.Udm.Framework;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Elderen.Patterns.Conversational;

namespace Elderen.Patterns.Conversational
{
	/// <summary>
	/// The data-contract members mirror the pattern settings. Their setters write the fields
	/// directly and leave the default flags untouched, unlike the public properties below.
	/// </summary>
	[DataContract]
	public class MessagesElement : IConversationalInstanceElement
	{
		[DataMember(Name="Style")]
		public string InternalStyle
		{
			get { return m_Style; }
			set { m_Style = value; }
		}
		
		/// <summary>
		/// Splits the stored format on ';' into a list and skips empty pieces. So "a;b" yields
		/// ["a","b"], and a null format yields an empty list.
		/// </summary>
		[DataMember(Name="Format")]
		public System.Collections.Generic.List<string> InternalFormat
		{
			get
			{
				System.Collections.Generic.List<string> answer = new System.Collections.Generic.List<string>();
				if(m_Format == null)
					return answer;
				if(m_Format.Equals(""))
					return answer;
				foreach(string i in m_Format.ToString().Split(';'))
				{
					if(!i.Equals(""))
						answer.Add(i.Trim());
				}
				return answer;
			}
			set
			{
				// Appends each item after a ';'. Starting from null with ["a","b"], the stored
				// text becomes ";a;b", and the getter's empty-piece skip drops the leading
				// separator. Existing entries are kept, and the format's default flag is not
				// changed.
				value.ForEach(m => m_Format=new StringValue($"{m_Format};{m}"));
			}
		}
		
		[DataMember(Name="ComponentType")]
		public string InternalComponentType
		{
			get { return m_ComponentType; }
			set { m_ComponentType = value; }
		}
		
		EntityKey m_InternalWebComponet;
		[DataMember(Name="WebComponent")]
		public EntityKey InternalWebComponet
		{
			// When a reference is held, its key overwrites any value set directly, so the
			// serialized key always follows the current reference.
			get
			{
				if(m_WebComponentReference != null)
					m_InternalWebComponet = m_WebComponentReference.EntityKey;
				return m_InternalWebComponet;
			}
			set{ m_InternalWebComponet = value; }
		}
		
		EntityKey m_InternalSdComponet;
		[DataMember(Name="SdComponent")]
		public EntityKey InternalSdComponet
		{
			// Follows the same rule as InternalWebComponet: a held reference's key takes
			// precedence over a directly set value.
			get
			{
				if(m_SdComponentReference != null)
					m_InternalSdComponet = m_SdComponentReference.EntityKey;
				return m_InternalSdComponet;
			}
			set{ m_InternalSdComponet = value; }
		}
		
		[DataMember(Name="Condition")]
		public string InternalCondition
		{
			get { return m_Condition; }
			set { m_Condition = value; }
		}
		
		[DataMember(Name="RedirectTo")]
		public string InternalRedirectTo
		{
			get { return m_RedirectTo; }
			set { m_RedirectTo = value; }
		}
		
		/// <summary>
		/// Each setting below has an m_Is...Default flag. While that flag is true, SaveTo does not
		/// write the setting.
		/// </summary>
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		string m_Condition;
		bool m_IsConditionDefault;
		string m_Style;
		bool m_IsStyleDefault;
		StringValue m_Format;
		bool m_IsFormatDefault;
		string m_ComponentType;
		bool m_IsComponentTypeDefault;
		/// <summary>
		/// The object field caches what the reference resolves to. Assigning through SdComponent or
		/// WebComponent keeps the object and its reference in step.
		/// </summary>
		KBObject m_SdComponent;
		KBObjectReference m_SdComponentReference;
		bool m_IsSdComponentDefault;
		string m_SdGeneratedComponent;
		bool m_IsSdGeneratedComponentDefault;
		WebPanel m_WebComponent;
		KBObjectReference m_WebComponentReference;
		bool m_IsWebComponentDefault;
		string m_WebGeneratedComponent;
		bool m_IsWebGeneratedComponentDefault;
		string m_RedirectTo;
		bool m_IsRedirectToDefault;
		public MessagesElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// Resets every setting to its default and marks it default. LoadFrom calls this before
		/// reading, so no value from an earlier load survives. Style starts as
		/// StyleValue.TextMessage and ComponentType as ComponentTypeValue.Component.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Condition = "";
			m_IsConditionDefault = true;
			m_Style = "text message";
			m_IsStyleDefault = true;
			m_Format = null;
			m_IsFormatDefault = true;
			m_ComponentType = "Component";
			m_IsComponentTypeDefault = true;
			m_SdComponent = null;
			m_SdComponentReference = null;
			m_IsSdComponentDefault = true;
			m_SdGeneratedComponent = "";
			m_IsSdGeneratedComponentDefault = true;
			m_WebComponent = null;
			m_WebComponentReference = null;
			m_IsWebComponentDefault = true;
			m_WebGeneratedComponent = "";
			m_IsWebGeneratedComponentDefault = true;
			m_RedirectTo = null;
			m_IsRedirectToDefault = true;
		}
		
		/// <summary>
		/// Reached by walking up through Parent, so Parent must be set first. The component getters
		/// rely on this to reach the model.
		/// </summary>
		public ConversationalInstance Instance
		{
			get { return ((IConversationalInstanceElement)Parent).Instance; }
		}
		ViewElement m_Parent;
		public ViewElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		
		IConversationalInstanceElement IConversationalInstanceElement.Parent
		{
			get {return Parent;}
		}
		
		
		internal string ElementName
		{
			get {return m_ElementName; }
		}
		
		/// <summary>
		/// Stores extra named properties beside the fixed settings. SaveTo writes every non-null
		/// one as an attribute, whatever its value.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		
		/// <summary>
		/// Each public setter also clears the matching default flag. So even assigning the current
		/// default value makes SaveTo write it.
		/// </summary>
		public string Condition{
			get { return m_Condition; }
			set { m_Condition = value; m_IsConditionDefault = false; }
		}
		
		public string Style{
			get { return m_Style; }
			set { m_Style = value; m_IsStyleDefault = false; }
		}
		
		public StringValue Format{
			get { return m_Format; }
			set { m_Format = value; m_IsFormatDefault = false; }
		}
		
		public static class ComponentTypeValue{
			public const string CallPanel = "Call Panel";
			public const string Component = "Component";
		}
		
		public string ComponentType{
			get { return m_ComponentType; }
			set { m_ComponentType = value; m_IsComponentTypeDefault = false; }
		}
		
		/// <summary>
		/// On first read, resolves the stored reference against Instance.Model and caches the
		/// result. The setter replaces both the object and its reference, and null clears both.
		/// </summary>
		public KBObject SdComponent{
			get {
					if(m_SdComponent == null && m_SdComponentReference != null)
						m_SdComponent = (KBObject)m_SdComponentReference.GetKBObject(this.Instance.Model);
					return m_SdComponent;
				}
			set { m_SdComponent = value; m_SdComponentReference = value != null ? new KBObjectReference(value) : null; m_IsSdComponentDefault = false; }
		}
		
		public string SdComponentName{
			get { return SdComponent != null ? SdComponent.Name : null; }
		}
		
		public string SdGeneratedComponent{
			get { return m_SdGeneratedComponent; }
			set { m_SdGeneratedComponent = value; m_IsSdGeneratedComponentDefault = false; }
		}
		
		/// <summary>
		/// Uses the same lazy resolution as SdComponent, but casts the result to WebPanel.
		/// </summary>
		public WebPanel WebComponent{
			get {
					if(m_WebComponent == null && m_WebComponentReference != null)
						m_WebComponent = (WebPanel)m_WebComponentReference.GetKBObject(this.Instance.Model);
					return m_WebComponent;
				}
			set { m_WebComponent = value; m_WebComponentReference = value != null ? new KBObjectReference(value) : null; m_IsWebComponentDefault = false; }
		}
		
		public string WebComponentName{
			get { return WebComponent != null ? WebComponent.Name : null; }
		}
		
		public string WebGeneratedComponent{
			get { return m_WebGeneratedComponent; }
			set { m_WebGeneratedComponent = value; m_IsWebGeneratedComponentDefault = false; }
		}
		
		public static class StyleValue{
			public const string ComponentView = "component view";
			public const string TextMessage = "text message";
			public const string RedirectTo = "redirect to";
		}
		
		public string RedirectTo{
			get { return m_RedirectTo; }
			set { m_RedirectTo = value; m_IsRedirectToDefault = false; }
		}
		
		
		string m_InternalPath;
		
		
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		
		/// <summary>
		/// Rejects elements whose Type is not "Messages", then resets and copies each setting and
		/// its default flag from the element's attributes. Components are loaded only as
		/// references, and the getters resolve the objects later.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			if(element == null)
				throw new ArgumentNullException("element");
			if(element.Type != "Messages")
				throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Messages"));
			Initialize();
			m_ElementName = element.Name;
			m_Condition = element.Attributes.GetPropertyValue<string>("condition");
			m_IsConditionDefault = element.Attributes.IsPropertyDefault("condition");
			m_Style = element.Attributes.GetPropertyValue<string>("style");
			m_IsStyleDefault = element.Attributes.IsPropertyDefault("style");
			m_Format = element.Attributes.GetPropertyValue<StringValue>("format");
			m_IsFormatDefault = element.Attributes.IsPropertyDefault("format");
			m_ComponentType = element.Attributes.GetPropertyValue<string>("componentType");
			m_IsComponentTypeDefault = element.Attributes.IsPropertyDefault("componentType");
			m_SdComponentReference = element.Attributes.GetPropertyValue<KBObjectReference>("sdComponentReference");
			m_IsSdComponentDefault = element.Attributes.IsPropertyDefault("sdComponent");
			m_SdGeneratedComponent = element.Attributes.GetPropertyValue<string>("sdGeneratedComponent");
			m_IsSdGeneratedComponentDefault = element.Attributes.IsPropertyDefault("sdGeneratedComponent");
			m_WebComponentReference = element.Attributes.GetPropertyValue<KBObjectReference>("webComponentReference");
			m_IsWebComponentDefault = element.Attributes.IsPropertyDefault("webComponent");
			m_WebGeneratedComponent = element.Attributes.GetPropertyValue<string>("webGeneratedComponent");
			m_IsWebGeneratedComponentDefault = element.Attributes.IsPropertyDefault("webGeneratedComponent");
			m_RedirectTo = element.Attributes.GetPropertyValue<string>("redirectTo");
			m_IsRedirectToDefault = element.Attributes.IsPropertyDefault("redirectTo");
		}
		
		internal void SaveTo(PatternInstanceElement element)
		{
			if(element == null)
				throw new ArgumentNullException("element");
			if(element.Type != "Messages")
				throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Messages"));
			// Clears the target first so attributes from an earlier save don't linger. The
			// serializing marker is set while the attributes are written and reset at the end.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra properties are written first, so a fixed setting with the same key is written
			// after them.
			foreach(KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			SaveAttribute(element, "condition", m_Condition, m_IsConditionDefault);
			SaveAttribute(element, "style", m_Style, m_IsStyleDefault);
			SaveAttribute(element, "format", m_Format, m_IsFormatDefault);
			SaveAttribute(element, "componentType", m_ComponentType, m_IsComponentTypeDefault);
			SaveAttribute(element, "sdComponentReference", m_SdComponentReference, m_IsSdComponentDefault);
			SaveAttribute(element, "sdGeneratedComponent", m_SdGeneratedComponent, m_IsSdGeneratedComponentDefault);
			SaveAttribute(element, "webComponentReference", m_WebComponentReference, m_IsWebComponentDefault);
			SaveAttribute(element, "webGeneratedComponent", m_WebGeneratedComponent, m_IsWebGeneratedComponentDefault);
			SaveAttribute(element, "redirectTo", m_RedirectTo, m_IsRedirectToDefault);
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		
		/// <summary>
		/// Skips default-flagged and null values, so the stored element holds only settings that
		/// were explicitly set. For example, if only Style was assigned, only "style" plus any
		/// extra properties is written.
		/// </summary>
		void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if(!isAttDefault && (attValue != null))
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}
		
		/// <summary>
		/// Copies the settings through the public setters, so every setting on the copy is flagged
		/// non-default. The element name, extra properties, parent and path are not copied. Reading
		/// SdComponent and WebComponent here resolves them, which needs this element's Parent.
		/// </summary>
		public MessagesElement Clone()
		{
			return new MessagesElement(){
				Condition = this.Condition,
				Style = this.Style,
				Format = this.Format,
				ComponentType = this.ComponentType,
				SdComponent = this.SdComponent,
				SdGeneratedComponent = this.SdGeneratedComponent,
				WebComponent = this.WebComponent,
				WebGeneratedComponent = this.WebGeneratedComponent,
				RedirectTo = this.RedirectTo
			};
		}
		IConversationalInstanceElement IConversationalInstanceElement.Clone()
		{
			return Clone();
		}
		/// <summary>
		/// A message has no children. An empty path returns this element, and any other path throws
		/// naming its first segment.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if(path.Count == 0)
				return this;
			
			string name = path[0];
			throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}
		/// <summary>
		/// Shows the style in the current culture's format, for example "Message (text message)".
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Message ({0})", this.Style);
		}
	}
}
