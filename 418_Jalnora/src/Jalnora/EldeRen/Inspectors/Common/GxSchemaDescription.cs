/*
 * Gathers every schema reachable from a starting set by following include and import references,
 * then turns their top-level elements and named types into a single list of parsed types. The
 * constructor does the work in order: it downloads and merges the referenced schemas, builds one
 * SchemaParser over the merged set, and then collects parser results without duplicates. Tree
 * display, related-type lookup and the shared structure list all read from that list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Net;

namespace Jalnora.EldeRen.Inspectors.Common {
	public class GxSchemaDescription 
	{
		List<IGxXmlType> gxTypes;
		SchemaParser schemaParser;

		/// <summary>
		/// Imports are merged into schemas before the SchemaParser is created, so the parser sees
		/// types from referenced files as well. The seed list starts with each root schema's
		/// SourceUri, which is compared against later schemaLocation strings.
		/// </summary>
		public GxSchemaDescription(XmlSchemas schemas, String baseUrl, NetworkCredential nc) 
		{
			List<string> includedSchemas = new List<string>();
			XmlSchemas importedSchemas = new XmlSchemas();
			foreach(XmlSchema schema in schemas)
			{
				includedSchemas.Add(schema.SourceUri);				
				AddImports(schema, baseUrl, importedSchemas, includedSchemas, nc);
			}
			schemas.Add(importedSchemas);
			schemaParser = new SchemaParser(schemas);
			
			gxTypes = new List<IGxXmlType>();
			// Elements come before named types within each schema, and Contains keeps the first
			// occurrence of any type the parser hands back twice.
			foreach(XmlSchema schema in schemas)
			{
				foreach(XmlSchemaElement element in schema.Elements.Values)
				{
					IGxXmlType xmlType = schemaParser.GetElement(element);
					if(!gxTypes.Contains(xmlType))
						gxTypes.Add(xmlType);
				}
				foreach(XmlSchemaType schemaType in schema.SchemaTypes.Values)
				{
					IGxXmlType gxType = schemaParser.GetComplexType(schemaType.QualifiedName);
					if(!gxTypes.Contains(gxType))
						gxTypes.Add(gxType);
				}
			}
		}

		/// <summary>
		/// Walks includes and imports depth-first and adds each fetched schema to the shared
		/// collection. The location is recorded before recursing, so a schema that references
		/// itself or an ancestor by the same location string is not fetched again.
		/// </summary>
		private void AddImports(XmlSchema root, string baseUrl, XmlSchemas schemas, List<string> includedSchemas, NetworkCredential nc)
		{
			foreach(XmlSchemaObject obj in root.Includes)
			{
				string schemaLocation = string.Empty;
				string namespaceURI = string.Empty;

				if(obj is XmlSchemaInclude)
				{
					schemaLocation = (obj as XmlSchemaInclude).SchemaLocation;
					// An include takes the including schema's namespace. An import carries its own
					// namespace, which may be null and then leaves the read schema's target
					// namespace unchanged.
					namespaceURI = root.TargetNamespace;
				}

				if(obj is XmlSchemaImport)
				{
					schemaLocation = (obj as XmlSchemaImport).SchemaLocation;
					namespaceURI = (obj as XmlSchemaImport).Namespace;
				}
				
				if(!string.IsNullOrEmpty(schemaLocation) && !includedSchemas.Contains(schemaLocation))
				{
					XmlReader stream = createSchemaReader(baseUrl, schemaLocation, nc);
					if(stream!=null)
					{
						XmlSchema importedSchema = XmlSchema.Read(stream, null);
						if(namespaceURI!=null)
							importedSchema.TargetNamespace = namespaceURI;
						includedSchemas.Add(schemaLocation);
						schemas.Add(importedSchema);
						AddImports(importedSchema, baseUrl, schemas, includedSchemas, nc);
						stream.Close();
					}
				}
			}
		}

		/// <summary>
		/// Returns null when the download fails with a WebException, after showing a message box,
		/// or when the file is not found. The caller then skips that reference.
		/// </summary>
		private XmlReader createSchemaReader(string baseUrl, string location, NetworkCredential nc)
		{
			string completeLocation = BuildLocation(baseUrl, location);
			XmlReaderSettings settings = new XmlReaderSettings();
			XmlUrlResolver resolver = new XmlUrlResolver();
			if(nc!=null)
			{
				resolver.Credentials = nc;
            }
			settings.XmlResolver = resolver;
			settings.DtdProcessing = DtdProcessing.Ignore;
			try
			{
				return XmlReader.Create(completeLocation, settings);
			}
			catch(WebException ex)
			{
				MessageBox.Show(string.Format("Error downloading included schema '{0}' - {1} ", completeLocation, ex.Message));
				return null;
			}
			catch(System.IO.FileNotFoundException)
			{
				return null;
			}
		}

		/// <summary>
		/// For example, baseUrl "C:\\xsd" and location "a.xsd" give "C:\\xsd\\a.xsd". A baseUrl
		/// that starts with a backslash is joined with "/" instead. When baseUrl is null or empty,
		/// the location is returned as given.
		/// </summary>
		public static string BuildLocation(string baseUrl, string location)
		{
			string completeLocation = location;
			// if it includes : consider it absolute path.
			if(location.Contains(":"))
				completeLocation = location;
			else if(baseUrl!=null && baseUrl!="" && baseUrl.IndexOf("\\")!=0 )
				completeLocation = baseUrl + "\\" + location;
			else if(baseUrl!=null && baseUrl!="" )
				completeLocation = baseUrl + "/" + location;
			return completeLocation;
		}

		public TreeNode GetTreeNode()
		{
			TreeNode root = new TreeNode("Schema description");
			foreach(IGxXmlType mem in gxTypes)
			{
				root.Nodes.Add(mem.GetTreeNode());
			}
			return root;
		}

		public List<IGxXmlType> GetRelatedTypes(IGxXmlType target)
		{
			List<IGxXmlType> gxrelated = new List<IGxXmlType>();
			target.GetRelatedTypes(gxrelated);
			return gxrelated;
		}

		public SchemaParser SchemaParser
		{
			get
			{
				return schemaParser;
			}
		}

		/// <summary>
		/// Returns the internal list itself, so callers share it with this instance.
		/// </summary>
		public List<IGxXmlType> GetStructures()
		{			
			return gxTypes;
		}
	}
}
