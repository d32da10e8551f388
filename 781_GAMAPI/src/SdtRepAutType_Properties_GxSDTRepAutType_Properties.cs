using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
#pragma warning disable 1591

namespace GAM.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName="RepAutType.Properties" , Namespace="GAM" )]
	[Serializable]
	[XmlRoot(ElementName="RepAutType.Properties")]
	public class SdtRepAutType_Properties : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		public SdtRepAutType_Properties( ) : base()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			constructorCallingAssembly  = Assembly.GetCallingAssembly();
			initialize();
			context.SetDefaultTheme("Modern");
		}

		public SdtRepAutType_Properties(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly  = Assembly.GetCallingAssembly();
			initialize();
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, String sNameSpace)
		{
			XmlSerializer ser;
			if (!includeState)
			{
				XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Repauttypepropid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Repauttypepropvalue_Z", attrs);
				ser = new XmlSerializer(this.GetType(), attrOverrides, new Type[0], null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer;
			XmlWriterSettings wSettings = new XmlWriterSettings();
			wSettings.OmitXmlDeclaration = !includeHeader;
			writer = System.Xml.XmlWriter.Create( stream, wSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			String strFromBuffByte = sr.ReadToEnd();
			stream.Close();
			return strFromBuffByte;
		}

		public override void FromXml(String s, string name)
		{
	   		if (s.Trim().Length == 0)
				   return ;
	   		SdtRepAutType_Properties xd;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GAM");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			xd =(SdtRepAutType_Properties)(ser.Deserialize(sr));
			sr.Close();
			SdtRepAutType_Properties obj = this;
			obj.gxTpr_Repauttypepropid = xd.gxTpr_Repauttypepropid;
			obj.gxTpr_Repauttypepropvalue = xd.gxTpr_Repauttypepropvalue;
			obj.gxTpr_Mode = xd.gxTpr_Mode;
			obj.gxTpr_Modified = xd.gxTpr_Modified;
			obj.gxTpr_Initialized = xd.gxTpr_Initialized;
			obj.gxTpr_Repauttypepropid_Z = xd.gxTpr_Repauttypepropid_Z;
			obj.gxTpr_Repauttypepropvalue_Z = xd.gxTpr_Repauttypepropvalue_Z;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short nRet = 1 ;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				nRet = oReader.Read() ;
				nOutParmCount = 0 ;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp(oReader.LocalName, "RepAutTypePropId") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Repauttypepropid = (string)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RepAutTypePropValue") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Repauttypepropvalue = (string)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Mode = (string)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Modified") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RepAutTypePropId_Z") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Repauttypepropid_Z = (string)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "RepAutTypePropValue_Z") == 0 )
					{
						gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z = (string)(oReader.Value);
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						nRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return nRet ;
		}
		#if !BELDELIACONTEXT

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "RepAutType.Properties";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GAM";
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
			oWriter.WriteElement("RepAutTypePropId", StringUtil.RTrim( gxTv_SdtRepAutType_Properties_Repauttypepropid));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("RepAutTypePropValue", StringUtil.RTrim( gxTv_SdtRepAutType_Properties_Repauttypepropvalue));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepAutType_Properties_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GAM");
				}
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepAutType_Properties_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GAM");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepAutType_Properties_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GAM");
				}
				oWriter.WriteElement("RepAutTypePropId_Z", StringUtil.RTrim( gxTv_SdtRepAutType_Properties_Repauttypepropid_Z));
				if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GAM");
				}
				oWriter.WriteElement("RepAutTypePropValue_Z", StringUtil.RTrim( gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z));
				if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GAM");
				}
			}
			oWriter.WriteEndElement();
		}

		#endif

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepAutTypePropId", gxTv_SdtRepAutType_Properties_Repauttypepropid, false);
			AddObjectProperty("RepAutTypePropValue", gxTv_SdtRepAutType_Properties_Repauttypepropvalue, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtRepAutType_Properties_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtRepAutType_Properties_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtRepAutType_Properties_Initialized, false);
				AddObjectProperty("RepAutTypePropId_Z", gxTv_SdtRepAutType_Properties_Repauttypepropid_Z, false);
				AddObjectProperty("RepAutTypePropValue_Z", gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z, false);
			}
			return ;
		}
		#region Properties
		[  SoapElement( ElementName = "RepAutTypePropId" )]
		[  XmlElement( ElementName = "RepAutTypePropId" )]
		public string gxTpr_Repauttypepropid
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Repauttypepropid; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Repauttypepropid = value;
				gxTv_SdtRepAutType_Properties_Modified = 1;
			}
		}
		[  SoapElement( ElementName = "RepAutTypePropValue" )]
		[  XmlElement( ElementName = "RepAutTypePropValue" )]
		public string gxTpr_Repauttypepropvalue
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Repauttypepropvalue; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Repauttypepropvalue = value;
				gxTv_SdtRepAutType_Properties_Modified = 1;
			}
		}
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Mode; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Mode = value;
			}
		}

		public void gxTv_SdtRepAutType_Properties_Mode_SetNull()
		{
			gxTv_SdtRepAutType_Properties_Mode = "";
			return  ;
		}

		public bool gxTv_SdtRepAutType_Properties_Mode_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Modified; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Modified = value;
			}
		}

		public void gxTv_SdtRepAutType_Properties_Modified_SetNull()
		{
			gxTv_SdtRepAutType_Properties_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtRepAutType_Properties_Modified_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Initialized; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Initialized = value;
				gxTv_SdtRepAutType_Properties_Modified = 1;
			}
		}

		public void gxTv_SdtRepAutType_Properties_Initialized_SetNull()
		{
			gxTv_SdtRepAutType_Properties_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtRepAutType_Properties_Initialized_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "RepAutTypePropId_Z" )]
		[  XmlElement( ElementName = "RepAutTypePropId_Z"   )]
		public string gxTpr_Repauttypepropid_Z
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Repauttypepropid_Z; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Repauttypepropid_Z = value;
				gxTv_SdtRepAutType_Properties_Modified = 1;
			}
		}

		public void gxTv_SdtRepAutType_Properties_Repauttypepropid_Z_SetNull()
		{
			gxTv_SdtRepAutType_Properties_Repauttypepropid_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepAutType_Properties_Repauttypepropid_Z_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "RepAutTypePropValue_Z" )]
		[  XmlElement( ElementName = "RepAutTypePropValue_Z"   )]
		public string gxTpr_Repauttypepropvalue_Z
		{
			get { 
				return gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z; 
			}
			set { 
				gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z = value;
				gxTv_SdtRepAutType_Properties_Modified = 1;
			}
		}

		public void gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z_SetNull()
		{
			gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z_IsNull()
		{
			return false ;
		}

		public  void initialize( )
		{
			gxTv_SdtRepAutType_Properties_Repauttypepropid = "";
			gxTv_SdtRepAutType_Properties_Repauttypepropvalue = "";
			gxTv_SdtRepAutType_Properties_Mode = "";
			gxTv_SdtRepAutType_Properties_Repauttypepropid_Z = "";
			gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z = "";
			sTagName = "";
			return  ;
		}
		#endregion

		#region Attributes
		short gxTv_SdtRepAutType_Properties_Modified;

		short gxTv_SdtRepAutType_Properties_Initialized;

		short readOk;

		short nOutParmCount;

		string gxTv_SdtRepAutType_Properties_Repauttypepropid;

		string gxTv_SdtRepAutType_Properties_Mode;

		string gxTv_SdtRepAutType_Properties_Repauttypepropid_Z;

		string sTagName;

		string gxTv_SdtRepAutType_Properties_Repauttypepropvalue;

		string gxTv_SdtRepAutType_Properties_Repauttypepropvalue_Z;

		[NonSerialized]
		IGxDataStore dsDefault;

		Assembly constructorCallingAssembly;

		#endregion
	}
	[DataContractAttribute(Name="RepAutType", Namespace="GAM")]
	public class SdtRepAutType_RESTInterface : GxGenericCollectionItem<SdtRepAutType>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepAutType_RESTInterface( ) : base()
		{	
		}

		public SdtRepAutType_RESTInterface( SdtRepAutType psdt ) : base(psdt)
		{	
		}

		#region Rest Interface

		[DataMemberAttribute( Name = "RepId", Order = 0 )]
		[GxSeudo()]
		public string gxTpr_Repid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set { 
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeName", Order = 1 )]
		[GxSeudo()]
		public string gxTpr_Repauttypename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repauttypename);
			}
			set { 
				sdt.gxTpr_Repauttypename = value;
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeId", Order = 2 )]
		[GxSeudo()]
		public string gxTpr_Repauttypeid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repauttypeid);
			}
			set { 
				sdt.gxTpr_Repauttypeid = value;
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeFun", Order = 3 )]
		[GxSeudo()]
		public string gxTpr_Repauttypefun
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repauttypefun);
			}
			set { 
				sdt.gxTpr_Repauttypefun = value;
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeIsEna", Order = 4 )]
		[GxSeudo()]
		public bool gxTpr_Repauttypeisena
		{
			get { 
				return sdt.gxTpr_Repauttypeisena;
			}
			set { 
				sdt.gxTpr_Repauttypeisena = value;
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeDsc", Order = 5 )]
		[GxSeudo()]
		public string gxTpr_Repauttypedsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repauttypedsc);
			}
			set { 
				sdt.gxTpr_Repauttypedsc = value;
			}
		}

		[DataMemberAttribute( Name = "Property", Order = 6 )]
		public GxGenericCollection<SdtRepAutType_Properties_RESTInterface> gxTpr_Property
		{
			get { 
				return new GxGenericCollection<SdtRepAutType_Properties_RESTInterface>(sdt.gxTpr_Property);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Property);
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeCreDate", Order = 7 )]
		[GxSeudo()]
		public string gxTpr_Repauttypecredate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repauttypecredate);
			}
			set { 
				sdt.gxTpr_Repauttypecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeCreUser", Order = 8 )]
		[GxSeudo()]
		public string gxTpr_Repauttypecreuser
		{
			get { 
				return sdt.gxTpr_Repauttypecreuser;
			}
			set { 
				sdt.gxTpr_Repauttypecreuser = value;
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeUpdDate", Order = 9 )]
		[GxSeudo()]
		public string gxTpr_Repauttypeupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Repauttypeupddate);
			}
			set { 
				sdt.gxTpr_Repauttypeupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeUpdUser", Order = 10 )]
		[GxSeudo()]
		public string gxTpr_Repauttypeupduser
		{
			get { 
				return sdt.gxTpr_Repauttypeupduser;
			}
			set { 
				sdt.gxTpr_Repauttypeupduser = value;
			}
		}

		[DataMemberAttribute( Name = "RepAutTypeDscLocalized", Order = 11 )]
		[GxSeudo()]
		public string gxTpr_Repauttypedsclocalized
		{
			get { 
				return sdt.gxTpr_Repauttypedsclocalized;
			}
			set { 
				sdt.gxTpr_Repauttypedsclocalized = value;
			}
		}

		public SdtRepAutType sdt
		{
			get { 
				return (SdtRepAutType)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepAutType() ;
			}
		}

		[DataMemberAttribute( Name = "gx_md5_hash", Order = 30 )]
		public string Hash
		{
			get {
				if (StringUtil.StrCmp(md5Hash, null) == 0)
					md5Hash = getHash();
				return md5Hash ;
			}

			set { 
				md5Hash = value ;
			}

		}

		string md5Hash;

		#endregion
	}
	[DataContractAttribute(Name="RepAutType.Properties", Namespace="GAM")]
	public class SdtRepAutType_Properties_RESTInterface : GxGenericCollectionItem<SdtRepAutType_Properties>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepAutType_Properties_RESTInterface( ) : base()
		{	
		}

		public SdtRepAutType_Properties_RESTInterface( SdtRepAutType_Properties psdt ) : base(psdt)
		{	
		}

		#region Rest Interface

		[GxSeudo()]
		[DataMemberAttribute( Name = "RepAutTypePropId", Order = 0 )]
		public string gxTpr_Repauttypepropid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Repauttypepropid);
			}
			set { 
				sdt.gxTpr_Repauttypepropid = value;
			}
		}

		[GxSeudo()]
		[DataMemberAttribute( Name = "RepAutTypePropValue", Order = 1 )]
		public string gxTpr_Repauttypepropvalue
		{
			get { 
				return sdt.gxTpr_Repauttypepropvalue;
			}
			set { 
				sdt.gxTpr_Repauttypepropvalue = value;
			}
		}

		public SdtRepAutType_Properties sdt
		{
			get { 
				return (SdtRepAutType_Properties)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRepAutType_Properties() ;
			}
		}

		#endregion
	}
}
