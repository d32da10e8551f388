/*
 * Holds six string values from a query run (default output, pivot table data and metadata, chart
 * data, series count and query parameters) and converts them to and from XML and JSON. ToXml and
 * FromXml go through XmlSerializer and the attributed gxTpr properties. readxml and writexml walk
 * the elements by hand through the GeneXus reader and writer. ToJSON adds each field as an object
 * property. Both constructors call initialize, so every field starts as an empty string. The REST
 * wrapper at the end forwards each value to a wrapped instance, right-trimming on read.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using Newtonsoft.Json;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName = "GXqueryExecuteQueryResult" )]
	[XmlType(TypeName =  "GXqueryExecuteQueryResult" , Namespace = "Knowledgebase" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXqueryExecuteQueryResult : GxUserType
	{
 		/// <summary>
 		/// Shared by all instances and created lazily by JsonMap. Nothing in this class adds
 		/// entries, so JsonMap returns null for every key.
 		/// </summary>
 		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Per-pass flag in readxml. It is reset to 0 at the start of each pass and set to 1 when
		/// any of the six known element names matched.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes; when a pass matches nothing, its negation becomes the return
		/// code.
		/// </summary>
		protected short nOutParmCount ;

		/// <summary>
		/// Backing fields for the six values. initialize and the SetNull methods store "" here,
		/// never null.
		/// </summary>
		protected string gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput ;		
		protected string gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable ;		
		protected string gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable ;		
		protected string gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart ;		
		protected string gxTv_SdtGXqueryExecuteQueryResult_Getseriescount ;		
		protected string gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters ;		
		/// <summary>
		/// Name of the element readxml started on, so the loop can recognise that element's end.
		/// </summary>
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Parameterless constructor, used by XmlSerializer in ToXml/FromXml and by checkSdt. It
		/// leaves context unset, which readxml needs when reporting an unknown element.
		/// </summary>
		public SdtGXqueryExecuteQueryResult( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			/* Constructor for serialization */
			initialize();
		}

		/// <summary>
		/// Stores the context whose sSOAPErrMsg readxml appends to when it meets an element it does
		/// not know.
		/// </summary>
		public SdtGXqueryExecuteQueryResult( IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public override  string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];;
		}

		/// <summary>
		/// Serializes the whole object with XmlSerializer into memory and returns the text. Only
		/// includeHeader (which controls the XML declaration) and sNameSpace affect the result;
		/// name and includeState are not read.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSerialized;
			XmlSerializer s1 = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.IO.MemoryStream tw = ms;
			XmlWriter w;
			XmlSerializerNamespaces ns;
			System.IO.StreamReader sr;
			XmlWriterSettings ws = new XmlWriterSettings();
			ws.OmitXmlDeclaration = !includeHeader;

			w = XmlWriter.Create(tw,ws);

			ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace so the elements are written without a prefix.
			ns.Add("", sNameSpace);

			s1.Serialize(w, this, ns);
			// Writing leaves the stream at its end; rewinding lets the reader see the serialized
			// bytes from the start.
			ms.Seek(0, System.IO.SeekOrigin.Begin);

			sr = new System.IO.StreamReader(ms);

			sXMLSerialized = sr.ReadToEnd() ;
			ms.Close();

			return sXMLSerialized;
		}
		public override void FromXml(string s,  string name)
		{
			// Empty or whitespace-only input returns early and leaves the current values
			// unchanged.
			if (s.Trim().Length == 0)
				return;
			 SdtGXqueryExecuteQueryResult deserialized;
			// The namespace is fixed here, unlike in ToXml. The input must use root
			// GXqueryExecuteQueryResult in namespace Knowledgebase to deserialize.
			XmlSerializer s1 = new XmlSerializer(this.GetType(),  "Knowledgebase");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized = (SdtGXqueryExecuteQueryResult) s1.Deserialize(reader);
			reader.Close();
			// XmlSerializer always builds a new object, so its six values are copied into this
			// instance, which keeps its own context.
			var thisSdt = this;
			thisSdt.gxTpr_Getdefaultoutput = deserialized.gxTpr_Getdefaultoutput;
			thisSdt.gxTpr_Getdataforpivottable = deserialized.gxTpr_Getdataforpivottable;
			thisSdt.gxTpr_Getmetadataforpivottable = deserialized.gxTpr_Getmetadataforpivottable;
			thisSdt.gxTpr_Getdataforchart = deserialized.gxTpr_Getdataforchart;
			thisSdt.gxTpr_Getseriescount = deserialized.gxTpr_Getseriescount;
			thisSdt.gxTpr_Getqueryparameters = deserialized.gxTpr_Getqueryparameters;
		}

		/// <summary>
		/// Returns a positive value on success and a negative one when an unknown child element is
		/// met. A simple element returns 1 without reading. Otherwise the loop reads past the start
		/// tag and runs until the reader returns to sTagName with a node type other than 1, or
		/// until a Read returns a non-positive value.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The six blocks run in sequence, and each one reads ahead after it matches.
					// So a pass can consume several elements if they appear in this order, for
					// example GetDefaultOutput followed directly by GetDataForPivotTable.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GetDefaultOutput") )
					{
						gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput = oReader.Value;
						// Checks the result of the latest Read, which an earlier block in the same
						// pass may already have changed.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GetDataForPivotTable") )
					{
						gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GetMetadataForPivotTable") )
					{
						gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GetDataForChart") )
					{
						gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GetSeriesCount") )
					{
						gxTv_SdtGXqueryExecuteQueryResult_Getseriescount = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GetQueryParameters") )
					{
						gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// No block matched on this pass, for example for an unknown element. The error
					// is appended to the context message and the return code becomes minus the
					// pass number: an unknown tag met on the third pass gives -3. A negative code
					// also ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml( oWriter,  sName,  sNameSpace,  true);
		}
		/// <summary>
		/// A blank name or namespace falls back to GXqueryExecuteQueryResult and Knowledgebase.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXqueryExecuteQueryResult";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute, and the marker is stripped. For example, "[*:nosend]Knowledgebase"
			// writes no xmlns and leaves sNameSpace as "Knowledgebase", so the child checks below
			// add nothing either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are right-trimmed before writing, in the fixed order readxml expects for a
			// single-pass read.
			oWriter.WriteElement("GetDefaultOutput", StringUtil.RTrim( gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput));
			// When the outer namespace differs from Knowledgebase, each element write is followed
			// by an xmlns="Knowledgebase" attribute.
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("GetDataForPivotTable", StringUtil.RTrim( gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("GetMetadataForPivotTable", StringUtil.RTrim( gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("GetDataForChart", StringUtil.RTrim( gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("GetSeriesCount", StringUtil.RTrim( gxTv_SdtGXqueryExecuteQueryResult_Getseriescount));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("GetQueryParameters", StringUtil.RTrim( gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// includeState is not read; all six values are always added under their element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			this.AddObjectProperty("GetDefaultOutput", gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput, false);
			this.AddObjectProperty("GetDataForPivotTable", gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable, false);
			this.AddObjectProperty("GetMetadataForPivotTable", gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable, false);
			this.AddObjectProperty("GetDataForChart", gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart, false);
			this.AddObjectProperty("GetSeriesCount", gxTv_SdtGXqueryExecuteQueryResult_Getseriescount, false);
			this.AddObjectProperty("GetQueryParameters", gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters, false);
			return  ;
		}



		/// <summary>
		/// XML and SOAP element name for this value; the other five properties follow the same
		/// pattern. The setter stores the value unchanged, including null.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "GetDefaultOutput" )]
		[System.Xml.Serialization.SoapElement(ElementName = "GetDefaultOutput" )]
		public string gxTpr_Getdefaultoutput
		{
			get { 
				return gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput; 
			}
			set { 
				gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput = (string)(value);
			}
		}

		/// <summary>
		/// Clearing stores an empty string, and the matching IsNull always returns false, so a
		/// cleared value and an empty one cannot be told apart.
		/// </summary>
		public void gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput_SetNull()
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput = "";
		}

		public bool gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput_IsNull()
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GetDataForPivotTable" )]
		[System.Xml.Serialization.SoapElement(ElementName = "GetDataForPivotTable" )]
		public string gxTpr_Getdataforpivottable
		{
			get { 
				return gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable; 
			}
			set { 
				gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable = (string)(value);
			}
		}

		public void gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable_SetNull()
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable = "";
		}

		public bool gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable_IsNull()
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GetMetadataForPivotTable" )]
		[System.Xml.Serialization.SoapElement(ElementName = "GetMetadataForPivotTable" )]
		public string gxTpr_Getmetadataforpivottable
		{
			get { 
				return gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable; 
			}
			set { 
				gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable = (string)(value);
			}
		}

		public void gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable_SetNull()
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable = "";
		}

		public bool gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable_IsNull()
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GetDataForChart" )]
		[System.Xml.Serialization.SoapElement(ElementName = "GetDataForChart" )]
		public string gxTpr_Getdataforchart
		{
			get { 
				return gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart; 
			}
			set { 
				gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart = (string)(value);
			}
		}

		public void gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart_SetNull()
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart = "";
		}

		public bool gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart_IsNull()
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GetSeriesCount" )]
		[System.Xml.Serialization.SoapElement(ElementName = "GetSeriesCount" )]
		public string gxTpr_Getseriescount
		{
			get { 
				return gxTv_SdtGXqueryExecuteQueryResult_Getseriescount; 
			}
			set { 
				gxTv_SdtGXqueryExecuteQueryResult_Getseriescount = (string)(value);
			}
		}

		public void gxTv_SdtGXqueryExecuteQueryResult_Getseriescount_SetNull()
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getseriescount = "";
		}

		public bool gxTv_SdtGXqueryExecuteQueryResult_Getseriescount_IsNull()
		{
			return false ;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GetQueryParameters" )]
		[System.Xml.Serialization.SoapElement(ElementName = "GetQueryParameters" )]
		public string gxTpr_Getqueryparameters
		{
			get { 
				return gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters; 
			}
			set { 
				gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters = (string)(value);
			}
		}

		public void gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters_SetNull()
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters = "";
		}

		public bool gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters_IsNull()
		{
			return false ;
		}

	
		/// <summary>
		/// Gives a new instance six empty strings and an empty sTagName, so serialization and
		/// trimming start with no null fields.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXqueryExecuteQueryResult_Getdefaultoutput = "";
			gxTv_SdtGXqueryExecuteQueryResult_Getdataforpivottable = "";
			gxTv_SdtGXqueryExecuteQueryResult_Getmetadataforpivottable = "";
			gxTv_SdtGXqueryExecuteQueryResult_Getdataforchart = "";
			gxTv_SdtGXqueryExecuteQueryResult_Getseriescount = "";
			gxTv_SdtGXqueryExecuteQueryResult_Getqueryparameters = "";
			sTagName = "";
			return  ;
		}



	}
	/// <summary>
	/// Data-contract view of the same six values under the same name and namespace, with member
	/// order 0 to 5 matching writexml. Getters right-trim the wrapped value; setters pass it
	/// through untouched.
	/// </summary>
	[DataContractAttribute(Name = "GXqueryExecuteQueryResult" , Namespace = "Knowledgebase")]
	public class SdtGXqueryExecuteQueryResult_RESTInterface : GxGenericCollectionItem<SdtGXqueryExecuteQueryResult> , System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtGXqueryExecuteQueryResult_RESTInterface(): base()
		{	
		}

		public SdtGXqueryExecuteQueryResult_RESTInterface( SdtGXqueryExecuteQueryResult psdt ): base(psdt)
		{	
		}
		[DataMemberAttribute(Name = "GetDefaultOutput" , Order = 0 )]
		public string gxTpr_Getdefaultoutput
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Getdefaultoutput);
			}
			set { 
				sdt.gxTpr_Getdefaultoutput = (string)(value);
			}
		}

		[DataMemberAttribute(Name = "GetDataForPivotTable" , Order = 1 )]
		public string gxTpr_Getdataforpivottable
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Getdataforpivottable);
			}
			set { 
				sdt.gxTpr_Getdataforpivottable = (string)(value);
			}
		}

		[DataMemberAttribute(Name = "GetMetadataForPivotTable" , Order = 2 )]
		public string gxTpr_Getmetadataforpivottable
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Getmetadataforpivottable);
			}
			set { 
				sdt.gxTpr_Getmetadataforpivottable = (string)(value);
			}
		}

		[DataMemberAttribute(Name = "GetDataForChart" , Order = 3 )]
		public string gxTpr_Getdataforchart
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Getdataforchart);
			}
			set { 
				sdt.gxTpr_Getdataforchart = (string)(value);
			}
		}

		[DataMemberAttribute(Name = "GetSeriesCount" , Order = 4 )]
		public string gxTpr_Getseriescount
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Getseriescount);
			}
			set { 
				sdt.gxTpr_Getseriescount = (string)(value);
			}
		}

		[DataMemberAttribute(Name = "GetQueryParameters" , Order = 5 )]
		public string gxTpr_Getqueryparameters
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Getqueryparameters);
			}
			set { 
				sdt.gxTpr_Getqueryparameters = (string)(value);
			}
		}


		/// <summary>
		/// Typed view of the base class's Sdt. The cast assumes the wrapped item is this type.
		/// </summary>
		public SdtGXqueryExecuteQueryResult sdt
		{
			get { 
				return (SdtGXqueryExecuteQueryResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContractSerializer does not run constructors. This hook creates the wrapped instance
		/// before any member setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXqueryExecuteQueryResult() ;
			}
		}
	}
}
