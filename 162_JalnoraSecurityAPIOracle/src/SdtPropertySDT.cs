/*
 * Holds three strings, Id, Token and Value, and converts them to and from XML and JSON. Both
 * constructors set every field to an empty string. ToXml and FromXml use the .NET XmlSerializer
 * over the gxTpr_ properties, while readxml and writexml walk elements by hand. readOk,
 * nOutParmCount and sTagName are scratch state for readxml.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
using GeneXus.Encryption;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "PropertySDT" , Namespace = "jalnora.security" )]
	[XmlRoot(ElementName = "PropertySDT" )]
	[Serializable]
	public class SdtPropertySDT : GxUserType
	{
		public SdtPropertySDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtPropertySDT_Id = "";

			gxTv_SdtPropertySDT_Token = "";

			gxTv_SdtPropertySDT_Value = "";

		}

		public SdtPropertySDT( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Created empty on first use and shared by all instances; lookups of absent keys return
		/// null.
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
		/// Same XmlSerializer round as the collection type: the given namespace becomes the
		/// default, and includeHeader false drops the XML declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string  name, string sNameSpace)
		{
			string s;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration= !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}

		/// <summary>
		/// Blank input changes nothing. Otherwise all three fields are copied from a freshly
		/// deserialized instance, so an element missing from the XML overwrites the current value
		/// with that instance's empty-string default.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			SdtPropertySDT sdt;
			sdt = (SdtPropertySDT)(ser.Deserialize(sr));
			sr.Close();
			gxTpr_Id = sdt.gxTpr_Id;
			gxTpr_Token = sdt.gxTpr_Token;
			gxTpr_Value = sdt.gxTpr_Value;
		}

		/// <summary>
		/// Each pass must match at least one of Id, Token or Value, or it fails with the negated
		/// pass count as in the collection type. The checks are plain ifs, so after one field is
		/// read the next check looks at wherever the cursor moved. A field whose element never
		/// appears keeps its current value, unlike FromXml.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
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

					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// The text is stored as read; right-trimming happens only in writexml.
						gxTv_SdtPropertySDT_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Token") )
					{
						gxTv_SdtPropertySDT_Token = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
					{
						gxTv_SdtPropertySDT_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
				// Counts every pass, so an unmatched element in pass 3 returns -3.
				nOutParmCount = (short)(nOutParmCount + 1);
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
					GXSoapError = (short)(nOutParmCount*-1);
				}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes Id, Token and Value in that order, each right-trimmed, so "ab  " goes out as
		/// "ab".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "PropertySDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// The [*:nosend] marker suppresses the xmlns attribute and is stripped from the
			// namespace before the children are written.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtPropertySDT_Id));
			// When the element's namespace is not jalnora.security, each WriteElement is followed
			// by an xmlns attribute of jalnora.security.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Token", StringUtil.RTrim( gxTv_SdtPropertySDT_Token));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtPropertySDT_Value));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Unlike the collection type, all three keys are always added, empty strings included;
		/// includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtPropertySDT_Id, false);


			AddObjectProperty("Token", gxTv_SdtPropertySDT_Token, false);


			AddObjectProperty("Value", gxTv_SdtPropertySDT_Value, false);
		}

		/// <summary>
		/// Pass-through accessors; their XmlElement names are what ToXml and FromXml read and
		/// write, and a null set here bypasses the empty-string defaults.
		/// </summary>
		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public  string gxTpr_Id
		{
			get {
				return gxTv_SdtPropertySDT_Id ;
			}
			set {
				gxTv_SdtPropertySDT_Id = value;
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public  string gxTpr_Token
		{
			get {
				return gxTv_SdtPropertySDT_Token ;
			}
			set {
				gxTv_SdtPropertySDT_Token = value;
			}
		}

		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public  string gxTpr_Value
		{
			get {
				return gxTv_SdtPropertySDT_Value ;
			}
			set {
				gxTv_SdtPropertySDT_Value = value;
			}
		}

    /// <summary>
    /// Needed because the context constructor does not run the parameterless constructor's
    /// assignments; without it the three fields would start null.
    /// </summary>
    public void initialize()
    {
			gxTv_SdtPropertySDT_Id = "";
			gxTv_SdtPropertySDT_Token = "";
			gxTv_SdtPropertySDT_Value = "";
		sTagName = "";
	}

		/// <summary>
		/// readOk, nOutParmCount and sTagName are per-call scratch for readxml; the other three
		/// hold the field values.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtPropertySDT_Id;
		protected string gxTv_SdtPropertySDT_Token;
		protected string sTagName;
		protected string gxTv_SdtPropertySDT_Value;
	}
}
