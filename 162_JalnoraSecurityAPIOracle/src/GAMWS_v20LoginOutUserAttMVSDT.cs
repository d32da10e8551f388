/*
 * Holds an Id and Value pair of strings in the GAM namespace and converts it to and from XML and
 * JSON, with a REST wrapper. It has the same two XML routes: XmlSerializer in ToXml and FromXml,
 * driven by the property attributes, and a hand-written element walk in readxml and writexml.
 * Every route reads and writes the two backing fields directly or through the gxTpr properties.
 * The readxml pass state lives in instance fields, so each call overwrites it.
 */
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
   [System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="GAMWS_v20LoginOutUserAttMVSDT", Namespace="GAM")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName="GAMWS_v20LoginOutUserAttMVSDT")]
	public class SdtGAMWS_v20LoginOutUserAttMVSDT : GeneXus.Utils.GxUserType
	{
      /// <summary>
      /// Static, so all instances share one table. JsonMap creates it lazily, and because no code
      /// here fills it, every lookup returns null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Serializer constructor: only the two values are set, while context stays null until the
		/// other constructor is used.
		/// </summary>
		public SdtGAMWS_v20LoginOutUserAttMVSDT()
		{
			/* Constructor for serialization */
			gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id = "";
			gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value = "";
		}

		/// <summary>
		/// readxml writes its error messages into this context, which is why initialize runs after
		/// the assignment here.
		/// </summary>
		public SdtGAMWS_v20LoginOutUserAttMVSDT(GeneXus.Application.IGxContext context)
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
			// Passing includeHeader as false leaves the XML declaration out of the returned text.
			settings.OmitXmlDeclaration = !includeHeader;
			xt = System.Xml.XmlWriter.Create(ms, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add("",sNameSpace);
			s.Serialize(xt, this, ns);
			// The serializer has moved the stream position to the end, and the StreamReader below
			// reads from the current position.
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(ms);
			sXML = sr.ReadToEnd();
			ms.Close();
			return sXML;
		}

		public override void FromXml(string s, string name)
		{
			// An empty or whitespace string is treated as no data and leaves Id and Value
			// untouched.
			if (s.Trim().Length == 0)
			return;
			SdtGAMWS_v20LoginOutUserAttMVSDT o;
			// The namespace is fixed to GAM here, whatever namespace ToXml was given. The copy
			// that follows moves the deserialized values onto this instance.
			System.Xml.Serialization.XmlSerializer seri = new System.Xml.Serialization.XmlSerializer(this.GetType(),"GAM");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			o = (SdtGAMWS_v20LoginOutUserAttMVSDT)seri.Deserialize(sr);
			sr.Close();
			SdtGAMWS_v20LoginOutUserAttMVSDT oThis = this;
			oThis.gxTpr_Id = o.gxTpr_Id;
			oThis.gxTpr_Value = o.gxTpr_Value;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// A nonzero IsSimple skips the loop and returns 1.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
               nOutParmCount = 0;
				// Walks the children until the closing node of the opening tag's name, meaning one
				// whose NodeType is not 1, or until a read returns zero or less.
				while ((GXSoapError > 0) && (GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1))
				{
					readOk = 0;
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// This check runs even when Id has just been read in the same pass, so
					// adjacent Id and Value elements are both taken in one pass.
					if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Value") )
					{
						gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
               // Counts loop passes, not fields read; the count becomes the error code below.
               nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// On the first unmatched element, the negated pass count ends the loop.
						// For example, an unknown element on the second pass returns -2, and the
						// raw XML of that element is added to the message.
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
			// Empty or all-space arguments fall back to the type name and the GAM namespace.
			if (string.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( sName)))
			{
				sName = "GAMWS_v20LoginOutUserAttMVSDT";
			}
			if (string.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A [*:nosend] prefix, which is 10 characters long, suppresses the xmlns attribute,
			// and the rest is kept. For example, [*:nosend]GAM becomes GAM, so the checks below
			// see the default.
			if ( GeneXus.Utils.StringUtil.StrCmp(GeneXus.Utils.StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = GeneXus.Utils.StringUtil.Right( sNameSpace, (short)(GeneXus.Utils.StringUtil.Len( sNameSpace)-10));
			}
			// Both values are right-trimmed before they are written.
			oWriter.WriteElement("Id", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id));
			// If the namespace in effect is not GAM, an xmlns attribute for GAM is written after
			// the child element.
			if ( GeneXus.Utils.StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Value", GeneXus.Utils.StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value));
			if ( GeneXus.Utils.StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes both values as JSON properties named as in the XML.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id, false);
			AddObjectProperty("Value", gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value, false);
			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName="Id")]
		[System.Xml.Serialization.SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id; 
			}
			set {
				gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id = value;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="Value")]
		[System.Xml.Serialization.SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value; 
			}
			set {
				gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value = value;
			}
		}

		/// <summary>
		/// Empties both values and the tag name; the context constructor runs this.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id = "";
			gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// readOk, nOutParmCount and sTagName hold per-call state for readxml.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Id;
		protected string gxTv_SdtGAMWS_v20LoginOutUserAttMVSDT_Value;
		protected string sTagName;
	}

	/// <summary>
	/// Data-contract REST view that forwards Id and Value to the wrapped
	/// SdtGAMWS_v20LoginOutUserAttMVSDT kept by the base class.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="GAMWS_v20LoginOutUserAttMVSDT", Namespace="GAM")]
	public class SdtGAMWS_v20LoginOutUserAttMVSDT_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtGAMWS_v20LoginOutUserAttMVSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v20LoginOutUserAttMVSDT_RESTInterface() : base()
		{
		}

		public SdtGAMWS_v20LoginOutUserAttMVSDT_RESTInterface( SdtGAMWS_v20LoginOutUserAttMVSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			// Id is right-trimmed when read, while the setter stores the value unchanged.
			get { 
				return GeneXus.Utils.StringUtil.RTrim( sdt.gxTpr_Id) ; 
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			// Unlike Id, Value is returned without trimming, so trailing spaces reach REST
			// clients.
			get { 
				return sdt.gxTpr_Value ; 
			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}


		#endregion

		public SdtGAMWS_v20LoginOutUserAttMVSDT sdt
		{
			get { 
				return (SdtGAMWS_v20LoginOutUserAttMVSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during data-contract deserialization, which skips
		/// constructors. It creates the wrapped object so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginOutUserAttMVSDT() ;
			}
		}
	}
}
