/*
 * Holds a single string, token_for_business, and converts it to and from XML and JSON. XML goes
 * through either the .NET XmlSerializer (ToXml, FromXml) or the GeneXus reader and writer
 * (readxml, writexml). JSON goes out through AddObjectProperty. A second class wraps an instance
 * for DataContract-based REST serialization, trimming trailing blanks on read and writing straight
 * through to the wrapped object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.IO;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="GAMFacebookUserGraphAPIAddSDT")]
	[XmlType(TypeName="GAMFacebookUserGraphAPIAddSDT" , Namespace="jalnora.security" )]
	[Serializable]	
	[XmlSerializerFormat]
	public class SdtGAMFacebookUserGraphAPIAddSDT : GxUserType
	{
		public SdtGAMFacebookUserGraphAPIAddSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business = "";

		}

		public SdtGAMFacebookUserGraphAPIAddSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Only this method touches mapper, and it never adds entries, so every lookup returns
		/// null.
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

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string metadata;
			XmlSerializer serializer = new XmlSerializer(this.GetType(),sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// When includeHeader is false, no XML declaration is written.
			settings.OmitXmlDeclaration = !includeHeader;

			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			// The stream is rewound so that the reader starts at the serialized text rather than
			// at its end.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);

			metadata = reader.ReadToEnd();
			stream.Close();
			return metadata;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input returns early and leaves the current token unchanged.
			if(s.Trim().Length == 0)
				return;
			SdtGAMFacebookUserGraphAPIAddSDT deserialized;
			XmlSerializer serializer = new XmlSerializer(this.GetType(),"jalnora.security");
			StringReader reader = new StringReader(s);
			deserialized = (SdtGAMFacebookUserGraphAPIAddSDT)serializer.Deserialize(reader);
			reader.Close();
			// A fresh instance is deserialized and only its token is copied into this object.
			this.gxTpr_Token_for_business = deserialized.gxTpr_Token_for_business;
		}
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the closing tag matching the starting element is reached, or
				// until an error makes GXSoapError non-positive.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "token_for_business") )
					{
						gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts each child element visited, including one that fails.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// An unrecognised child stops the loop with a negative code equal to its
						// position. For example, an unknown element as the first child yields -1.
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
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMFacebookUserGraphAPIAddSDT";
			}
			if ( !string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace1 = sNameSpace;
			}
			else
			{
				sNameSpace1 = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the ten-character marker "[*:nosend]" suppresses the xmlns
			// attribute and is stripped. For example, "[*:nosend]jalnora.security" becomes
			// "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace1, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace1);
			}
			else
			{
				sNameSpace1 = StringUtil.Right( sNameSpace1, (short)(StringUtil.Len( sNameSpace1)-10));
			}
			// Trailing blanks are trimmed on output only; the stored value keeps them.
			oWriter.WriteElement("token_for_business", StringUtil.RTrim( gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business));
			// When the effective namespace is not jalnora.security, an xmlns attribute for
			// jalnora.security is written after the token element.
			if ( StringUtil.StrCmp(sNameSpace1, "jalnora.security")  != 0 )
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
			AddObjectProperty("token_for_business", gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business, false);
			return;
		}


		[SoapElement(ElementName="token_for_business")]
		[XmlElement(ElementName="token_for_business")]
		public string gxTpr_Token_for_business
		{
			get {
				return gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business; 
			}
			set {
				gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business = (string)(value);
			}
		}


		/// <summary>
		/// Resets the token and the remembered tag name to empty strings. The context constructor
		/// calls it.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business = "";
			sTagName = "";
			return  ;
		}



		#region Source

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMFacebookUserGraphAPIAddSDT_Token_for_business;
		protected string sTagName;
		#endregion
	}
	[DataContract(Name=@"GAMFacebookUserGraphAPIAddSDT", Namespace="jalnora.security")]
	public class SdtGAMFacebookUserGraphAPIAddSDT_RESTInterface : GxGenericCollectionItem<SdtGAMFacebookUserGraphAPIAddSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMFacebookUserGraphAPIAddSDT_RESTInterface( ) : base()
		{	
		}

		public SdtGAMFacebookUserGraphAPIAddSDT_RESTInterface( SdtGAMFacebookUserGraphAPIAddSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember( Name="token_for_business", Order=0 )]
		public  string gxTpr_Token_for_business
		{
			get { 
				// Trailing blanks are removed when the value is read through REST, while the
				// setter stores the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Token_for_business) ; 
			}
			set { 
				sdt.gxTpr_Token_for_business = value;
			}
		}



		#endregion

		/// <summary>
		/// Typed view over the base class's Sdt, which the REST properties read and write through.
		/// </summary>
		public SdtGAMFacebookUserGraphAPIAddSDT sdt
		{
			get { 
				return (SdtGAMFacebookUserGraphAPIAddSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract deserialization sets members. Without it, the
		/// gxTpr_Token_for_business setter would write through to a missing backing instance.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMFacebookUserGraphAPIAddSDT() ;
			}
		}
	}
}
