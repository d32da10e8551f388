using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Base interface for implementing objects that are the .NET objects associated to 
	/// instance elements.
	/// </summary>
	public interface IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Associated instance.
		/// </summary>
		WorkWithDevicesInstance Instance { get; }

		/// <summary>
		/// Parent object.
		/// </summary>
		IWorkWithDevicesInstanceElement Parent { get; }

		/// <summary>
		/// Clone method.
		/// </summary>
		/// <returns>Clone.</returns>
		IWorkWithDevicesInstanceElement Clone();
	}

	/// <summary>
	/// Class that represents the 'Notifications' element.
	/// </summary>
	public class NotificationsElement : IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Custom property values live only in memory. LoadFrom, SaveTo and Clone do not carry them
		/// over.
		/// </summary>
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private WorkWithDevicesInstance m_Parent;
		private string m_InternalPath;

		/// <summary>
		/// Default constructor
		/// </summary>
		public NotificationsElement()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize the instance object
		/// </summary>
		public void Initialize()
		{
			// "<Unknown>" stays as the name until LoadFrom sets the real element name. Initialize
			// also discards all custom properties.
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
		}


		/// <summary>
		/// Delegates to Parent. This throws NullReferenceException when the element is not attached
		/// to an instance.
		/// </summary>
		public WorkWithDevicesInstance Instance => ((IWorkWithDevicesInstanceElement)Parent).Instance;

		/// <summary>
		/// The containing instance object or null if not in a pattern instance
		/// </summary>
		public WorkWithDevicesInstance Parent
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

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent => Parent;

		/// <summary>
		/// Element instance name
		/// </summary>
		internal string ElementName => m_ElementName;

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Property that represents the property InternalPath of the element.
		/// </summary>
		/// <remarks>
		/// If the element is in a pattern extensions inner xml, to call a method over this element
		/// you need to provide this path 
		/// 
		/// For using this method without the patterns engine, you must serialize your pattern to a pattern 
		/// instance object (using the method Serialize or other methods like
		/// PatternEngine.ConvertFromXml(XmlNode node).
		/// Then get the element from the instance object using the 
		/// method PatternInstance.GetElement(string relativePath) and calling the method over
		/// the element returned by the method GetElement of the PatternInstance object passing
		/// as parameter this.InternalPath 
		/// 
		/// For example:
		/// If your pattern instance element is this.PatternInstance, to call a method of Pattern extension
		/// (MyMethod) you must call the method this.PatternInstance.GetElement(this.InternalPath).MyMethod()
		/// 
		/// </remarks>
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set
			{
				m_InternalPath = value;
			}
		}

		/// <summary>
		/// Initializes the current object from a pattern element
		/// </summary>
		/// <param name="element">pattern element</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// InternalPath is read before the null check, so a null element throws
			// NullReferenceException instead of ArgumentNullException.
			InternalPath = element.InternalPath;
			if (element == null)
				throw new System.ArgumentNullException("element");

			if (element.Type != "Notifications")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Notifications"));

			Initialize();
			m_ElementName = element.Name;
		}

		/// <summary>
		/// Saves the current item to a pattern element
		/// </summary>
		/// <param name="element">pattern element</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new System.ArgumentNullException("element");
			if (element.Type != "Notifications")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Notifications"));

			// The target element is re-initialized before its path is taken, and no attributes are
			// written besides resetting the serializing marker.
			element.Initialize();

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// save a not default attribute value
		/// </summary>
		/// <param name="element">parent pattern element</param>
		/// <param name="attName">pattern element attribute name</param>
		/// <param name="attValue">attribute value</param>
		/// <param name="isAttDefault">indicates if the attribute value is the default value of the base definition from wich inherits
		///  the attribute</param>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Writes only non-default, non-null values, so defaults stay inherited from the base
			// definition.
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clone method.
		/// </summary>
		/// <returns>Clone of a NotificationsElement object</returns>
		/// <seealso cref="IWorkWithDevicesInstanceElement.Clone"/>
		public NotificationsElement Clone()
		{
			// Returns a fresh element. Name, parent, path and custom properties are not copied.
			NotificationsElement clone = new NotificationsElement();
			return clone;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Clone of an IWorkWithDevicesInstanceElement object</returns>
		/// <seealso cref="IWorkWithDevicesInstanceElement.Clone"/>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// This element has no children. Any non-empty path fails, and the error names the first
		/// segment.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			string specName = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", specName, GetType()));
		}

		public override string ToString()
		{
			return "Notifications";
		}
	}
}
