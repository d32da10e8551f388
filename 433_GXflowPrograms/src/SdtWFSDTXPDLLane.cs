/*
 * Holds one lane record of four strings and a nested node-graphics object, and converts it to and
 * from XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which the XmlElement
 * attributes on the gxTpr_ properties drive. readxml and writexml instead walk a GeneXus reader or
 * writer element by element and pass the nested object to its own readxml or writexml. ToJSON
 * sends each value to AddObjectProperty. readxml and the property getter create the nested object
 * on demand, so it stays null until one of them runs, or after the SetNull method clears it.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using PelnoDor.Programs;

namespace GXflow.Programs {
	[XmlRoot(ElementName="WFSDTXPDLLane")]
	[XmlType(TypeName="WFSDTXPDLLane" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtWFSDTXPDLNodeGraphicsInfo))]
	[Serializable]
    [XmlSerializerFormat]
	public class SdtWFSDTXPDLLane : GxUserType
	{
		public SdtWFSDTXPDLLane( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTXPDLLane_Id = "";

			gxTv_SdtWFSDTXPDLLane_Name = "";

			gxTv_SdtWFSDTXPDLLane_Description = "";

			gxTv_SdtWFSDTXPDLLane_Animationid = "";

		}

		/// <summary>
		/// Stores the context, which readxml and the nested getter pass to any node-graphics object
		/// they create, then resets the strings through initialize.
		/// </summary>
		public SdtWFSDTXPDLLane(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes into a memory stream with sNameSpace as the default namespace, then rewinds
		/// and reads the text back; the XML declaration appears only when includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			MemoryStream memStream = stream;
			var xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(memStream, xmlWriterSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			string sXMLResult = streamReader.ReadToEnd();
			stream.Close();
			return sXMLResult;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and changes nothing. Reading the nested
		/// property of the temporary instance creates an empty object when the XML had none, so
		/// after a copy the nested field is not null.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtWFSDTXPDLLane sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			sdt = (SdtWFSDTXPDLLane)(serializer.Deserialize(stringReader));
			stringReader.Close();
			this.gxTpr_Id = sdt.gxTpr_Id;
			this.gxTpr_Name = sdt.gxTpr_Name;
			this.gxTpr_Description = sdt.gxTpr_Description;
			this.gxTpr_Nodegraphicsinfo = sdt.gxTpr_Nodegraphicsinfo;
			this.gxTpr_Animationid = sdt.gxTpr_Animationid;
		}

		/// <summary>
		/// An element the reader reports as simple returns 1 without reading children; otherwise a
		/// positive result means success and a negative one failure.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((GXSoapError > 0) && (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1))
				{
					// These checks are separate ifs rather than else-ifs, so one pass can consume
					// several consecutive children in field order, such as Id followed by Name.
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtWFSDTXPDLLane_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTXPDLLane_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTXPDLLane_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "NodeGraphicsInfo") )
					{
						if ( gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo == null )
						{
							gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
						}
						// The nested readxml runs only when the element has content or attributes;
						// an empty tag leaves the new object at its initial values.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ))
						{
							GXSoapError = gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo.readxml(oReader, "NodeGraphicsInfo");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AnimationId") )
					{
						gxTv_SdtWFSDTXPDLLane_Animationid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// When a pass matches no known child, the error text goes to the context and
					// the status becomes minus the pass count, so an unknown element on the third
					// pass returns -3 and ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "WFSDTXPDLLane";
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace = "GXflow";

			oWriter.WriteStartElement(sName);

			// A namespace that starts with the ten-character marker [*:nosend] writes no xmlns
			// attribute and loses the marker, so [*:nosend]GXflow continues as GXflow.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10),"[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));

			oWriter.WriteElement("Id", StringUtil.RTrim(gxTv_SdtWFSDTXPDLLane_Id));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtWFSDTXPDLLane_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim(gxTv_SdtWFSDTXPDLLane_Description));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo != null)
			{
				string sNameSpace1;
				// Sends the marker when this element already uses GXflow, so the nested element
				// omits a repeated xmlns attribute; otherwise the nested element declares GXflow
				// itself.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo.writexml(oWriter, "NodeGraphicsInfo", sNameSpace1);
			}
			oWriter.WriteElement("AnimationId", StringUtil.RTrim(gxTv_SdtWFSDTXPDLLane_Animationid));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Leaves the nested object out of the JSON while it is null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTXPDLLane_Id, false);



			AddObjectProperty("Name", gxTv_SdtWFSDTXPDLLane_Name, false);



			AddObjectProperty("Description", gxTv_SdtWFSDTXPDLLane_Description, false);
			if (gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo != null)
			{
				AddObjectProperty("NodeGraphicsInfo", gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo, false);
			}



			AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLLane_Animationid, false);
		}


		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTXPDLLane_Id;
			}
			set {
				gxTv_SdtWFSDTXPDLLane_Id = value;
			}
		}


		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTXPDLLane_Name;
			}
			set {
				gxTv_SdtWFSDTXPDLLane_Name = value;
			}
		}


		[XmlElement(ElementName="Description")]
		[SoapElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFSDTXPDLLane_Description;
			}
			set {
				gxTv_SdtWFSDTXPDLLane_Description = value;
			}
		}


		[XmlElement(ElementName="NodeGraphicsInfo")]
		[SoapElement(ElementName="NodeGraphicsInfo")]
		public SdtWFSDTXPDLNodeGraphicsInfo gxTpr_Nodegraphicsinfo
		{
			// Creates an empty nested object on first read, so reading this property makes the
			// IsNull check return false.
			get {
				if (gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo == null)
				{
					gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
				}
				return gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo;
			}
			set {
				gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo = value;
			}
		}

		/// <summary>
		/// After this call, ToJSON and writexml omit NodeGraphicsInfo until the getter or readxml
		/// creates it again.
		/// </summary>
		public void gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo_SetNull()
		{
			gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo = null;
		}

		public bool gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo_IsNull()
		{
			if (gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo == null)
			{
				return true;
			}
			return false;
		}

		[XmlElement(ElementName="AnimationId")]
		[SoapElement(ElementName="AnimationId")]
		public string gxTpr_Animationid
		{
			get {
				return gxTv_SdtWFSDTXPDLLane_Animationid;
			}
			set {
				gxTv_SdtWFSDTXPDLLane_Animationid = value;
			}
		}
		#endregion

		public void initialize( )
		{
			gxTv_SdtWFSDTXPDLLane_Id = "";

			gxTv_SdtWFSDTXPDLLane_Name = "";

			gxTv_SdtWFSDTXPDLLane_Description = "";

			gxTv_SdtWFSDTXPDLLane_Animationid = "";

			sTagName = "";
		}

		#region Declaration - Attributes - Variables

		/// <summary>
		/// Scratch values that readxml resets while it runs; readOk marks whether the current pass
		/// matched a child, and nOutParmCount counts passes.
		/// </summary>
		protected short readOk;

		protected short nOutParmCount;

		protected string gxTv_SdtWFSDTXPDLLane_Id;


		protected string gxTv_SdtWFSDTXPDLLane_Name;


		protected string gxTv_SdtWFSDTXPDLLane_Description;


		protected string gxTv_SdtWFSDTXPDLLane_Animationid;

		/// <summary>
		/// Set by readxml to the outer element's name, used to detect its closing node and in error
		/// messages.
		/// </summary>
		protected string sTagName;

		#region Project - Transactions - SDT

		protected SdtWFSDTXPDLNodeGraphicsInfo gxTv_SdtWFSDTXPDLLane_Nodegraphicsinfo=null ;
		#endregion
#endregion
	}
}
