/*
 * Holds a pair of strings, Name and Aggregation, and converts them to and from XML and JSON for
 * the GeneXus runtime. ToXml and FromXml go through the .NET XmlSerializer and the property
 * attributes, while readxml and writexml walk a GXXMLReader or GXXMLWriter one element at a time.
 * ToJSON passes the raw fields to AddObjectProperty, whereas writexml and the REST wrapper
 * right-trim them. The REST wrapper exposes the same two values as data members by forwarding to a
 * wrapped instance, which it creates on demand before data contract deserialization fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Programs;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "QueryViewerAggregationChangedData" )]
	[XmlType(TypeName =  "QueryViewerAggregationChangedData" , Namespace =  "GXflow" )]
	[Serializable]
	public class SdtQueryViewerAggregationChangedData : GxUserType
	{
		/// <summary>
		/// Serializers need this public parameterless constructor; it leaves context unassigned and
		/// only gives the two fields empty defaults.
		/// </summary>
		public SdtQueryViewerAggregationChangedData( )
		{
			/* Constructor for serialization */
			gxTv_SdtQueryViewerAggregationChangedData_Name = "";
			gxTv_SdtQueryViewerAggregationChangedData_Aggregation = "";
		}

		/// <summary>
		/// initialize also clears sTagName, so an instance built here starts with empty strings
		/// instead of null.
		/// </summary>
		public SdtQueryViewerAggregationChangedData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared static table on first use and returns the entry for value cast to
		/// string; a key with no entry yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		#region Xml Serialize

		/// <summary>
		/// Serializes into a memory stream, using sNameSpace both as the serializer's default
		/// namespace and as the unprefixed namespace, then rewinds the stream and reads it back as
		/// text. When includeHeader is false the XML declaration is left out.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outputString;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream stringWriter = stream;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(stringWriter, settings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);

			serializer.Serialize(xmlWriter, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			outputString = sr.ReadToEnd();
			stream.Close();

			return outputString;
		}
		/// <summary>
		/// A blank or whitespace-only string leaves the object unchanged. Otherwise a separate
		/// instance is deserialized in the GXflow namespace and its values are copied onto this
		/// one, so existing references to this object see the new data.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ((s).Trim().Length == 0)
				return;

			SdtQueryViewerAggregationChangedData def;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			def = (SdtQueryViewerAggregationChangedData)(deserializer.Deserialize(sr));
			sr.Close();

			SdtQueryViewerAggregationChangedData obj;
			obj = this;
			obj.gxTpr_Name = def.gxTpr_Name;
			obj.gxTpr_Aggregation = def.gxTpr_Aggregation;
		}


		#endregion

		#region Xml Deserialize
		/// <summary>
		/// Returns a positive value on success. A simple node (IsSimple not 0) is not read and 1 is
		/// returned. Otherwise children are consumed until the reader returns to a node with the
		/// opening tag's name that is not of node type 1, or a read returns zero or less.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short readResult = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				readResult = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (readResult > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
					{
						gxTv_SdtQueryViewerAggregationChangedData_Name = oReader.Value;
						if (readResult > 0)
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					// This check runs in the same pass as Name, so when Aggregation directly
					// follows Name, both are consumed in one loop iteration.
					if (StringUtil.StrCmp2(oReader.LocalName, "Aggregation"))
					{
						gxTv_SdtQueryViewerAggregationChangedData_Aggregation = oReader.Value;
						if (readResult > 0)
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					// A pass that matched neither child counts as an error. The tag name and the
					// raw XML are appended to the context's message, and readResult becomes minus
					// the pass count, which ends the loop. For example, an unknown element on the
					// second pass returns -2.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						readResult = (short)(nOutParmCount * -1);
					}
				}
			}
			return readResult;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{

			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "QueryViewerAggregationChangedData";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker [*:nosend] writes no xmlns on
			// the start element and has the marker stripped, so [*:nosend]GXflow becomes GXflow
			// for the checks below.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQueryViewerAggregationChangedData_Name));
			// An xmlns of GXflow is added after a child only when the effective namespace differs
			// from GXflow. Child values are right-trimmed before they are written.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Aggregation", StringUtil.RTrim( gxTv_SdtQueryViewerAggregationChangedData_Aggregation));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		#endregion


		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtQueryViewerAggregationChangedData_Name, false);
		
			AddObjectProperty("Aggregation", gxTv_SdtQueryViewerAggregationChangedData_Aggregation, false);
		}
		#endregion

		#region Properties

		
		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtQueryViewerAggregationChangedData_Name; 
			}
			set {
				gxTv_SdtQueryViewerAggregationChangedData_Name = value;
			}
		
		}
		[SoapElement(ElementName = "Aggregation" )]
		[XmlElement(ElementName = "Aggregation"   )]
		public string gxTpr_Aggregation
		{
			get {
				return gxTv_SdtQueryViewerAggregationChangedData_Aggregation; 
			}
			set {
				gxTv_SdtQueryViewerAggregationChangedData_Aggregation = value;
			}
		
		}

		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtQueryViewerAggregationChangedData_Name = "";
			gxTv_SdtQueryViewerAggregationChangedData_Aggregation = "";
			sTagName = "";
		}
		#endregion
		#region Declaration

		protected short readOk;
		protected short nOutParmCount;

		protected string gxTv_SdtQueryViewerAggregationChangedData_Name;
		protected string gxTv_SdtQueryViewerAggregationChangedData_Aggregation;
		protected string sTagName;
		#endregion
	}
	#region Rest interface
	#pragma warning disable CS1591
	/// <summary>
	/// Data contract view of the type for REST use. Each member reads and writes through the
	/// wrapped instance, and its getters drop trailing spaces.
	/// </summary>
	[DataContract(Name = @"QueryViewerAggregationChangedData", Namespace = "GXflow")]
	public class SdtQueryViewerAggregationChangedData_RESTInterface : GxGenericCollectionItem<SdtQueryViewerAggregationChangedData>, System.Web.SessionState.IRequiresSessionState
	#pragma warning restore CS1591
	{
		public SdtQueryViewerAggregationChangedData_RESTInterface() : base()
		{	
		}

		public SdtQueryViewerAggregationChangedData_RESTInterface(SdtQueryViewerAggregationChangedData psdt) : base(psdt)
		{	
		}

		#pragma warning disable CS1591
		[DataMember(Name = "Name", Order = 0)]
		#pragma warning restore CS1591
		public  string gxTpr_Name
		{
			get { 
					return StringUtil.RTrim(sdt.gxTpr_Name);
				}

			set { 
					sdt.gxTpr_Name = value;
				}
		}
		#pragma warning disable CS1591
		[DataMember(Name = "Aggregation", Order = 1)]
		#pragma warning restore CS1591
		public  string gxTpr_Aggregation
		{
			get { 
					return StringUtil.RTrim(sdt.gxTpr_Aggregation);
				}

			set { 
					sdt.gxTpr_Aggregation = value;
				}
		}


		#pragma warning disable CS1591
		public SdtQueryViewerAggregationChangedData sdt
		#pragma warning restore CS1591
		{
			get { 
				return (SdtQueryViewerAggregationChangedData)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer sets any member, so the setters, which
		/// dereference sdt, always find an instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtQueryViewerAggregationChangedData();
			}
		}
	}
	#endregion
}
