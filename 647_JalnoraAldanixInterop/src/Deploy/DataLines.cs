/*
 * Defines XML-serializable shapes for a typed list of name/value pairs. DataLines holds a Type and
 * a PropertiesValues wrapper, whose list is written as Property elements with Name and Value
 * attributes. One static serializer, built once in the static constructor, writes instances to a
 * caller's XmlWriter.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Aldanix.Interop.Deploy
{
	public class DataLineProperty
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor. Both attributes default to empty
		/// strings.
		/// </summary>
		public DataLineProperty()
			:this("", "")
		{

		}
		public DataLineProperty(string name, string value )
		{
			Name = name;
			Value = value;
		}

		[ XmlAttribute ]
		public string Name { get; set; }

		[ XmlAttribute ]
		public  string Value { get; set; }
	}

	[ Serializable ]
	public class PropertiesValues
	{
		[ XmlArrayItem( "Property" ) ]
		public List<DataLineProperty> Properties
		{
			get { return m_Properties; }
			set { m_Properties = value; }
		}

		private List<DataLineProperty> m_Properties = new List<DataLineProperty> { };
	}

	[ Serializable ]
	public class DataLines
	{
		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		public PropertiesValues PropertiesValues
		{
			get { return m_PropertiesValues; }
			set { m_PropertiesValues = value; }
		}

		/// <summary>
		/// Appends without checking names, so a duplicate name gives a second Property element.
		/// </summary>
		public void Add( string name, string value )
		{
			DataLineProperty pr = new DataLineProperty( name, value );
			m_PropertiesValues.Properties.Add( pr );
		}

		private static XmlSerializer s_Serializer;
		private static XmlSerializerNamespaces s_Namespaces;

		private string m_Type;
		private PropertiesValues m_PropertiesValues = new PropertiesValues( );

		static DataLines( )
		{
			s_Namespaces = new XmlSerializerNamespaces( );
			// Mapping the empty prefix to the empty namespace keeps XmlSerializer from adding the
			// default xsi and xsd declarations to the root element.
			s_Namespaces.Add( "", "" );
			s_Serializer = new XmlSerializer( typeof( DataLines ) );
		}

		public static void Serialize( XmlWriter writer, DataLines lines )
		{
			s_Serializer.Serialize( writer, lines, s_Namespaces );
		}
	}
}
