using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Convert = Jalnora.Common.Helpers.Convert;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Describes a collection of PatternInstanceElement. The tricky part is the FromXML method. It accepts the generic method "CreateParentElement". Basically this method has to return a set of PatternInstanceElement parents used as contexts to create the elements specified in the Xml element. Usually this method returns the Parent collection of a ChildrenCollection.
	/// </summary>
	public class PatternInstanceElementCollection : BaseCollection<PatternInstanceElement>
	{
		/// <summary>
		/// Construye una colección de pattern instance elements.
		/// </summary>
		public PatternInstanceElementCollection()
		{
		}

		/// <summary>
		/// Construye una colección de pattern instance elements a partir de los datos enviados.
		/// </summary>
		public PatternInstanceElementCollection(IEnumerable<PatternInstanceElement> collection) : base(collection)
		{
		}

		/// <summary>
		/// Each iterated node must be a PatternInstanceXPathNavigator, or the cast in the loop
		/// throws.
		/// </summary>
		internal PatternInstanceElementCollection(XPathNodeIterator nodeIterator)
		{
			foreach (PatternInstanceXPathNavigator navigator in nodeIterator)
			{
				Add(navigator.CurrentElement);
			}
		}

		/// <summary>
		/// Agrega el XmlElement con el contenido de la lista en forma serializada.
		/// </summary>
		/// <param name="collectionElement">XmlElement a ser modificado.</param>
		/// <param name="format">Formato con el que se desea serializar.</param>
		public void ToXml(XmlElement collectionElement, SerializationFormat format)
		{
			foreach (PatternInstanceElement element in this)
			{
				XmlElement childrenCollection = collectionElement.OwnerDocument.CreateElement(element.Name);
				collectionElement.AppendChild(childrenCollection);
				element.ToXml(childrenCollection, format);
			}
		}

		/// <summary>
		/// Retorna el contenido de la colección serializada en una cadena con el texto de todos los nodos en serie al primer nivel.
		/// </summary>
		/// <returns>Cadena con la serialización de la colección.</returns>
		public String ToXmlString(SerializationFormat format)
		{
			XmlWriterSettings settings = new XmlWriterSettings()
			{
				OmitXmlDeclaration = true,
				CloseOutput = false
			};

			// Output goes through a temporary file that is always deleted, even when writing
			// fails.
			string tempFile = Path.GetTempFileName();
			try
			{
				using (Stream stream = File.Open(tempFile, FileMode.Open, FileAccess.Write))
				using (StreamWriter sw = new StreamWriter(stream, System.Text.Encoding.UTF8))
				{
					foreach (PatternInstanceElement element in this)
					{
						element.ToXmlStream(sw, format, settings);
					}
				}

				return Convert.ToString(System.Text.Encoding.UTF8, File.ReadAllBytes(tempFile));
			}
			finally
			{
				File.Delete(tempFile);
			}
		}

		/// <summary>
		/// Reads the collection of elements from a xml element.
		/// </summary>
		/// <param name="collectionElement">Element to read.</param>
		/// <param name="candidateParent">Parent from which the root elements will be searched.</param>
		/// <param name="format">Format of the serialization.</param>
		public bool FromXml(XmlElement collectionElement, PatternInstanceElement candidateParent, SerializationFormat format)
		{
			return FromXml(collectionElement, new CreateParentElementDelegate(DummyCreateParent), candidateParent, format);
		}

		/// <summary>
		/// Yields the same parent without end, so every top-level XML node is read as a child of
		/// that one element.
		/// </summary>
		private static IEnumerable<PatternInstanceElement> DummyCreateParent(object data)
		{
			PatternInstanceElement parent = (PatternInstanceElement) data;
			while (true)
			{
				yield return parent;
			}
		}

		/// <summary>
		/// Reads the collection of elements from a xml element.
		/// </summary>
		/// <param name="collectionElement">Element to read.</param>
		/// <param name="createParent">Method to get the elements parents (from where will search the children).</param>
		/// <param name="data">General data needed from the create parent method.</param>
		/// <param name="format">Format of the serialization.</param>
		internal bool FromXml(XmlElement collectionElement, CreateParentElementDelegate createParent, Object data, SerializationFormat format)
		{
			Clear();
			// Each XML child takes the next parent from the enumerator; running out of parents
			// makes the whole read fail.
			using(IEnumerator<PatternInstanceElement> createParentEnum = createParent(data).GetEnumerator())
			{
				List<PatternInstanceElement> list = new List<PatternInstanceElement>();
				// New elements are gathered first and added only when all nodes are valid, so a
				// failed read leaves the collection empty rather than half-filled.
				foreach (XmlElement element in collectionElement.SelectNodes("*"))
				{
					if (!createParentEnum.MoveNext())
						return false;

					PatternInstanceElement actualParent = createParentEnum.Current;
					if (actualParent.Specification.HasChildElement(element.Name))
					{
						Specification.SpecificationType specType = actualParent.Specification.FindChildElement(element.Name).SpecificationType;
						PatternInstanceElement newChildElement = new PatternInstanceElement(actualParent.InstancePart, element.Name, specType, actualParent);
						newChildElement.FromXml(element, format);
						list.Add(newChildElement);
					}
					else
					{
						// A node name the current parent's specification does not allow stops the
						// read and returns false.
						return false;
					}
				}
				foreach (PatternInstanceElement newChildElement in list)
				{
					Add(newChildElement);
				}
			}

			return true;
		}

		/// <summary>
		/// Search for the common root node of all the children.
		/// </summary>
		public PatternInstanceElement GetCommonRootNode()
		{
			if (Count > 0)
			{
				// Starting from the first element, the root is narrowed one element at a time; an
				// empty collection gives null.
				PatternInstanceElement res = this[0];
				foreach (PatternInstanceElement node in this)
				{
					res = GetCommonRootOf(res, node);
				}

				return res;
			}
			return null;
		}

		private static PatternInstanceElement GetCommonRootOf(PatternInstanceElement ec1, PatternInstanceElement ec2)
		{
			// Llevarlos a mismo nivel
			while (ec1.Depth > ec2.Depth)
			{
				ec1 = ec1.Parent;
			}
			while (ec2.Depth > ec1.Depth)
			{
				ec2 = ec2.Parent;
			}

			// Buscar común
			while (ec1 != ec2)
			{
				// Elements from separate trees reach null parents; the assert reports this before
				// the next step dereferences null.
				Trace.Assert(ec1 != null && ec2 != null, "Nodes have no common root.");
				ec1 = ec1.Parent;
				ec2 = ec2.Parent;
			}

			return ec1;
		}

		/// <summary>
		/// Returns true if all the elements have the same type.
		/// </summary>
		public bool AreSameType()
		{
			string path = "";
			string spec = "";

			foreach (PatternInstanceElement instanceElement in this)
			{
				// Empty strings mark that no element has been seen yet; an empty collection counts
				// as same type.
				if (path == "" && spec == "")
				{
					path = instanceElement.Name;
					spec = instanceElement.Specification.Name;
				}
				else if (path != instanceElement.Name || spec != instanceElement.Specification.Name)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Check if all elements are siblings.
		/// </summary>
		public bool AreSiblings()
		{
			PatternInstanceElement parent = null;

			foreach (PatternInstanceElement current in this)
			{
				// Null marks that no parent is known yet; an empty collection counts as siblings.
				if (parent == null)
				{
					parent = current.Parent;
				}
				else if (parent != current.Parent)
				{
					return false;
				}
			}
			return true;
		}

		public delegate IEnumerable<PatternInstanceElement> CreateParentElementDelegate(object data);
	}
}
