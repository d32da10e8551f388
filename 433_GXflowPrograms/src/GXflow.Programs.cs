/*
 * Two structured data types with matching REST wrappers. The first holds two short flags; the
 * second holds a content id key, a content path, a digital signature string and a certificate.
 * Each type converts itself in four ways: to and from an XML string through XmlSerializer, to and
 * from a SOAP stream through the GeneXus XML reader and writer, and to JSON through
 * AddObjectProperty. Each `_RESTInterface` class exposes the same values as data members and reads
 * and writes them through the wrapped instance it holds in `Sdt`.
 */
using GeneXus.Mail;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.XML;
using System;
using System.Resources;
using System.Collections;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PelnoDor.Programs;
namespace GXflow.Programs
{
	/// <summary>
	/// qryCertParmsSDT
	/// </summary>
	[XmlRoot(ElementName="CAPkiQryCertParmsSDT")]
	[XmlType(TypeName="CAPkiQryCertParmsSDT" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCAPkiQryCertParmsSDT : GxUserType
	{
		public SdtCAPkiQryCertParmsSDT( )
		{
		}

		/// <summary>
		/// Keeps the context so readxml can append errors to it and nested types can be created
		/// with it, then resets the scratch tag name.
		/// </summary>
		public SdtCAPkiQryCertParmsSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		/// <summary>
		/// The static table is created on first use and nothing here adds entries to it, so the
		/// lookup returns null for any key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}
		/// <summary>
		/// Serializes into a memory stream and maps the namespace to the empty prefix so elements
		/// carry no prefix; includeHeader only decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
	 string strAux;
      System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
      System.IO.MemoryStream stream = new System.IO.MemoryStream();
      System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream,
      new System.Xml.XmlWriterSettings
      {
        OmitXmlDeclaration = !includeHeader
      });

	  System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
      ns.Add(String.Empty, sNameSpace);
      ser.Serialize(xmlWriter, this, ns); 
      // The stream must be rewound after writing, or the reader would start at the end and return
      // an empty string.
      stream.Seek(0, System.IO.SeekOrigin.Begin);

      System.IO.StreamReader sr = new System.IO.StreamReader(stream);
      strAux= sr.ReadToEnd();
      stream.Close();			
			return strAux;			
		}

		/// <summary>
		/// Empty or whitespace-only input returns early and leaves the current values as they are.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;

      System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
      System.IO.StringReader stringReader = new System.IO.StringReader(s);

      // Deserializes into a separate instance and copies the two flags onto this one, so the
      // object callers already hold is updated in place.
      SdtCAPkiQryCertParmsSDT sdt;
      sdt = (SdtCAPkiQryCertParmsSDT)ser.Deserialize(stringReader);
      stringReader.Close();	  
			SdtCAPkiQryCertParmsSDT sdtTemp = this;
			sdtTemp.gxTpr_Includecertificaterawdata = sdt.gxTpr_Includecertificaterawdata;
			sdtTemp.gxTpr_Includelogicallydeleted = sdt.gxTpr_Includelogicallydeleted;

			return;
		}

		/// <summary>
		/// Walks the children of the current element until it reaches the closing tag of the same
		/// name. Each pass counts one child. If a pass matches no known element, the method appends
		/// the raw XML to context.sSOAPErrMsg and returns the negated count; for example, an
		/// unknown third child gives -3, which also stops the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short errorCode4 = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				errorCode4 = oReader.Read();
				nOutParmCount = (short)(0);
				// The loop continues while the node is not the start tag's own name, or while it
				// is of node type 1, and only as long as the last read succeeded.
				while ((((StringUtil.StrCmp(oReader.Name, sTagName)!=0) || (oReader.NodeType==1))) && (errorCode4>0))
				{
					readOk = (short)(0);
					if ((StringUtil.StrCmp2(oReader.LocalName, "IncludeCertificateRawData")))
					{
						// Reads the element's text as a decimal number with "." as the separator
						// and narrows it to short, then advances the reader past the element.
						gxTv_SdtCAPkiQryCertParmsSDT_Includecertificaterawdata = (short)(NumberUtil.Val( oReader.Value, "."));
						if (errorCode4 > 0)
						{
							readOk = (short)(1);
						}
						errorCode4 = (short)(oReader.Read());
					}
					if ((StringUtil.StrCmp2(oReader.LocalName, "IncludeLogicallyDeleted")))
					{
						gxTv_SdtCAPkiQryCertParmsSDT_Includelogicallydeleted = (short)(NumberUtil.Val( oReader.Value, "."));
						if (errorCode4 > 0)
						{
							readOk = (short)(1);
						}
						errorCode4 = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ((readOk==0))
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
						errorCode4 = (short)(nOutParmCount*-1);
					}
				}

			}
			return errorCode4;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A namespace that starts with the ten characters "[*:nosend]" means the enclosing element
		/// already declared it. In that case no xmlns attribute is written and the marker is
		/// stripped, so "[*:nosend]GXflow" becomes "GXflow".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace,  bool sIncludeState )
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "CAPkiQryCertParmsSDT";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);

		if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
		{
			oWriter.WriteAttribute("xmlns", sNameSpace);
		}
		else
		{
			sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
		}
			// Each flag is written as a number with width 1 and no decimals, then trimmed.
			oWriter.WriteElement("IncludeCertificateRawData", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiQryCertParmsSDT_Includecertificaterawdata), 1, 0)));
				// When the effective namespace is not GXflow, the xmlns attribute for GXflow is
				// added after the element is written.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			oWriter.WriteElement("IncludeLogicallyDeleted", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAPkiQryCertParmsSDT_Includelogicallydeleted), 1, 0)));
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
		/// Both flags are always added, including when they are zero; includeState is not
		/// consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IncludeCertificateRawData", gxTv_SdtCAPkiQryCertParmsSDT_Includecertificaterawdata, false);

			AddObjectProperty("IncludeLogicallyDeleted", gxTv_SdtCAPkiQryCertParmsSDT_Includelogicallydeleted, false);
			return;
		}

		[SoapElement(ElementName="IncludeCertificateRawData" )]
		[XmlElement(ElementName="IncludeCertificateRawData"   )]
		public short gxTpr_Includecertificaterawdata
		{
			get { 
				return gxTv_SdtCAPkiQryCertParmsSDT_Includecertificaterawdata; 
			}
			set { 
				gxTv_SdtCAPkiQryCertParmsSDT_Includecertificaterawdata = value;
			}
		}

		[SoapElement(ElementName="IncludeLogicallyDeleted" )]
		[XmlElement(ElementName="IncludeLogicallyDeleted"   )]
		public short gxTpr_Includelogicallydeleted
		{
			get { 
				return gxTv_SdtCAPkiQryCertParmsSDT_Includelogicallydeleted; 
			}
			set { 
				gxTv_SdtCAPkiQryCertParmsSDT_Includelogicallydeleted = value;
			}
		}

		public void initialize()
		{
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Shared by every instance of the class, not per object.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected short gxTv_SdtCAPkiQryCertParmsSDT_Includecertificaterawdata;
		protected short gxTv_SdtCAPkiQryCertParmsSDT_Includelogicallydeleted;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for one readxml call and are
		/// overwritten on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
	}

	/// <summary>
	/// Wraps an SdtCAPkiQryCertParmsSDT for data contract serialization, with the members ordered
	/// as they are in the XML form.
	/// </summary>
	[DataContract(Name="CAPkiQryCertParmsSDT", Namespace="GXflow")]
	public class SdtCAPkiQryCertParmsSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiQryCertParmsSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAPkiQryCertParmsSDT_RESTInterface(): base()
		{	
		}

		public SdtCAPkiQryCertParmsSDT_RESTInterface( SdtCAPkiQryCertParmsSDT psdt ): base(psdt)
		{	
		}
        

		[DataMember(Name="IncludeCertificateRawData", Order=0)]
		public Nullable<short> gxTpr_Includecertificaterawdata
		{
			get { 
				return sdt.gxTpr_Includecertificaterawdata;
			}
			set { 
				 // A null incoming value is stored as 0, because GetValueOrDefault yields zero for
				 // a missing short.
				 sdt.gxTpr_Includecertificaterawdata = (short)value.GetValueOrDefault();;
			}
		}


		[DataMember(Name="IncludeLogicallyDeleted", Order=1)]
		public Nullable<short> gxTpr_Includelogicallydeleted
		{
			get { 
				return sdt.gxTpr_Includelogicallydeleted;
			}
			set { 
				 sdt.gxTpr_Includelogicallydeleted = (short)value.GetValueOrDefault();;
			}
		}


		public SdtCAPkiQryCertParmsSDT sdt
		{
			get { 
				return (SdtCAPkiQryCertParmsSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the contract serializer fills any members, so the setters above always have
		/// a wrapped instance to write into. The parameterless constructor is used here, so that
		/// instance has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAPkiQryCertParmsSDT() ;
			}
		}
	}
	[XmlRoot(ElementName="CAPkiConDigSigSDT")]
	[XmlType(TypeName="CAPkiConDigSigSDT" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtCAConIdKeySDT))]
	[XmlInclude(typeof(SdtCAPkiCertificateSDT))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtCAPkiConDigSigSDT : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer; it sets the two strings to empty so they are never null, but it
		/// sets no context.
		/// </summary>
		public SdtCAPkiConDigSigSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtCAPkiConDigSigSDT_Contentpath = "";

			gxTv_SdtCAPkiConDigSigSDT_Digitalsignature = "";


		}

		public SdtCAPkiConDigSigSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}


		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
	 string strAux;
      System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
      System.IO.MemoryStream stream = new System.IO.MemoryStream();
      System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream,
      new System.Xml.XmlWriterSettings
      {
        OmitXmlDeclaration = !includeHeader
      });

	  System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
      ns.Add(String.Empty, sNameSpace);
      ser.Serialize(xmlWriter, this, ns); 
      stream.Seek(0, System.IO.SeekOrigin.Begin);

      System.IO.StreamReader sr = new System.IO.StreamReader(stream);
      strAux= sr.ReadToEnd();
      stream.Close();			
			return strAux;			
		}

		/// <summary>
		/// Copies all four values from a separately deserialized instance. The two nested objects
		/// are taken over by reference, not duplicated.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;

      System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
      System.IO.StringReader stringReader = new System.IO.StringReader(s);

      SdtCAPkiConDigSigSDT sdt;
      sdt = (SdtCAPkiConDigSigSDT)ser.Deserialize(stringReader);
      stringReader.Close();	  
			SdtCAPkiConDigSigSDT sdtTemp = this;
			sdtTemp.gxTpr_Contentidkey = sdt.gxTpr_Contentidkey;
			sdtTemp.gxTpr_Contentpath = sdt.gxTpr_Contentpath;
			sdtTemp.gxTpr_Digitalsignature = sdt.gxTpr_Digitalsignature;
			sdtTemp.gxTpr_Certificate = sdt.gxTpr_Certificate;

			return;
		}

		/// <summary>
		/// Same child-walking scheme as the flags type, with nested elements handed to the child
		/// type's own readxml.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short errorCode4 = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				errorCode4 = oReader.Read();
				nOutParmCount = (short)(0);
				while ((((StringUtil.StrCmp(oReader.Name, sTagName)!=0) || (oReader.NodeType==1))) && (errorCode4>0))
				{
					readOk = (short)(0);
					if ((StringUtil.StrCmp2(oReader.LocalName, "ContentIdKey")))
					{
						// The nested object is created on first sight of its element so its
						// readxml has a target.
						if ( gxTv_SdtCAPkiConDigSigSDT_Contentidkey == null )
						{
							gxTv_SdtCAPkiConDigSigSDT_Contentidkey = new SdtCAConIdKeySDT(context);
						}
						// Delegates only when the element has content or attributes. An empty,
						// attribute-less element leaves the new child at its defaults and keeps
						// the current error code.
						if ( (oReader.IsSimple==0) || (oReader.AttributeCount>0) )
						{
							errorCode4 = gxTv_SdtCAPkiConDigSigSDT_Contentidkey.readxml(oReader, "ContentIdKey");
						}
						if (errorCode4 > 0)
						{
							readOk = (short)(1);
						}
						errorCode4 = (short)(oReader.Read());
					}
					if ((StringUtil.StrCmp2(oReader.LocalName, "ContentPath")))
					{
						// Text elements are stored as read, with no trimming on input.
						gxTv_SdtCAPkiConDigSigSDT_Contentpath = oReader.Value;
						if (errorCode4 > 0)
						{
							readOk = (short)(1);
						}
						errorCode4 = (short)(oReader.Read());
					}
					if ((StringUtil.StrCmp2(oReader.LocalName, "DigitalSignature")))
					{
						gxTv_SdtCAPkiConDigSigSDT_Digitalsignature = oReader.Value;
						if (errorCode4 > 0)
						{
							readOk = (short)(1);
						}
						errorCode4 = (short)(oReader.Read());
					}
					if ((StringUtil.StrCmp2(oReader.LocalName, "Certificate")))
					{
						if ( gxTv_SdtCAPkiConDigSigSDT_Certificate == null )
						{
							gxTv_SdtCAPkiConDigSigSDT_Certificate = new SdtCAPkiCertificateSDT(context);
						}
						if ( (oReader.IsSimple==0) || (oReader.AttributeCount>0) )
						{
							errorCode4 = gxTv_SdtCAPkiConDigSigSDT_Certificate.readxml(oReader, "Certificate");
						}
						if (errorCode4 > 0)
						{
							readOk = (short)(1);
						}
						errorCode4 = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ((readOk==0))
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
						errorCode4 = (short)(nOutParmCount*-1);
					}
				}

			}
			return errorCode4;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Null nested objects are skipped entirely, while the two strings are always written after
		/// trailing blanks are removed.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace,  bool sIncludeState )
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "CAPkiConDigSigSDT";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);

		if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
		{
			oWriter.WriteAttribute("xmlns", sNameSpace);
		}
		else
		{
			sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
		}
			if (gxTv_SdtCAPkiConDigSigSDT_Contentidkey != null)
			{
				string sNameSpace1;
				// When this element is already in GXflow, the child gets the "[*:nosend]" marker
				// so it does not repeat the xmlns declaration; otherwise the child declares GXflow
				// itself.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtCAPkiConDigSigSDT_Contentidkey.writexml(oWriter, "ContentIdKey", sNameSpace1);
			}
			oWriter.WriteElement("ContentPath", StringUtil.RTrim( gxTv_SdtCAPkiConDigSigSDT_Contentpath));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			oWriter.WriteElement("DigitalSignature", StringUtil.RTrim( gxTv_SdtCAPkiConDigSigSDT_Digitalsignature));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			if (gxTv_SdtCAPkiConDigSigSDT_Certificate != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtCAPkiConDigSigSDT_Certificate.writexml(oWriter, "Certificate", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Nested objects appear in the JSON only when their fields are set, while both strings are
		/// always present, empty or not.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtCAPkiConDigSigSDT_Contentidkey != null)
			{
				AddObjectProperty("ContentIdKey", gxTv_SdtCAPkiConDigSigSDT_Contentidkey, false);

			}
			AddObjectProperty("ContentPath", gxTv_SdtCAPkiConDigSigSDT_Contentpath, false);

			AddObjectProperty("DigitalSignature", gxTv_SdtCAPkiConDigSigSDT_Digitalsignature, false);
			if (gxTv_SdtCAPkiConDigSigSDT_Certificate != null)
			{
				AddObjectProperty("Certificate", gxTv_SdtCAPkiConDigSigSDT_Certificate, false);
			}
			return;
		}

		/// <summary>
		/// The getter creates the nested object on demand, so it never returns null. Code that must
		/// tell "absent" from "empty" has to use the _IsNull method, which checks the field
		/// directly.
		/// </summary>
		[SoapElement(ElementName="ContentIdKey" )]
		[XmlElement(ElementName="ContentIdKey"   )]
		public SdtCAConIdKeySDT gxTpr_Contentidkey
		{
			get { 
				if ( gxTv_SdtCAPkiConDigSigSDT_Contentidkey == null )
				{
					gxTv_SdtCAPkiConDigSigSDT_Contentidkey = new SdtCAConIdKeySDT(context);
				}
				return gxTv_SdtCAPkiConDigSigSDT_Contentidkey; 
			}
			set {
				gxTv_SdtCAPkiConDigSigSDT_Contentidkey = value;
			}
		}

		/// <summary>
		/// Clearing the field makes writexml and ToJSON leave out the ContentIdKey element until
		/// the getter or setter fills it again.
		/// </summary>
		public void gxTv_SdtCAPkiConDigSigSDT_Contentidkey_SetNull()
		{
			gxTv_SdtCAPkiConDigSigSDT_Contentidkey = null;
		}

		public bool gxTv_SdtCAPkiConDigSigSDT_Contentidkey_IsNull()
		{
			if (gxTv_SdtCAPkiConDigSigSDT_Contentidkey == null)
			{
				return true;
			}
			return false;
		}
		[SoapElement(ElementName="ContentPath" )]
		[XmlElement(ElementName="ContentPath"   )]
		public string gxTpr_Contentpath
		{
			get { 
				return gxTv_SdtCAPkiConDigSigSDT_Contentpath; 
			}
			set { 
				gxTv_SdtCAPkiConDigSigSDT_Contentpath = value;
			}
		}

		[SoapElement(ElementName="DigitalSignature" )]
		[XmlElement(ElementName="DigitalSignature"   )]
		public string gxTpr_Digitalsignature
		{
			get { 
				return gxTv_SdtCAPkiConDigSigSDT_Digitalsignature; 
			}
			set { 
				gxTv_SdtCAPkiConDigSigSDT_Digitalsignature = value;
			}
		}

		/// <summary>
		/// Like ContentIdKey, reading this property creates an empty certificate, which writexml
		/// and ToJSON will then output.
		/// </summary>
		[SoapElement(ElementName="Certificate" )]
		[XmlElement(ElementName="Certificate"   )]
		public SdtCAPkiCertificateSDT gxTpr_Certificate
		{
			get { 
				if ( gxTv_SdtCAPkiConDigSigSDT_Certificate == null )
				{
					gxTv_SdtCAPkiConDigSigSDT_Certificate = new SdtCAPkiCertificateSDT(context);
				}
				return gxTv_SdtCAPkiConDigSigSDT_Certificate; 
			}
			set {
				gxTv_SdtCAPkiConDigSigSDT_Certificate = value;
			}
		}

		public void gxTv_SdtCAPkiConDigSigSDT_Certificate_SetNull()
		{
			gxTv_SdtCAPkiConDigSigSDT_Certificate = null;
		}

		public bool gxTv_SdtCAPkiConDigSigSDT_Certificate_IsNull()
		{
			if (gxTv_SdtCAPkiConDigSigSDT_Certificate == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only the context constructor calls this; it resets both strings to empty and leaves the
		/// nested objects null.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtCAPkiConDigSigSDT_Contentpath = "";
			gxTv_SdtCAPkiConDigSigSDT_Digitalsignature = "";

			sTagName = "";
			return  ;
		}



		private static System.Collections.Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected string gxTv_SdtCAPkiConDigSigSDT_Contentpath;

		protected string gxTv_SdtCAPkiConDigSigSDT_Digitalsignature;

		/// <summary>
		/// Null means absent. Both readxml and the property getters create an instance lazily from
		/// the context.
		/// </summary>
		protected SdtCAConIdKeySDT gxTv_SdtCAPkiConDigSigSDT_Contentidkey=null ;
		protected SdtCAPkiCertificateSDT gxTv_SdtCAPkiConDigSigSDT_Certificate=null ;
	}

	/// <summary>
	/// Wraps an SdtCAPkiConDigSigSDT; nested members are exposed as their own REST wrappers.
	/// </summary>
	[DataContract(Name="CAPkiConDigSigSDT", Namespace="GXflow")]
	public class SdtCAPkiConDigSigSDT_RESTInterface : GxGenericCollectionItem<SdtCAPkiConDigSigSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAPkiConDigSigSDT_RESTInterface(): base()
		{	
		}

		public SdtCAPkiConDigSigSDT_RESTInterface( SdtCAPkiConDigSigSDT psdt ): base(psdt)
		{	
		}
        

		[DataMember(Name="ContentIdKey", Order=0)]
		public SdtCAConIdKeySDT_RESTInterface gxTpr_Contentidkey
		{
			// Each read builds a new wrapper around the nested object, and because it goes through
			// the lazy getter, an empty nested object is created if none existed.
			get { 
				return new SdtCAConIdKeySDT_RESTInterface(sdt.gxTpr_Contentidkey);
			}
			set { 
				 // Stores the wrapper's inner object, so later changes through that wrapper reach
				 // this instance.
				 sdt.gxTpr_Contentidkey = value.sdt;
			}
		}


		[DataMember(Name="ContentPath", Order=1)]
		public  string gxTpr_Contentpath
		{
			get { 
				return sdt.gxTpr_Contentpath;
			}
			set { 
				 sdt.gxTpr_Contentpath = value;
			}
		}


		[DataMember(Name="DigitalSignature", Order=2)]
		public  string gxTpr_Digitalsignature
		{
			get { 
				return sdt.gxTpr_Digitalsignature;
			}
			set { 
				 sdt.gxTpr_Digitalsignature = value;
			}
		}


		[DataMember(Name="Certificate", Order=3)]
		public SdtCAPkiCertificateSDT_RESTInterface gxTpr_Certificate
		{
			get { 
				return new SdtCAPkiCertificateSDT_RESTInterface(sdt.gxTpr_Certificate);
			}
			set { 
				 sdt.gxTpr_Certificate = value.sdt;
			}
		}


		public SdtCAPkiConDigSigSDT sdt
		{
			get { 
				return (SdtCAPkiConDigSigSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Guarantees a wrapped instance exists before the contract serializer assigns members,
		/// since every setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAPkiConDigSigSDT() ;
			}
		}
	}
}
