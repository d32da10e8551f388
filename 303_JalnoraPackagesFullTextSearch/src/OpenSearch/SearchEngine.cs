using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Text.RegularExpressions;

namespace Jalnora.Packages.FullTextSearch.OpenSearch
{
	/// <summary>
	/// Represents a search engine
	/// </summary>
	public class SearchEngine : IXmlSerializable, IComparable
	{
		/// <summary>
		/// Matches leftover template parameters such as {count?} or {prefix:name}, which
		/// GetSearchURI strips after filling the known ones.
		/// </summary>
		private static Regex uriCleaningRegEx = new Regex(@"(\{[\[a-zA-Z0-9-_]+:]?[a-zA-Z0-9-_]+\??\})", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		#region PRIVATE MEMBERS
		/// <summary>
		/// opensearchdescription Short Name element value
		/// </summary>
		private string shortName;
		/// <summary>
		/// Search Engine Description Document path
		/// </summary>
		private string filePath;
		/// <summary>
		/// opensearchdescription Description element value
		/// </summary>
		private string description;
		/// <summary>
		/// opensearchdescription Url element values (for now only one Url supported)
		/// </summary>
		private OpenSearchUrl url;
		/// <summary>
		/// Loaded Search Engine Description Document
		/// </summary>
		private XmlDocument engineDscDoc;
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Empty Constructor
		/// </summary>
		private SearchEngine()
		{
		}
		/// <summary>
		/// Manual Constructor for SearchEngine
		/// </summary>
		/// <param name="p_shortName">opensearchdescription Short Name element value</param>
		/// <param name="p_description">opensearchdescription Description element value</param>
		/// <param name="p_url">opensearchdescription Url element values (for now only one Url supported)</param>
		public SearchEngine(string p_shortName, string p_description, OpenSearchUrl p_url, string p_filePath)
		{
			shortName = p_shortName;
			description = p_description;
			url = p_url;
			filePath = p_filePath;
		}
		/// <summary>
		/// Constructor that loads a Search Engine from a open search file
		/// </summary>
		/// <param name="openSearchFilePath">Path to the file that contains the Description Document for the Search Engine</param>
		public SearchEngine(string openSearchFilePath)
		{
			//store full path of the Search Engine Description Document File
			filePath = openSearchFilePath;

			//load search engine from file
			if (File.Exists(filePath))
			{
				// No resolver and ignored DTDs, so loading the file fetches no external entities.
				using (XmlReader engineDscDocReader = new XmlTextReader(filePath) { XmlResolver = null, DtdProcessing = DtdProcessing.Ignore })
				{
					try
					{
						// Moves to the first node so XML errors surface here and get wrapped with
						// a readable message.
						engineDscDocReader.Read();
					}
					catch (XmlException e)
					{
						//throw wrapped exception
						throw new Exception(Messages.InvalidSearchEngineDescriptionDocument, e);
					}

					ReadXml(engineDscDocReader);

					engineDscDocReader.Close();
				}
			}
			else
			{
				throw new FileNotFoundException(Messages.InvalidSearchEngineDescriptionDocument, filePath);
			}
		}
		#endregion

		/// <summary>
		/// opensearchdescription Short Name element value
		/// </summary>
		public string ShortName
		{
			get
			{
				return this.shortName;
			}
		}
		/// <summary>
		/// Returns a search engine unique identifier (for now returns the shortname)
		/// </summary>
		public string Key
		{
			get
			{
				return this.ShortName;
			}
		}
		/// <summary>
		/// Search Engine Description Document path
		/// </summary>
		public string DescriptionDocumentPath
		{
			get
			{
				return this.filePath;
			}
		}

		/// <summary>
		/// Gets OpenSearch Uri for specified search terms
		/// </summary>
		/// <param name="terms">The terms to search</param>
		/// <returns>The OpenSearch Uri for specified search terms</returns>
		public string GetSearchURI(string terms)
		{
			// Fills the terms and referrer first, removes other parameters, then escapes; "cats"
			// in "q={searchTerms}&n={count?}" gives "q=cats&n=".
			return Uri.EscapeUriString(uriCleaningRegEx.Replace(url.Template.Replace("{searchTerms}", terms)
						.Replace("{referrer:source?}", "elderen"),""));
		}

		/// <summary>
		/// Saves the loaded search engine at the specified path
		/// </summary>
		/// <param name="filename">path for where the file should be saved</param>
		public void SaveToFile(string filename)
		{
			// An engine loaded from a file is saved exactly as read; one built in code is written
			// from its fields.
			if (this.engineDscDoc != null)
			{
				this.engineDscDoc.Save(filename);
			}
			else
			{
				// UTF-8 without a byte order mark.
				using (XmlWriter engineDscDocWriter = new XmlTextWriter(filename, new System.Text.UTF8Encoding(false)))
				{
					this.WriteXml(engineDscDocWriter);
					engineDscDocWriter.Close();
				}
			}
		}

		#region IXmlSerializable Members
		/// <summary>
		/// Returns the XML Schema associated with the XML representation of the search engine description
		/// </summary>
		/// <returns></returns>
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}
		/// <summary>
		/// Load SearchEngine from XmlReader
		/// </summary>
		/// <param name="reader"></param>
		public void ReadXml(XmlReader reader)
		{
			// The loaded document is kept so SaveToFile can write it back unchanged.
			engineDscDoc = new XmlDocument();
			engineDscDoc.Load(reader);

			XmlNamespaceManager nsmgr = new XmlNamespaceManager(engineDscDoc.NameTable);
			nsmgr.AddNamespace("os", "http://a9.com/-/spec/opensearch/1.1/");

			// The first missing element stops the check; fields after it keep their old values and
			// the load fails.
			if (	!this.LoadOpenSearchDDElement(engineDscDoc, nsmgr, "os", "ShortName", ref shortName)
					|| !this.LoadOpenSearchDDElement(engineDscDoc, nsmgr, "os", "Description", ref description)
					|| !this.LoadOpenSearchDDElementAtt(engineDscDoc, nsmgr, "os", "Url", "type", ref url.Type)
					|| !this.LoadOpenSearchDDElementAtt(engineDscDoc, nsmgr, "os", "Url", "template", ref url.Template)
					|| !this.LoadOpenSearchDDElementAtt(engineDscDoc, nsmgr, "os", "Url", "method", ref url.Method)
				)
			{
				throw new Exception(Messages.InvalidSearchEngineDescriptionDocument);
			}
		}
		/// <summary>
		/// Serializes the Search Engine Description Document to the specified XML Writer
		/// </summary>
		/// <param name="writer"></param>
		public void WriteXml(XmlWriter writer)
		{
				writer.WriteStartDocument();
				writer.WriteComment("Generated by EldeRen OpenSearch Toolbar");
				writer.WriteStartElement("OpenSearchDescription", "http://a9.com/-/spec/opensearch/1.1/");


				writer.WriteElementString("ShortName", shortName);
				writer.WriteElementString("Description", description);

				writer.WriteStartElement("Url");
				// Type is always written as text/html, whatever the Type field holds.
				writer.WriteAttributeString("type", "text/html");
				writer.WriteAttributeString("method", url.Method);
				// Declares the referrer prefix used by the {referrer:source?} placeholder in
				// templates.
				writer.WriteAttributeString("xmlns:referrer", "http://a9.com/-/opensearch/extensions/referrer/");
				writer.WriteAttributeString("template", url.Template);
				writer.WriteEndElement();
				writer.WriteEndElement();
		}
		#endregion

		private bool LoadOpenSearchDDElement(XmlDocument engineDscDoc, XmlNamespaceManager nsmgr, string ns, string element, ref string value)
		{
			XmlNode node = engineDscDoc.SelectSingleNode("os:OpenSearchDescription/os:" + element, nsmgr);

			if (node != null)
			{
				value = node.InnerText;
				return true;
			}
			else
			{
				// A missing element clears the value to empty and reports failure.
				value = "";
				return false;
			}
		}

		private bool LoadOpenSearchDDElementAtt(XmlDocument engineDscDoc, XmlNamespaceManager nsmgr, string ns, string element, string attribute, ref string value)
		{
			XmlNode node = engineDscDoc.SelectSingleNode("os:OpenSearchDescription/os:" + element, nsmgr);

			if (node != null && node.Attributes[attribute] != null)
			{
				value = node.Attributes[attribute].Value;
				return true;
			}
			else
			{
				value = "";
				return false;
			}
		}

		#region IComparable Members
		public int CompareTo(object obj)
		{
			// Sorts by key; comparing with anything other than a SearchEngine throws.
			return this.Key.CompareTo(((SearchEngine)obj).Key);
		}
		#endregion
	}
}
