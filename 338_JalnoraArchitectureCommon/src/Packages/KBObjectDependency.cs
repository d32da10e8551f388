using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Kmw;
namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Specifies a dependency of a KBObject. 
	/// </summary>
	/// <example>
	/// <Transaction>
	/// <Part type="..." guid="...">
	/// <AfterEvent guid="..." name="..." />
	/// <BeforeTrn guid="..." name="..." />
	/// <Row guid="...">
	/// <BeforeValidate guid="..." name="..." />
	/// </Row>
	/// <WebPanel guid="...">
	/// <Event guid="..." name="..." />
	/// </WebPanel>
	/// <Reference type="Transaction" guid="..." />
	/// <Reference type="Category" guid="..." />
	/// </Transaction>
	/// </example>
	[KmwElement(Name = MAIN_TAG)]
	public class KBObjectDependency : IKBObjectDependencyValidator
	{
		/// <summary>
		/// Always use Reference as root element
		/// </summary>
		public const string MAIN_TAG = "Reference";

		/// <summary>
		/// Initializes a new instance of the <see cref="KBObjectDependency"/> class.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="id">The id.</param>
		/// <param name="properties">The properties.</param>
		public KBObjectDependency(string type, string id, params KeyValuePair<string, string>[] properties)
		{
			m_DependantObjects = new List<DependantObject>();

			// The id is lowercased with the current culture, so Id and Key compare without regard
			// to case for the same culture.
			m_Id = id.ToLower();
			m_Type = type;

			m_Properties = new Dictionary<string, string>();
			// A later duplicate key replaces an earlier one; an empty params array leaves
			// Properties empty.
			foreach (var kvp in properties)
			{
				m_Properties[kvp.Key] = kvp.Value;
			}
		}

		/// <summary>
		/// Key to identity the dependant object.
		/// </summary>
		public string Key => string.Concat(m_Package.ToString(), "::", m_Type, "::", m_Id);

		/// <summary>
		/// Gets the package for this dependency.
		/// </summary>
		[KmwElement(Type = KmwElementType.Attribute)]
		public Guid Package
		{
			get { return m_Package; }
			// Package is the only identity field with a setter, so changing it after the object is
			// stored under Key changes the Key.
			set { m_Package = value; }
		}

		/// <summary>
		/// Gets the type.
		/// </summary>
		[KmwElement(Type = KmwElementType.Attribute)]
		public string Type
		{
			get { return m_Type; }
		}

		/// <summary>
		/// Gets the id.
		/// </summary>
		[KmwElement(Type = KmwElementType.Attribute)]
		public string Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// Gets the properties.
		/// </summary>
		[KmwElement(CustomSerializerType = typeof(KmwDictionarySerializer))]
		public Dictionary<string, string> Properties => m_Properties;

		/// <summary>
		/// Parses the specified navigator.
		/// </summary>
		/// <param name="navigator">The navigator.</param>
		/// <returns>The parsed dependency.</returns>
		public static KBObjectDependency Parse(XPathNavigator navigator)
		{
			// Parsing goes through the navigator's OuterXml string, so the current node must be a
			// "Reference" element; the as cast returns null if the result is not a
			// KBObjectDependency.
			KmwSerializer serializer = new KmwSerializer(typeof(KBObjectDependency));
			return serializer.Deserialize(navigator.OuterXml) as KBObjectDependency;
		}

		/// <summary>
		/// Adds a DependantObjects
		/// </summary>
		/// <param name="objGuid">GUID of the dependant object.</param>
		/// <param name="objName">Name of the dependant object.</param>
		public void AddDependantObject(Guid objGuid, string objName)
		{
			// Duplicates are not checked; the same GUID can be added more than once.
			m_DependantObjects.Add(new DependantObject(objGuid, objName));
		}

		private List<DependantObject> m_DependantObjects;

		private Guid m_Package;

		/// <summary>
		/// Gets the list of dependant objects.
		/// </summary>
		[KmwCollection]
		public IEnumerable<DependantObject> DependantObjects
		{
			// The live list is exposed as an IEnumerable, so the caller sees later additions.
			get { return m_DependantObjects; }
		}

		private readonly string m_Id;

		private readonly string m_Type;

		private readonly Dictionary<string, string> m_Properties;

		/// <summary>
		/// Indicates whether this dependency should be excluded.
		/// </summary>
		public virtual bool Exclude
		{
			// Always true in this class; derived types override it to keep a dependency.
			get { return true; }
		}

		/// <summary>
		/// Indictes that this dependency refers to a UserControl
		/// </summary>
		public const string DEPENDENCY_TYPE_USERCONTROL = "UserControl";

		/// <summary>
		/// Indictes that this dependency is a pattern
		/// </summary>
		public const string DEPENDENCY_TYPE_PATTERN = "Pattern";
	}
}
