using System;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Objects
{
	/// <summary>
	/// The properties of a data view (or of one of its indexes) for one DBMS; the subclass gives the
	/// property definitions for the DBMS. Stored as a Platform node with a Dbms attribute and the
	/// property values.
	/// </summary>
	public abstract class DataViewPlatform : IDescriptive
	{
		private int m_Dbms;
		private string m_FriendlyName;
		private PropertiesObject m_Properties;

		protected DataViewPlatform(KBModel model)
		{
			Model = model;
		}

		public KBModel Model { get; private set; }

		/// <summary>
		/// Setting it loads the property definitions of the DBMS, keeping the values whose names it
		/// still defines; a DBMS with no definitions throws.
		/// </summary>
		public int Dbms
		{
			get { return m_Dbms; }
			set
			{
				PropDefinitionCollection definition = GetPropDefinitionCollection(value, out string dataStoreDescription, out string friendlyName);
				if (definition == null)
					throw new GxException(Messages.FormatDbmsIsNotDefinedInDataViewPlatform(value));

				string oldValues = m_Properties?.SerializeToXml();
				m_Dbms = value;
				m_FriendlyName = friendlyName;
				m_Properties = new PropertiesObject(definition);
				m_Properties.SilentSetPropertyValue("Model", Model);
				if (oldValues != null)
					m_Properties.DeserializeFromXml(oldValues);
			}
		}

		public PropertiesObject Properties
		{
			get { return m_Properties; }
		}

		protected abstract PropDefinitionCollection GetPropDefinitionCollection(int dbms, out string dataStoreDescription, out string friendlyName);

		#region IDescriptive

		public abstract string Type { get; }

		public string Description
		{
			get { return m_FriendlyName; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		#endregion

		public void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("Platform");
			writer.WriteAttributeString("Dbms", m_Dbms.ToString());
			if (m_Properties != null)
				m_Properties.SerializeToXml<StringStorage>(writer);
			writer.WriteEndElement();
		}

		public void Deserialize(XmlNode node)
		{
			Dbms = int.Parse(((XmlElement)node).GetAttribute("Dbms"));
			XmlNode properties = node.SelectSingleNode("Properties");
			if (properties != null)
				m_Properties.DeserializeFromXml(properties.OuterXml);
		}
	}
}
