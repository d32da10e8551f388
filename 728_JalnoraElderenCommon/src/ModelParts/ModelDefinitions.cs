/*
 * A serializable XML root holding arrays of user interface, language, data store and generator
 * definitions. Each property stores and returns its array as given, so an array may be null or
 * empty.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.ModelParts
{
	[XmlRoot]
	[Serializable]
	public class ModelDefinitions
	{
		UserInterfaceDefinition[] m_UserInterfaces;
		LanguageDefinition[] m_Languages;
		DataStoreDefinition[] m_DataStores;
		GeneratorDefinition[] m_Generators;

		public UserInterfaceDefinition[] UserInterfaces
		{
			get { return m_UserInterfaces; }
			set { m_UserInterfaces = value; }
		}

		public LanguageDefinition[] Languages
		{
			get { return m_Languages; }
			set { m_Languages = value; }
		}

		public DataStoreDefinition[] DataStores
		{
			get { return m_DataStores; }
			set { m_DataStores = value; }
		}

		public GeneratorDefinition[] Generators
		{
			get { return m_Generators; }
			set { m_Generators = value; }
		}
	}
}
