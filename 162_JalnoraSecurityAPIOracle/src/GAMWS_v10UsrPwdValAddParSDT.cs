/*
 * Holds one id and value pair of strings and converts it to and from XML and JSON, and exposes it
 * to REST through a data-contract wrapper. It has two XML paths. ToXml and FromXml go through
 * XmlSerializer, which reads the attributes on the gxTpr properties. readxml and writexml walk a
 * GeneXus reader or writer one element at a time. Both paths and ToJSON use the same two backing
 * fields. The wrapper class forwards every property to a wrapped instance and right-trims values
 * when they are read.
 */
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
   [System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="GAMWS_v10UsrPwdValAddParSDT", Namespace="http://gxportal.com/")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="GAMWS_v10UsrPwdValAddParSDT")]
	public class SdtGAMWS_v10UsrPwdValAddParSDT : GeneXus.Utils.GxUserType
	{
      /// <summary>
      /// Shared by every instance and created on first use by JsonMap. Nothing in this class adds
      /// entries, so the Hashtable indexer yields null for any key asked here.
      /// </summary>
      private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used by serializers; this constructor empties both values but, unlike the context
		/// constructor, leaves context and sTagName unset.
		/// </summary>
		public SdtGAMWS_v10UsrPwdValAddParSDT()
		{
			/* Constructor for serialization */
			gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid = "";
			gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue = "";
		}

		/// <summary>
		/// readxml appends its error text to this context, so instances that parse through readxml
		/// need this constructor.
		/// </summary>
		public SdtGAMWS_v10UsrPwdValAddParSDT(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			initialize();
		}

      public override string JsonMap(string value)
      {
         if ( mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXML = "";
			System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Xml.XmlWriter xt;
			System.Xml.XmlWriterSettings settings;
			settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xt = System.Xml.XmlWriter.Create(ms, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so the
			// elements are written without a prefix.
			ns.Add("",sNameSpace);
			s.Serialize(xt, this, ns);
			// Writing leaves the stream position at its end, so it must be rewound before the
			// reader can see the text.
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(ms);
			sXML = sr.ReadToEnd();
			ms.Close();
			return sXML;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input returns at once and keeps the current values; a null
			// string reaches Trim and throws.
			if (s.Trim().Length == 0)
			return;
			SdtGAMWS_v10UsrPwdValAddParSDT o;
			// XmlSerializer always builds a new object, so the result is deserialized separately
			// with this fixed namespace and then copied field by field onto this instance.
			System.Xml.Serialization.XmlSerializer seri = new System.Xml.Serialization.XmlSerializer(this.GetType(),"http://gxportal.com/");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			o = (SdtGAMWS_v10UsrPwdValAddParSDT)seri.Deserialize(sr);
			sr.Close();
			SdtGAMWS_v10UsrPwdValAddParSDT oThis = this;
			oThis.gxTpr_Gamaddparid = o.gxTpr_Gamaddparid;
			oThis.gxTpr_Gamaddparvalue = o.gxTpr_Gamaddparvalue;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// When IsSimple is nonzero, no children are read, the fields stay as they are and 1 is
			// returned.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
               nOutParmCount = 0;
				// Stops at a node with the opening tag's name whose NodeType is not 1, or as soon
				// as a read returns zero or less.
				while ((GXSoapError > 0) && (GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1))
				{
					// Each pass must match at least one known child. Both checks run in order, so
					// a GAMAddParId directly followed by GAMAddParValue is used up in a single
					// pass.
					readOk = 0;
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "GAMAddParId") )
					{
						gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "GAMAddParValue") )
					{
						gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
               nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// An unmatched element ends the loop with the negated pass count. For
						// example, an unknown child met on the third pass gives 3 * -1 = -3.
						GXSoapError = (short)(nOutParmCount * -1);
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
			if (string.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( sName)))
			{
				sName = "GAMWS_v10UsrPwdValAddParSDT";
			}
			if (string.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "http://gxportal.com/";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that begins with the 10-character marker [*:nosend] gets no xmlns
			// attribute, and the marker is cut off. For example, [*:nosend]urn:a becomes urn:a for
			// the checks below.
			if ( GeneXus.Utils.StringUtil.StrCmp(GeneXus.Utils.StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = GeneXus.Utils.StringUtil.Right( sNameSpace, (short)(GeneXus.Utils.StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("GAMAddParId", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid));
			// When the effective namespace differs from the default, an xmlns attribute naming the
			// default is written after each child element.
			if ( GeneXus.Utils.StringUtil.StrCmp(sNameSpace, "http://gxportal.com/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://gxportal.com/");
			}
			oWriter.WriteElement("GAMAddParValue", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue));
			if ( GeneXus.Utils.StringUtil.StrCmp(sNameSpace, "http://gxportal.com/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://gxportal.com/");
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
			AddObjectProperty("GAMAddParId", gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid, false);
			AddObjectProperty("GAMAddParValue", gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue, false);
			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName="GAMAddParId")]
		[System.Xml.Serialization.SoapElement(ElementName="GAMAddParId")]
		public string gxTpr_Gamaddparid
		{
			get {
				return gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid; 
			}
			set {
				gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid = value;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="GAMAddParValue")]
		[System.Xml.Serialization.SoapElement(ElementName="GAMAddParValue")]
		public string gxTpr_Gamaddparvalue
		{
			get {
				return gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue; 
			}
			set {
				gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid = "";
			gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Scratch state for readxml, overwritten on each call: readOk flags whether the current
		/// pass matched, nOutParmCount counts passes, and sTagName holds the enclosing element's
		/// name.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparid;
		protected string gxTv_SdtGAMWS_v10UsrPwdValAddParSDT_Gamaddparvalue;
		protected string sTagName;
	}

	/// <summary>
	/// REST view that stores nothing of its own; each property reads or writes the wrapped
	/// instance, which the base class keeps as Sdt.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GAMWS_v10UsrPwdValAddParSDT", Namespace="http://gxportal.com/")]
	public class SdtGAMWS_v10UsrPwdValAddParSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGAMWS_v10UsrPwdValAddParSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v10UsrPwdValAddParSDT_RESTInterface() : base()
		{
		}

		public SdtGAMWS_v10UsrPwdValAddParSDT_RESTInterface( SdtGAMWS_v10UsrPwdValAddParSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="GAMAddParId", Order=0)]
		public  string gxTpr_Gamaddparid
		{
			// Reads are right-trimmed and writes are stored as given, so a value sent with
			// trailing spaces comes back without them.
			get { 
				return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Gamaddparid) ; 
			}
			set { 
				sdt.gxTpr_Gamaddparid = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GAMAddParValue", Order=1)]
		public  string gxTpr_Gamaddparvalue
		{
			get { 
				return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Gamaddparvalue) ; 
			}
			set { 
				sdt.gxTpr_Gamaddparvalue = value;
			}
		}


		#endregion

		public SdtGAMWS_v10UsrPwdValAddParSDT sdt
		{
			get { 
				return (SdtGAMWS_v10UsrPwdValAddParSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped
		/// object before any member is set; without it the property setters would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v10UsrPwdValAddParSDT() ;
			}
		}
	}
}
