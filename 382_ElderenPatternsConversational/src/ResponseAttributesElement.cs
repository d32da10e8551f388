/*
 * Keeps an ordered list of response-attribute and response-variable children for a conversational
 * pattern instance, together with a CanAdd flag, and moves them to and from a
 * PatternInstanceElement tree. Both kinds share the single m_Items collection. Its ItemAdded
 * handler sets each child's Parent to this element and throws for any other type. Attributes and
 * Variables are read-only snapshots filtered from m_Items by type and rebuilt on every read.
 * LoadFrom, SaveTo and GetElement map the child names "attribute" and "variable" to the two kinds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
namespace Elderen.Patterns.Conversational
{
	[DataContract]
	public class ResponseAttributesElement : IEnumerable<IConversationalInstanceElement>, IConversationalInstanceElement
	{
		/// <summary>
		/// Filters m_Items down to response attributes for the data contract. Each read builds a
		/// new list, so changes to that list don't reach this element. No setter is declared.
		/// </summary>
		[DataMember(Name="Attributes")]
		public System.Collections.Generic.List<ResponseAttributeElement> InternalAttributes
		{
			get
			{
				System.Collections.Generic.List<ResponseAttributeElement> ret = new System.Collections.Generic.List<ResponseAttributeElement>();
				foreach(IConversationalInstanceElement item in m_Items)
				{
					if(item is ResponseAttributeElement)
						ret.Add((ResponseAttributeElement)item);
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Filters m_Items down to response variables in the same way, and also returns a new list
		/// on every read.
		/// </summary>
		[DataMember(Name="Variables")]
		public System.Collections.Generic.List<ResponseVariableElement> InternalVariables
		{
			get
			{
				System.Collections.Generic.List<ResponseVariableElement> ret = new System.Collections.Generic.List<ResponseVariableElement>();
				foreach(IConversationalInstanceElement item in m_Items)
				{
					if(item is ResponseVariableElement)
						ret.Add((ResponseVariableElement)item);
				}
				return ret;
			}
		}
		
		
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		bool m_CanAdd;
		bool m_IsCanAddDefault;
		/// <summary>
		/// Holds both child kinds interleaved in insertion order. SaveTo writes them back in that
		/// same order.
		/// </summary>
		BaseCollection<IConversationalInstanceElement> m_Items;
		public ResponseAttributesElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// Builds a fresh collection and hooks Items_ItemAdded to it. LoadFrom calls this first, so
		/// reloading drops all earlier children.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_CanAdd = false;
			m_IsCanAddDefault = true;
			m_Items = new BaseCollection<IConversationalInstanceElement>();
			m_Items.ItemAdded += new EventHandler<CollectionItemEventArgs<IConversationalInstanceElement>>(Items_ItemAdded);
		}
		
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
		
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		
		public bool CanAdd{
			get { return m_CanAdd; }
			set { m_CanAdd = value; m_IsCanAddDefault = false; }
		}
		
		/// <summary>
		/// Scans m_Items and builds a new read-only collection on every read. To add a child, use
		/// Add or AddResponseAttribute rather than this view.
		/// </summary>
		public IBaseCollection<ResponseAttributeElement> Attributes{
			get {
				IBaseCollection<ResponseAttributeElement> ret = new BaseCollection<ResponseAttributeElement>();
				foreach(IConversationalInstanceElement item in m_Items)
				{
					if(item is ResponseAttributeElement)
						ret.Add((ResponseAttributeElement)item);
				}
				return ret.AsReadOnly();
			}
		}
		public IBaseCollection<IConversationalInstanceElement> Items {
			get { return m_Items; }
		}
		public IEnumerator<IConversationalInstanceElement> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable)m_Items).GetEnumerator();
		}
		/// <summary>
		/// Goes through m_Items, so Items_ItemAdded sets the child's parent. Adding a type other
		/// than the two child kinds throws from that handler.
		/// </summary>
		public void Add(IConversationalInstanceElement item)
		{
			m_Items.Add(item);
		}
		
		public ResponseAttributeElement AddResponseAttribute()
		{
			ResponseAttributeElement newItem = new ResponseAttributeElement();
			m_Items.Add(newItem);
			return newItem;
		}
		
		public ResponseAttributeElement AddResponseAttribute(Attribute attribute)
		{
			ResponseAttributeElement newItem = new ResponseAttributeElement(attribute);
			m_Items.Add(newItem);
			return newItem;
		}
		/// <summary>
		/// Matches by comparing both sides as KBObject with ==. Returns the first match in item
		/// order.
		/// </summary>
		public ResponseAttributeElement FindResponseAttribute(Attribute attribute)
		{
			return Attributes.Find(
				delegate(ResponseAttributeElement responseAttributeElement)
				{
					return (KBObject)responseAttributeElement.Attribute == (KBObject)attribute;
				}
			);
		}
		private void Attributes_ItemAdded(object sender, CollectionItemEventArgs<ResponseAttributeElement> e)
		{
			e.Data.Parent = this;
		}
		
		public ResponseVariableElement AddResponseVariable()
		{
			ResponseVariableElement newItem = new ResponseVariableElement();
			m_Items.Add(newItem);
			return newItem;
		}
		
		public ResponseVariableElement AddResponseVariable(string name)
		{
			ResponseVariableElement newItem = new ResponseVariableElement(name);
			m_Items.Add(newItem);
			return newItem;
		}
		/// <summary>
		/// Compares names with string ==, which is ordinal and case-sensitive. Returns the first
		/// match in item order.
		/// </summary>
		public ResponseVariableElement FindResponseVariable(string name)
		{
			return Variables.Find(
				delegate(ResponseVariableElement responseVariableElement)
				{
					return responseVariableElement.Name == name;
				}
			);
		}
		private void Variables_ItemAdded(object sender, CollectionItemEventArgs<ResponseVariableElement> e)
		{
			e.Data.Parent = this;
		}
		/// <summary>
		/// Adopts each added child by setting its Parent, which the child needs for its Instance
		/// lookups. Any other element type raises PatternInstanceException.
		/// </summary>
		private void Items_ItemAdded(object sender, CollectionItemEventArgs<IConversationalInstanceElement> e)
		{
			if(e.Data is ResponseAttributeElement)
				((ResponseAttributeElement)e.Data).Parent = this;
			else if(e.Data is ResponseVariableElement)
				((ResponseVariableElement)e.Data).Parent = this;
			else
				throw (new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("An object of an unexpected type {0} was added as child of {1}.", e.Data.GetType(), this.GetType())));
		}
		
		public IBaseCollection<ResponseVariableElement> Variables{
			get {
				IBaseCollection<ResponseVariableElement> ret = new BaseCollection<ResponseVariableElement>();
				foreach(IConversationalInstanceElement item in m_Items)
				{
					if(item is ResponseVariableElement)
						ret.Add((ResponseVariableElement)item);
				}
				return ret.AsReadOnly();
			}
		}
		
		string m_InternalPath;
		
		
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		
		/// <summary>
		/// Checks that Type is "ResponseAttributes", resets, and reads canAdd. It then loads each
		/// child by Name: "attribute" and "variable" become the matching element, and other names
		/// are skipped. Each child runs its own LoadFrom before being added, so its Parent is set
		/// only afterwards.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			if(element == null)
				throw new ArgumentNullException("element");
			if(element.Type != "ResponseAttributes")
				throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "ResponseAttributes"));
			Initialize();
			m_ElementName = element.Name;
			m_CanAdd = element.Attributes.GetPropertyValue<bool>("canAdd");
			m_IsCanAddDefault = element.Attributes.IsPropertyDefault("canAdd");
			foreach(PatternInstanceElement item in element.Children)
			{
				switch(item.Name)
				{
					case "attribute":
						ResponseAttributeElement childElement0 = new ResponseAttributeElement();
						childElement0.LoadFrom(item);
						this.Add(childElement0);
						break;
					case "variable":
						ResponseVariableElement childElement1 = new ResponseVariableElement();
						childElement1.LoadFrom(item);
						this.Add(childElement1);
						break;
				}
			}
		}
		
		internal void SaveTo(PatternInstanceElement element)
		{
			if(element == null)
				throw new ArgumentNullException("element");
			if(element.Type != "ResponseAttributes")
				throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "ResponseAttributes"));
			// Clears the target, then writes the extra properties, then canAdd (only if explicitly
			// set). Finally it appends one child element per item in list order.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach(KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			SaveAttribute(element, "canAdd", m_CanAdd, m_IsCanAddDefault);
			foreach(IConversationalInstanceElement item in m_Items)
			{
				if(item is ResponseAttributeElement)
				{
					PatternInstanceElement childElement0 = element.Children.AddNewElement("attribute");
					((ResponseAttributeElement)item).SaveTo(childElement0);
				}
				else if(item is ResponseVariableElement)
				{
					PatternInstanceElement childElement1 = element.Children.AddNewElement("variable");
					((ResponseVariableElement)item).SaveTo(childElement1);
				}
			}
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		
		void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if(!isAttDefault && (attValue != null))
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}
		
		
		/// <summary>
		/// Copies CanAdd and deep-clones each child through its interface Clone. Add then reparents
		/// every copy to the clone.
		/// </summary>
		public ResponseAttributesElement Clone()
		{
			var clone = new ResponseAttributesElement() {
				CanAdd = CanAdd
			};
			
			foreach(IConversationalInstanceElement child in this)
				clone.Add(child.Clone());
			
			return clone;
			
		}
		IConversationalInstanceElement IConversationalInstanceElement.Clone()
		{
			return Clone();
		}
		/// <summary>
		/// Removes the first path segment from the caller's list and parses it into a name and an
		/// index. The rest of the path is passed to the indexed child. The index counts only
		/// children of that kind, so in [attribute, variable, attribute], "attribute" index 1 is
		/// the third item. An out-of-range index returns null, and an unknown name throws.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if(path.Count == 0)
				return this;
			
			string name;
			int index;
			ConversationalInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);
			
			switch(name)
			{
				case "attribute":
					if(Attributes != null && index >= 0 && index < Attributes.Count)
						return Attributes[index].GetElement(path);
					break;
				case "variable":
					if(Variables != null && index >= 0 && index < Variables.Count)
						return Variables[index].GetElement(path);
					break;
				default:
					throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
			}
			
			return null;
		}
		public override string ToString()
		{
			return "Response Parameters";
		}
	}
}
