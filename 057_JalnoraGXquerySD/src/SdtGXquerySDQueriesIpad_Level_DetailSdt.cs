/*
 * Holds a detail-level record of three strings (Search, Menu, Gxdynprop) and converts it to and
 * from objects, XML and JSON. ToXml and FromXml round-trip the whole object through XmlSerializer,
 * guided by the property attributes. readxml and writexml walk the three elements by hand through
 * the GeneXus reader and writer, and ToJSON sends the backing fields to AddObjectProperty. A
 * DataContract wrapper exposes the same values to REST callers, right-trimmed on read.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Storage;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Security;
using System.ServiceModel;
namespace Jalnora.GXquery.SD
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GXquerySDQueriesIpad_Level_DetailSdt")]
	[XmlType(TypeName="GXquerySDQueriesIpad_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
	[Serializable]
	public class SdtGXquerySDQueriesIpad_Level_DetailSdt : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers; it assigns no context, and both constructors
		/// reset every field to "" through initialize.
		/// </summary>
		public SdtGXquerySDQueriesIpad_Level_DetailSdt( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
			return  ;
		}

		public SdtGXquerySDQueriesIpad_Level_DetailSdt( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
			return  ;
		}

		/// <summary>
		/// Looks up a shared static table that starts empty and gains no entries in this class, so
		/// any key returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Writes through XmlSerializer into memory with sNameSpace as the unprefixed default
		/// namespace, rewinds, and returns the text; the declaration is omitted unless
		/// includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string data;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memStream = new MemoryStream();
			XmlWriterSettings xmlSettings = new XmlWriterSettings();
			xmlSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(memStream, xmlSettings);
		
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			memStream.Seek(0, SeekOrigin.Begin);
			StreamReader sReader = new StreamReader(memStream);
			data = sReader.ReadToEnd();
			memStream.Close();
			return data;

		}
		/// <summary>
		/// Does nothing for blank or whitespace-only input; otherwise deserializes a separate
		/// instance under the tempuri namespace and copies its values into this one.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length==0)
				return;

			SdtGXquerySDQueriesIpad_Level_DetailSdt obj ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "http://tempuri.org/" );
			StringReader r = new StringReader(s);
			obj = (SdtGXquerySDQueriesIpad_Level_DetailSdt)(ser.Deserialize(r));
			SdtGXquerySDQueriesIpad_Level_DetailSdt currObj = this;
			// Only these three properties move over, so this object and its context stay in place.
			currObj.gxTpr_Search = obj.gxTpr_Search;
			currObj.gxTpr_Menu = obj.gxTpr_Menu;
			currObj.gxTpr_Gxdynprop = obj.gxTpr_Gxdynprop ;
			r.Close();
		}

		/// <summary>
		/// Returns 1 when all child elements are recognized or the element is simple, else minus
		/// the number of passes made, with a message appended to the context's SOAP error text.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading until it reaches the closing tag with the start tag's name; a
				// start element of that name, or a non-positive read result, changes the outcome.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// Branches are tested in sequence and each advances the reader, so Search,
					// Menu and Gxdynprop in that order are taken in a single pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Search") )
					{
						gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Menu") )
					{
						gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Gxdynprop") )
					{
						gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The pass counter supplies the negative result: an unmatched element on the
					// first pass returns -1 and stops the loop.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Blank name or namespace default to the type name and the tempuri namespace;
		/// sIncludeState has no effect on what is written.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXquerySDQueriesIpad_Level_DetailSdt";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "http://tempuri.org/";
			}
			oWriter.WriteStartElement(sName);
			// The "[*:nosend]" prefix suppresses the root xmlns attribute and is stripped, leaving
			// the rest of the string as the namespace used in the later comparisons.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Each value is right-trimmed, and a tempuri xmlns attribute is written after each
			// child only when the effective namespace differs from tempuri.
			oWriter.WriteElement("Search", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Menu", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Gxdynprop", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the three raw fields under their element names; includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Search", gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search, false);

			AddObjectProperty("Menu", gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu, false);

			AddObjectProperty("Gxdynprop", gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop, false);
			return;
		}


		[SoapElement(ElementName="Search" )]
		[XmlElement(ElementName="Search" )]
		public string gxTpr_Search
		{
			get {
				return gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search; 
			}
			set {
				gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search = value;
			}
		}

		/// <summary>
		/// Clearing sets the empty string, matching the initial value.
		/// </summary>
		public void gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search_SetNull()
		{
			gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search = "";
			return  ;
		}

		/// <summary>
		/// Reports false in every case, since no null state is kept.
		/// </summary>
		public bool gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="Menu" )]
		[XmlElement(ElementName="Menu" )]
		public string gxTpr_Menu
		{
			get {
				return gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu; 
			}
			set {
				gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu = value;
			}
		}

		public void gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu_SetNull()
		{
			gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="Gxdynprop" )]
		[XmlElement(ElementName="Gxdynprop" )]
		public string gxTpr_Gxdynprop
		{
			get {
				return gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop; 
			}
			set {
				gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop = value;
			}
		}

		public void gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop_SetNull()
		{
			gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop_IsNull()
		{
			return false ;
		}


		/// <summary>
		/// Fields begin as "" so readers of the record never start from null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search = "";
			gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu = "";
			gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// readOk and nOutParmCount exist only for readxml's per-pass bookkeeping.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Search ;
		protected string gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Menu ;
		protected string gxTv_SdtGXquerySDQueriesIpad_Level_DetailSdt_Gxdynprop ;
		protected string sTagName ;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// One static table shared by all instances.
		/// </summary>
		private static Hashtable mapper;
	}
	/// <summary>
	/// DataContract wrapper giving REST callers Search, Menu and Gxdynprop in orders 0 to 2.
	/// </summary>
	[DataContract(Name = @"GXquerySDQueriesIpad_Level_DetailSdt", Namespace = "http://tempuri.org/")]
	public class SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDQueriesIpad_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface() : base()
		{	
		}

		public SdtGXquerySDQueriesIpad_Level_DetailSdt_RESTInterface( SdtGXquerySDQueriesIpad_Level_DetailSdt psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="Search", Order=0)]
		public  string gxTpr_Search
		{
			get { 
					// Trailing spaces are trimmed on read; setters store the value unchanged.
					return StringUtil.RTrim( sdt.gxTpr_Search);
			}
			set { 
					 sdt.gxTpr_Search = value;
			}
		}

		[DataMember(Name="Menu", Order=1)]
		public  string gxTpr_Menu
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Menu);
			}
			set { 
					 sdt.gxTpr_Menu = value;
			}
		}

		[DataMember(Name="Gxdynprop", Order=2)]
		public  string gxTpr_Gxdynprop
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Gxdynprop);
			}
			set { 
					 sdt.gxTpr_Gxdynprop = value;
			}
		}

		/// <summary>
		/// Exposes the base Sdt slot typed as the wrapped record.
		/// </summary>
		public SdtGXquerySDQueriesIpad_Level_DetailSdt sdt
		{
			get { 
				return (SdtGXquerySDQueriesIpad_Level_DetailSdt)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract fills members, creating the wrapped record when it is missing
		/// so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquerySDQueriesIpad_Level_DetailSdt() ;
			}
		}
	}
}
