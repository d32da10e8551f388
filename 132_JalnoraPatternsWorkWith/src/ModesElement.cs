// Written from its callers (no part holds it): the modes of a grid (TabElement, SelectionElement),
// which load, save, clone and resolve it by path and set its Parent; no
// caller reads its values, so it keeps the element's stored content whole (its attribute values and
// children, as the engine writes them in Internal format) and writes it back unchanged on save.
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The Modes element of the instance, kept as stored.
	/// </summary>
	public class ModesElement : IWorkWithInstanceElement
	{
		protected string m_ElementName;
		private XmlElement m_Content;
		private IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;

		public ModesElement()
		{
			Initialize();
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_Content = null;
		}

		public WorkWithInstance Instance
		{
			get { return ((IWorkWithInstanceElement)Parent).Instance; }
		}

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

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			this.InternalPath = element.InternalPath;
			if (element.Type != "Modes")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Modes"));

			Initialize();
			m_ElementName = element.Name;
			XmlDocument document = new XmlDocument();
			m_Content = document.CreateElement(element.Name);
			document.AppendChild(m_Content);
			element.ToXml(m_Content, SerializationFormat.Internal);
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Modes")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Modes"));

			element.Initialize();
			if (m_Content != null)
			{
				// The stored content carries the name it was read under; a save under another
				// name takes the same content.
				XmlElement content = m_Content;
				if (content.Name != element.Name)
				{
					content = m_Content.OwnerDocument.CreateElement(element.Name);
					foreach (XmlAttribute attribute in m_Content.Attributes)
						content.Attributes.Append((XmlAttribute)attribute.Clone());
					foreach (XmlNode child in m_Content.ChildNodes)
						content.AppendChild(child.Clone());
				}
				element.FromXml(content, SerializationFormat.Internal);
			}
			this.InternalPath = element.InternalPath;
		}

		/// <summary>
		/// The copy holds the same stored content and has no parent.
		/// </summary>
		public ModesElement Clone()
		{
			ModesElement cloned = new ModesElement();
			if (m_Content != null)
			{
				XmlDocument document = new XmlDocument();
				cloned.m_Content = (XmlElement)document.ImportNode(m_Content, true);
				document.AppendChild(cloned.m_Content);
			}
			return cloned;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Only the empty path resolves, to this element.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", path[0], this.GetType()));
		}

		public override string ToString()
		{
			return "Modes";
		}
	}
}
