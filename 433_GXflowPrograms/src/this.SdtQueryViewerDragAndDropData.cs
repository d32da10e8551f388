/*
 * Carries two strings, Name and Axis, and moves them between object form, XML and JSON for the
 * GeneXus runtime. Whole-object XML uses the .NET XmlSerializer with the property attributes. The
 * readxml and writexml pair instead steps through GeneXus reader and writer nodes and records read
 * failures on the context. JSON output adds both fields untrimmed. The nested REST interface class
 * wraps an instance and forwards its two data members to it, creating one before data contract
 * deserialization if none is set.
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
	[XmlRoot(ElementName = "QueryViewerDragAndDropData" )]
	[XmlType(TypeName =  "QueryViewerDragAndDropData" , Namespace =  "GXflow" )]
	[Serializable]
	public class SdtQueryViewerDragAndDropData : GxUserType
	{
		public SdtQueryViewerDragAndDropData( )
		{
			/* Constructor for serialization */
			gxTv_SdtQueryViewerDragAndDropData_Name = "";
			gxTv_SdtQueryViewerDragAndDropData_Axis = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context that readxml later
		/// uses for error messages, and it resets the fields through initialize.
		/// </summary>
		public SdtQueryViewerDragAndDropData(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table is static, so it is shared by all instances. It is built lazily, and an
		/// unknown key returns null.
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
		/// The output text is read back from the start of the memory stream after serialization.
		/// sNameSpace becomes the default namespace without a prefix.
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
		/// Whitespace-only input is ignored. Otherwise the parsed copy supplies Name and Axis to
		/// this instance instead of replacing it.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ((s).Trim().Length == 0)
				return;

			SdtQueryViewerDragAndDropData def;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			def = (SdtQueryViewerDragAndDropData)(deserializer.Deserialize(sr));
			sr.Close();

			SdtQueryViewerDragAndDropData obj;
			obj = this;
			obj.gxTpr_Name = def.gxTpr_Name;
			obj.gxTpr_Axis = def.gxTpr_Axis;
		}


		#endregion

		#region Xml Deserialize
		/// <summary>
		/// The loop keeps reading until it returns to a node named like the opening element that is
		/// not of node type 1, or until a read returns zero or less. A simple opening node yields 1
		/// with nothing read.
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
						gxTv_SdtQueryViewerDragAndDropData_Name = oReader.Value;
						if (readResult > 0)
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					// Because the Axis test follows the Name test within one iteration, a Name
					// followed by Axis is consumed in a single pass.
					if (StringUtil.StrCmp2(oReader.LocalName, "Axis"))
					{
						gxTv_SdtQueryViewerDragAndDropData_Axis = oReader.Value;
						if (readResult > 0)
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					// nOutParmCount counts passes, so a failure on the first pass returns -1 and
					// on the third pass returns -3, after the reader's raw XML is appended to
					// sSOAPErrMsg.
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

			// Blank arguments default to the element name QueryViewerDragAndDropData and the
			// GXflow namespace.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "QueryViewerDragAndDropData";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// When the namespace carries the [*:nosend] prefix, no xmlns is written for the start
			// element and the ten marker characters are removed. For example, [*:nosend]GXflow
			// leaves GXflow, and the children then get no xmlns either.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQueryViewerDragAndDropData_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Axis", StringUtil.RTrim( gxTv_SdtQueryViewerDragAndDropData_Axis));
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
			// Field values are added as stored, without the right-trim that writexml and the REST
			// getters apply.
			AddObjectProperty("Name", gxTv_SdtQueryViewerDragAndDropData_Name, false);
		
			AddObjectProperty("Axis", gxTv_SdtQueryViewerDragAndDropData_Axis, false);
		}
		#endregion

		#region Properties

		
		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtQueryViewerDragAndDropData_Name; 
			}
			set {
				gxTv_SdtQueryViewerDragAndDropData_Name = value;
			}
		
		}
		[SoapElement(ElementName = "Axis" )]
		[XmlElement(ElementName = "Axis"   )]
		public string gxTpr_Axis
		{
			get {
				return gxTv_SdtQueryViewerDragAndDropData_Axis; 
			}
			set {
				gxTv_SdtQueryViewerDragAndDropData_Axis = value;
			}
		
		}

		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtQueryViewerDragAndDropData_Name = "";
			gxTv_SdtQueryViewerDragAndDropData_Axis = "";
			sTagName = "";
		}
		#endregion
		#region Declaration

		protected short readOk;
		protected short nOutParmCount;

		protected string gxTv_SdtQueryViewerDragAndDropData_Name;
		protected string gxTv_SdtQueryViewerDragAndDropData_Axis;
		protected string sTagName;
		#endregion
	}
	#region Rest interface
	#pragma warning disable CS1591
	/// <summary>
	/// Exposes Name and Axis as ordered data members that read through to the wrapped instance,
	/// with trailing spaces trimmed on read.
	/// </summary>
	[DataContract(Name = @"QueryViewerDragAndDropData", Namespace = "GXflow")]
	public class SdtQueryViewerDragAndDropData_RESTInterface : GxGenericCollectionItem<SdtQueryViewerDragAndDropData>, System.Web.SessionState.IRequiresSessionState
	#pragma warning restore CS1591
	{
		public SdtQueryViewerDragAndDropData_RESTInterface() : base()
		{	
		}

		public SdtQueryViewerDragAndDropData_RESTInterface(SdtQueryViewerDragAndDropData psdt) : base(psdt)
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
		[DataMember(Name = "Axis", Order = 1)]
		#pragma warning restore CS1591
		public  string gxTpr_Axis
		{
			get { 
					return StringUtil.RTrim(sdt.gxTpr_Axis);
				}

			set { 
					sdt.gxTpr_Axis = value;
				}
		}


		#pragma warning disable CS1591
		public SdtQueryViewerDragAndDropData sdt
		#pragma warning restore CS1591
		{
			get { 
				return (SdtQueryViewerDragAndDropData)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization runs this before assigning members, so the forwarding
		/// setters have a target instead of a null wrapped instance.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtQueryViewerDragAndDropData();
			}
		}
	}
	#endregion
}
