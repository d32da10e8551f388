/*
 * Holds one metadata entry as three strings (Id, Name and Status) and converts it between object,
 * XML and JSON forms. ToXml and FromXml go through XmlSerializer and the type's attributes.
 * readxml and writexml walk the element by hand with the GeneXus reader and writer. ToJSON adds
 * the same three names to the base type's property list. The constructors call initialize, so no
 * field starts out null.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Security;
using System.Xml;
using System.Reflection;
using System.ServiceModel;
using System.Web.Services.Protocols;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName="MetadataSDT" )]
	[XmlType(TypeName =  "MetadataSDT" , Namespace = "Knowledgebase" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtMetadataSDT : GxUserType
	{
		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtMetadataSDT_Id;
		protected string gxTv_SdtMetadataSDT_Name;
		protected string gxTv_SdtMetadataSDT_Status;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		public SdtMetadataSDT( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtMetadataSDT(  IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLDoc;
			// The namespace passed in becomes the default namespace, with the empty prefix mapped
			// to it so element names carry no prefix.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, namespaces);
			// Rewinds so the reader sees the serialized text from its first byte.
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader txtReader = new StreamReader(memoryStream);
			sXMLDoc = txtReader.ReadToEnd();
			memoryStream.Close();
			return sXMLDoc;
		}

		public override void FromXml(string s, string name)
		{
			// Blank input returns without changes; a null string throws at Trim.
			if (s.Trim().Length == 0)
				return;
			SdtMetadataSDT deserialized;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			StringReader reader = new StringReader(s);
			deserialized = (SdtMetadataSDT) (deserializer.Deserialize(reader)); 
			reader.Close();
			// All three fields are copied from the separately deserialized object, so this
			// instance and its context stay the same.
			SdtMetadataSDT l1 = this;
			l1.gxTpr_Id =  deserialized.gxTpr_Id;
			l1.gxTpr_Name =  deserialized.gxTpr_Name;
			l1.gxTpr_Status =  deserialized.gxTpr_Status;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader returns to the closing tag of the starting element or
				// GXSoapError is zero or below.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The three checks are separate ifs, and each match advances the reader. Id,
					// Name and Status in that order are therefore all taken in one pass and
					// nOutParmCount becomes 1. With Status first, Id and Name wait for the next
					// pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtMetadataSDT_Id = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtMetadataSDT_Name = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Status") )
					{
						gxTv_SdtMetadataSDT_Status = (string)(oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// When no field matched in a pass, an error line is added to the context and
					// GXSoapError becomes minus the pass count. For example, a stray element on
					// the second pass returns -2.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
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
			// Blank arguments fall back to MetadataSDT and the Knowledgebase namespace.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName) ) )
			{
				sName = "MetadataSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace) ) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A [*:nosend] prefix, which is 10 characters, suppresses the start element's xmlns
			// and is cut off before the comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are written right-trimmed, so trailing spaces are lost in the XML.
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtMetadataSDT_Id));
			// After each field, any namespace other than Knowledgebase causes an xmlns attribute
			// naming Knowledgebase to be written; with the default namespace none is written.
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtMetadataSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("Status", StringUtil.RTrim( gxTv_SdtMetadataSDT_Status));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtMetadataSDT_Id, false);
			AddObjectProperty("Name", gxTv_SdtMetadataSDT_Name, false);
			AddObjectProperty("Status", gxTv_SdtMetadataSDT_Status, false);
		}

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id" )]
		public  string gxTpr_Id
		{
			get {
				return gxTv_SdtMetadataSDT_Id;
			}
			set {
				gxTv_SdtMetadataSDT_Id = value;
			}
		}

		public void gxTv_SdtMetadataSDT_Id_SetNull()
		{
			// The empty string stands for null; the IsNull checks return false whatever the field
			// holds.
			gxTv_SdtMetadataSDT_Id = "";
		}

		public bool gxTv_SdtMetadataSDT_Id_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name" )]
		public  string gxTpr_Name
		{
			get {
				return gxTv_SdtMetadataSDT_Name;
			}
			set {
				gxTv_SdtMetadataSDT_Name = value;
			}
		}

		public void gxTv_SdtMetadataSDT_Name_SetNull()
		{
			gxTv_SdtMetadataSDT_Name = "";
		}

		public bool gxTv_SdtMetadataSDT_Name_IsNull()
		{
			return false ;
		}
		[XmlElement(ElementName="Status")]
		[SoapElement(ElementName="Status" )]
		public  string gxTpr_Status
		{
			get {
				return gxTv_SdtMetadataSDT_Status;
			}
			set {
				gxTv_SdtMetadataSDT_Status = value;
			}
		}

		public void gxTv_SdtMetadataSDT_Status_SetNull()
		{
			gxTv_SdtMetadataSDT_Status = "";
		}

		public bool gxTv_SdtMetadataSDT_Status_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Called by both constructors; readxml replaces sTagName with the current element's name
		/// on every call.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtMetadataSDT_Id = "";
			gxTv_SdtMetadataSDT_Name = "";
			gxTv_SdtMetadataSDT_Status = "";
			sTagName = "";
			return  ;
		}

	}
}
