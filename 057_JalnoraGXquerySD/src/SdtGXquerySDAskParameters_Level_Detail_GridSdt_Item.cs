using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// One row of the ask-parameters grid: a query parameter's name and type, its value as text and as a date, date-time, number, decimal or boolean, and the row's dynamic properties.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GXquerySDAskParameters_Level_Detail_GridSdt.Item")]
	[XmlType(TypeName="GXquerySDAskParameters_Level_Detail_GridSdt.Item" , Namespace="http://tempuri.org/" )]
	[Serializable]
	public class SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item : GxUserType
	{
		public SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
			return  ;
		}

		public SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
			return  ;
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string data;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memStream = new MemoryStream();
			XmlWriterSettings xmlSettings = new XmlWriterSettings();
			xmlSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(memStream, xmlSettings);
		
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			memStream.Seek(0, SeekOrigin.Begin);
			StreamReader sReader = new StreamReader(memStream);
			data = sReader.ReadToEnd();
			memStream.Close();
			return data;

		}
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length==0)
				return;

			SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item obj ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "http://tempuri.org/" );
			StringReader r = new StringReader(s);
			obj = (SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item)(ser.Deserialize(r));
			SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item currObj = this;
			currObj.gxTpr_Parametername = obj.gxTpr_Parametername;
			currObj.gxTpr_Parametervalue = obj.gxTpr_Parametervalue;
			currObj.gxTpr_Parametervaluedate = obj.gxTpr_Parametervaluedate;
			currObj.gxTpr_Parametervaluedatetime = obj.gxTpr_Parametervaluedatetime;
			currObj.gxTpr_Parametervaluenumeric = obj.gxTpr_Parametervaluenumeric;
			currObj.gxTpr_Parametervaluedecimal = obj.gxTpr_Parametervaluedecimal;
			currObj.gxTpr_Parametervalueboolean = obj.gxTpr_Parametervalueboolean;
			currObj.gxTpr_Parametertype = obj.gxTpr_Parametertype;
			currObj.gxTpr_Gxdynprop = obj.gxTpr_Gxdynprop;
			r.Close();
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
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
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametername") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametervalue") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametervaluedate") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate = DateTimeUtil.CToD2( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametervaluedatetime") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime = DateTimeUtil.CToT2( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametervaluenumeric") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametervaluedecimal") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal = NumberUtil.Val( oReader.Value, ".");
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametervalueboolean") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean = (bool)(Convert.ToBoolean(StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Parametertype") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Gxdynprop") )
					{
						gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXquerySDAskParameters_Level_Detail_GridSdt.Item";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "http://tempuri.org/";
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
			oWriter.WriteElement("Parametername", StringUtil.RTrim( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametervalue", StringUtil.RTrim( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametervaluedate", DateTimeUtil.DToC2( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametervaluedatetime", DateTimeUtil.TToC2( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametervaluenumeric", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametervaluedecimal", StringUtil.Trim( StringUtil.Str( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal, 12, 4)));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametervalueboolean", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean)));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Parametertype", StringUtil.RTrim( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Gxdynprop", StringUtil.RTrim( gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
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
			AddObjectProperty("Parametername", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername, false);
			AddObjectProperty("Parametervalue", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue, false);
			AddObjectProperty("Parametervaluedate", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate, false);
			AddObjectProperty("Parametervaluedatetime", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime, false);
			AddObjectProperty("Parametervaluenumeric", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric, false);
			AddObjectProperty("Parametervaluedecimal", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal, false);
			AddObjectProperty("Parametervalueboolean", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean, false);
			AddObjectProperty("Parametertype", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype, false);
			AddObjectProperty("Gxdynprop", gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop, false);
			return;
		}

		[SoapElement(ElementName="Parametername" )]
		[XmlElement(ElementName="Parametername" )]
		public string gxTpr_Parametername
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername = value;
			}
		}

		[SoapElement(ElementName="Parametervalue" )]
		[XmlElement(ElementName="Parametervalue" )]
		public string gxTpr_Parametervalue
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue = value;
			}
		}

		[SoapElement(ElementName="Parametervaluedate" )]
		[XmlElement(ElementName="Parametervaluedate" , DataType="date")]
		public DateTime gxTpr_Parametervaluedate
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate = value;
			}
		}

		[SoapElement(ElementName="Parametervaluedatetime" )]
		[XmlElement(ElementName="Parametervaluedatetime" )]
		public DateTime gxTpr_Parametervaluedatetime
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime = value;
			}
		}

		[SoapElement(ElementName="Parametervaluenumeric" )]
		[XmlElement(ElementName="Parametervaluenumeric" )]
		public long gxTpr_Parametervaluenumeric
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric = value;
			}
		}

		[SoapElement(ElementName="Parametervaluedecimal" )]
		[XmlElement(ElementName="Parametervaluedecimal" )]
		public decimal gxTpr_Parametervaluedecimal
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal = value;
			}
		}

		[SoapElement(ElementName="Parametervalueboolean" )]
		[XmlElement(ElementName="Parametervalueboolean" )]
		public bool gxTpr_Parametervalueboolean
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean = value;
			}
		}

		[SoapElement(ElementName="Parametertype" )]
		[XmlElement(ElementName="Parametertype" )]
		public string gxTpr_Parametertype
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype = value;
			}
		}

		[SoapElement(ElementName="Gxdynprop" )]
		[XmlElement(ElementName="Gxdynprop" )]
		public string gxTpr_Gxdynprop
		{
			get {
				return gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop; 
			}
			set {
				gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername = "";
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue = "";
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate = DateTime.MinValue;
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime = (DateTime)(DateTime.MinValue);
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric = 0;
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal = 0;
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean = false;
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype = "";
			gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop = "";
			sTagName = "";
			return  ;
		}

		private static Hashtable mapper;
		protected short readOk ;
		protected short nOutParmCount ;
		protected string sTagName ;
		protected string gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametername ;
		protected string gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalue ;
		protected DateTime gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedate ;
		protected DateTime gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedatetime ;
		protected long gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluenumeric ;
		protected decimal gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervaluedecimal ;
		protected bool gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametervalueboolean ;
		protected string gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Parametertype ;
		protected string gxTv_SdtGXquerySDAskParameters_Level_Detail_GridSdt_Item_Gxdynprop ;
		protected Assembly constructorCallingAssembly ;
	}
}
