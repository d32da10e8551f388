/*
 * Holds one domain entry with an integer Id, a Description, a Type and a GUID, and converts it to
 * and from XML and JSON for the GeneXus runtime. ToXml and FromXml go through XmlSerializer, which
 * is driven by the Xml attributes on the gxTpr_ properties. readxml and writexml walk a
 * GXXMLReader or GXXMLWriter element by element by hand. Every property and converter reads and
 * writes the same protected backing fields, while readOk, nOutParmCount and sTagName serve only
 * readxml.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Http;
using System.Data.SqlTypes;
using System.IO;

namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTDynamicFormDomains.WFSDTDynamicFormDomain")]
	[XmlType(TypeName="WFSDTDynamicFormDomains.WFSDTDynamicFormDomain" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor. This one sets the two strings to
		/// empty and leaves context unset, so Id stays 0 and the GUID keeps its type default.
		/// </summary>
		public SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description = "";

			gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type = "";

		}

		/// <summary>
		/// Keeps the runtime context that readxml writes its error text to, then resets the fields
		/// through initialize.
		/// </summary>
		public SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
      /// <summary>
      /// This table is shared by all instances and created on first use. Nothing here adds entries
      /// to it, so JsonMap returns null for every key.
      /// </summary>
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
		/// Serializes into a memory stream with sNameSpace registered as the default namespace, so
		/// elements carry no prefix. It then rewinds to the start and reads the whole stream back
		/// as text. When includeHeader is false, the XML declaration is left out.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream ms = stream;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(ms, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);

			ser.Serialize(xw, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader( stream);
			s = sr.ReadToEnd();

			stream.Close();

			return s;
		}

		/// <summary>
		/// Whitespace-only input leaves the object unchanged. Otherwise the XML is parsed into a
		/// fresh instance in the GXflow namespace and its four properties are copied onto this one,
		/// so this object keeps its own context.
		/// </summary>
		public  override void  FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain deserialized;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader reader = new System.IO.StringReader( s);
			deserialized = (SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain)ser.Deserialize(reader);
			reader.Close();

			SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain sdt=this;
			sdt.gxTpr_Id=deserialized.gxTpr_Id;
			sdt.gxTpr_Description=deserialized.gxTpr_Description;
			sdt.gxTpr_Type=deserialized.gxTpr_Type;
			sdt.gxTpr_Guid=deserialized.gxTpr_Guid;
		}

		/// <summary>
		/// Each loop pass tests Id, Description, Type and GUID in that order, and every match moves
		/// the reader on. Children arriving in that order can therefore all be read in one pass. A
		/// pass that matches nothing appends the raw XML to context.sSOAPErrMsg and returns minus
		/// the pass count, which ends the loop; an unknown tag found on the second pass gives -2.
		/// If the reader reports the element as simple, nothing is read and 1 is returned.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;

			if ( oReader.IsSimple == 0 ) {
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader is back on the sTagName node with a type other than 1, or
				// until a Read result is not positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Id = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}

					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid = StringUtil.StrToGuid( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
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
			// A blank name falls back to the type's XML name. A namespace starting with the
			// ten-character marker "[*:nosend]" writes no xmlns on the wrapper and has the marker
			// cut off, so "[*:nosend]GXflow" becomes "GXflow".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTDynamicFormDomains.WFSDTDynamicFormDomain";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Id is formatted as a 6-wide integer and trimmed, so 42 is written as "42". Each
			// WriteElement is followed by an xmlns="GXflow" attribute unless the effective
			// namespace is already GXflow.
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Id), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Emits the same four fields under their XML names, with GUID in capitals.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Id, false );
			AddObjectProperty("Description", gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description, false );
			AddObjectProperty("Type", gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type, false );
			AddObjectProperty("GUID", gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid, false );
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public int gxTpr_Id
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Id; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Id = value;
			}
		}

		[SoapElement(ElementName="Description")]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description = value;
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type = value;
			}
		}

		[SoapElement(ElementName="GUID")]
		[XmlElement(ElementName="GUID")]
		public Guid gxTpr_Guid
		{
			get { 
				return gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid; 
			}
			set { 
				gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Empties the strings and sTagName and sets the GUID to Guid.Empty. Id is not touched.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description = "";
			gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type = "";
			gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid = System.Guid.Empty;
			sTagName = "";
			return  ;
		}
		#endregion

		#region Declaration
		/// <summary>
		/// readOk marks whether the current readxml pass matched a field. nOutParmCount counts
		/// passes and becomes the negative error result.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Id;
		protected string gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Description;
		protected string gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Type;
		protected string sTagName;
		protected Guid gxTv_SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_Guid;
		#endregion
	}
}
