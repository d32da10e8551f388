/*
 * Serializable records describing selectable model options. A base carries an identifier, a
 * constant, a friendly name and a deprecated flag, and subclasses add an icon, property object
 * names and definition file names. The generator record also names its language, user interface,
 * form class, data stores and valid secondary generators. XML attributes only rename array
 * elements.
 */
using System;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.ModelParts
{
	/// <summary>
	/// Shared fields for every definition kind. The identifier is an int, and Deprecated defaults
	/// to false when absent.
	/// </summary>
	[Serializable]
	public class ModelSelectorDefinition
	{
		public int Identifier { get; set; }
		public string Constant { get; set; }
		public string FriendlyName { get; set; }
		public bool Deprecated { get; set; }
	}

	[Serializable]
	public class UserInterfaceDefinition : ModelSelectorDefinition 
	{
	}

	[Serializable]
	public class LanguageDefinition : ModelSelectorDefinition 
	{
		string m_Icon;

		public string Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; }
		}
	}

	/// <summary>
	/// Holds separate property object and definition file names for the data store itself, for its
	/// data views and for data view indexes.
	/// </summary>
	[Serializable]
	public class DataStoreDefinition : ModelSelectorDefinition
	{
		string m_Icon;
		string m_PropertyObject;
		string m_PropertyDefinitionFile;

		string m_DataViewPropertyObject;
		string m_DataViewPropertyDefinitionFile;

		string m_DataViewIndexPropertyObject;
		string m_DataViewIndexPropertyDefinitionFile;

		public string Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; }
		}

		public string PropertyObject
		{
			get { return m_PropertyObject; }
			set { m_PropertyObject = value; }
		}

		public string PropertyDefinitionFile
		{
			get { return m_PropertyDefinitionFile; }
			set { m_PropertyDefinitionFile = value; }
		}

		public string DataViewPropertyObject
		{
			get { return m_DataViewPropertyObject; }
			set { m_DataViewPropertyObject = value; }
		}

		public string DataViewPropertyDefinitionFile
		{
			get { return m_DataViewPropertyDefinitionFile; }
			set { m_DataViewPropertyDefinitionFile = value; }
		}

		public string DataViewIndexPropertyObject
		{
			get { return m_DataViewIndexPropertyObject; }
			set { m_DataViewIndexPropertyObject = value; }
		}

		public string DataViewIndexPropertyDefinitionFile
		{
			get { return m_DataViewIndexPropertyDefinitionFile; }
			set { m_DataViewIndexPropertyDefinitionFile = value; }
		}
	}

	[Serializable]
	public class GeneratorDefinition : ModelSelectorDefinition
	{
		public string PropertyObject { get; set; }
		public string PropertyDefinitionFile { get; set; }

		public string Language { get; set; }
		public string UserInterface { get; set; }
		public string FormClass { get; set; }
		/// <summary>
		/// Each data store name is written as a DataStore element inside the DataStores array.
		/// </summary>
		[XmlArrayItem(ElementName="DataStore")]
		
		public string[] DataStores { get; set; }
		public bool CanBeSetAsReorg { get; set; }

		/// <summary>
		/// Stored under the element name ValidSecondaryGenerators rather than the property name,
		/// with each entry written as a Generator element.
		/// </summary>
		[XmlArray(ElementName = "ValidSecondaryGenerators")]
        [XmlArrayItem(ElementName="Generator")]
		public string[] SecondaryGenerators { get; set; }

	}
}
