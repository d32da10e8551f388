/*
 * Carries one boolean result, isOK, in the jalnora.security namespace and converts it to and from
 * XML and JSON. SdtCacheUserPrm holds the flag and has two XML paths. ToXml and FromXml go through
 * the framework XmlSerializer, while readxml and writexml step through a GXXMLReader or
 * GXXMLWriter one element at a time and report read errors through the shared context.
 * SdtCacheUserPrm_RESTInterface wraps an instance for data-contract serialization and forwards
 * isOK to it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	/// <summary>
	/// XML-serializer view of the cache check result, with the single flag serialized as element
	/// isOK in namespace jalnora.security.
	/// </summary>
	[XmlRoot(ElementName="CacheUserPrm")]
	[XmlType(TypeName="CacheUserPrm" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCacheUserPrm : GxUserType
	{
	public SdtCacheUserPrm( )
	{
	}

	public SdtCacheUserPrm( IGxContext context )
	{
		this.context = context;
		initialize();
	}

		/// <summary>
		/// Shared by every instance and created on the first JsonMap call; nothing in this class
		/// adds entries, so the cast yields null for any key the table lacks.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml( bool includeHeader ,
		                     bool includeState       ,
		                     string name             ,
		                     string sNameSpace       )
		{
			string sXMLHeader = "";
			// Both the serializer's default namespace and the empty-prefix mapping use sNameSpace,
			// so the output declares it as a default xmlns rather than under a prefix.
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
         // To omit the xml declaration we need to use an xml writer to wrap a memory stream. Not very elegant.
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add( "", sNameSpace);
			ser.Serialize(xw, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXMLHeader = sr.ReadToEnd();
			stream.Close();
			return sXMLHeader;
		}

		public override void FromXml(string s, string name)
		{
			// An empty or whitespace-only string returns early and leaves the flag unchanged; the
			// guard does not cover null.
			if ( s != null && s.Trim().Length == 0 ) return;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sReader = new System.IO.StringReader(s);
			SdtCacheUserPrm obj;
			// Parses into a separate object and copies only the flag across, so this instance
			// keeps its own context and tag state.
			obj = (SdtCacheUserPrm) ser.Deserialize(sReader);
			sReader.Close();
			this.gxTpr_Isok = obj.gxTpr_Isok;
		}
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			/* Reading method of Sdt CacheUserPrm */
			short GXSoapError = 1;
			// Remembers the opening tag's name so the loop can tell when the reader has come back
			// to a node of that name.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops while the last read returned a positive status and the reader is not on a
				// node named like the opening tag, unless that node's type is 1.
				while ( ( GXSoapError > 0 ) && ( StringUtil.StrCmp(oReader.Name, sTagName) != 0  || oReader.NodeType == 1 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "isOK") )
					{
						// Only the exact texts "true" and "1" give true; any other text, such as
						// "yes" or an empty value, gives false.
						gxTv_SdtCacheUserPrm_Isok = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unrecognised child appends the parent tag name and the raw XML to
					// context.sSOAPErrMsg, then sets the status to minus the count of children
					// seen, which ends the loop; an unknown second child returns -2.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "CacheUserPrm";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute. The marker is then removed, so "[*:nosend]jalnora.security"
			// becomes "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("isOK", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtCacheUserPrm_Isok)));
   			// When the outer namespace differs, the child element gets its own xmlns so it still
   			// resolves to jalnora.security.
   			if (StringUtil.StrCmp(sNameSpace,"jalnora.security") != 0)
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
		public override void ToJSON(bool includeState)
		{
			// includeState is ignored; the flag is always added under the name isOK.
			AddObjectProperty("isOK", gxTv_SdtCacheUserPrm_Isok, false);
			return;
		}
		[SoapElement(ElementName="isOK" )]
		[XmlElement(ElementName="isOK"   )]
		public bool gxTpr_Isok
		{
			get {
				return gxTv_SdtCacheUserPrm_Isok ;
			}
			set {
				gxTv_SdtCacheUserPrm_Isok = value;
			}
		}
		public void initialize( )
		{
			sTagName = "";
			return  ;
		}
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected bool gxTv_SdtCacheUserPrm_Isok;
	}
	/// <summary>
	/// Data-contract view of SdtCacheUserPrm for REST bodies; it stores nothing itself and reads
	/// and writes the flag on the wrapped instance.
	/// </summary>
	[DataContract(Name=@"CacheUserPrm", Namespace="jalnora.security")]
	public class SdtCacheUserPrm_RESTInterface : GxGenericCollectionItem<SdtCacheUserPrm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCacheUserPrm_RESTInterface( ) : base()
		{
		}

		public SdtCacheUserPrm_RESTInterface( SdtCacheUserPrm psdt ) : base(psdt)
		{
		}

		[DataMember( Name="isOK" , Order=0 )]
		public bool gxTpr_Isok
		{
			get {
				return sdt.gxTpr_Isok ;
			}

			set {
				sdt.gxTpr_Isok = value;
			}
		}

		public SdtCacheUserPrm sdt
		{
			get {
				return (SdtCacheUserPrm)Sdt ;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook creates the
		/// wrapped instance before isOK is assigned; without it the setter would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCacheUserPrm() ;
			}
		}
	}
}
