/*
 * Holds one task-level row keyed by WFTaskClbRolCod and moves it in and out of XML and JSON, along
 * with the row's edit state (Mode, Modified, Initialized and the WFTaskClbRolCod_Z value). The
 * properties read and write private fields, and most of them also set Modified to 1. ToXml,
 * FromXml, readxml, writexml and ToJSON each take an include-state choice or read every element,
 * so the four state values travel only when the caller asks for them. GetMetadata describes the
 * key, the foreign key and the allowed operations.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="TWFTask.Level4Item")]
	[XmlType(TypeName="TWFTask.Level4Item" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTWFTask_Level4Item : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Leaves context, sTagName and constructorCallingAssembly unset because it skips
		/// initialize, so readxml's error path and tag tracking depend on the context constructor.
		/// </summary>
		public SdtTWFTask_Level4Item(  )
		{
			gxTv_SdtTWFTask_Level4Item_Mode = "";
		}

		public SdtTWFTask_Level4Item(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table is created on the first call, and nothing in this class ever adds to it, so
		/// the lookup returns null for any key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The primary key and foreign-key lists are stored as JSON text inside string values, not
		/// as structured objects.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Level4Item");
			metadata.Set("BT", "WFTask4");
			metadata.Set("PK", "[ \"WFTaskClbRolCod\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}
		#endregion

		#region Properties
		[SoapElement(ElementName="WFTaskClbRolCod" )]
		[XmlElement(ElementName="WFTaskClbRolCod"  )]
		public int gxTpr_Wftaskclbrolcod
		{
			get {
				return gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod ;
			}
			// Setting the key marks the row as modified, whereas the Mode and Modified setters
			// change only their own field.
			set {
				gxTv_SdtTWFTask_Level4Item_Modified = 1;
				gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod = (int)(value);
			}
		}


		[  XmlElement(ElementName="Mode"   )]
		[SoapElement(ElementName="Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFTask_Level4Item_Mode ;
			}
			set {
				gxTv_SdtTWFTask_Level4Item_Mode = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Level4Item_Mode_SetNull()
		{
			gxTv_SdtTWFTask_Level4Item_Mode = "";
			return  ;
		}

		/// <summary>
		/// Always reports false because these fields hold "" or 0 instead of null.
		/// </summary>
		public bool gxTv_SdtTWFTask_Level4Item_Mode_IsNull()
		{
			return false ;
		}

		[  XmlElement(ElementName="Modified"   )]
		[SoapElement(ElementName="Modified" )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtTWFTask_Level4Item_Modified ;
			}
			set {
				gxTv_SdtTWFTask_Level4Item_Modified = (short)(value);
			}
		}

		public void gxTv_SdtTWFTask_Level4Item_Modified_SetNull()
		{
			gxTv_SdtTWFTask_Level4Item_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Level4Item_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"  )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFTask_Level4Item_Initialized ;
			}
			set {
				gxTv_SdtTWFTask_Level4Item_Modified = 1;
				gxTv_SdtTWFTask_Level4Item_Initialized = (short)(value);
			}
		}

		public void gxTv_SdtTWFTask_Level4Item_Initialized_SetNull()
		{
			gxTv_SdtTWFTask_Level4Item_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Level4Item_Initialized_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="WFTaskClbRolCod_Z"  )]
		[  SoapElement(ElementName="WFTaskClbRolCod_Z" )]
		public int gxTpr_Wftaskclbrolcod_Z
		{
			get {
				return gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z ;
			}
			set {
				gxTv_SdtTWFTask_Level4Item_Modified = 1;
				gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z = (int)(value);
			}
		}

		public void gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z_SetNull()
		{
			gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z_IsNull()
		{
			return false ;
		}

		#endregion

		#region Xml serialization
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string oXmlString;
			XmlSerializer xmlserializer;
			// Without state, all four state properties are marked XmlIgnore, so the output carries
			// only WFTaskClbRolCod.
			if ( (!includeState) )
			{
			   XmlAttributeOverrides xOver = new XmlAttributeOverrides();
			   XmlAttributes xAtt = new XmlAttributes();
			   xAtt.XmlIgnore = true;
			   xOver.Add(this.GetType(),"gxTpr_Mode", xAtt);
			   xOver.Add(this.GetType(),"gxTpr_Modified", xAtt);
			   xOver.Add(this.GetType(),"gxTpr_Initialized", xAtt);
			   xOver.Add(this.GetType(),"gxTpr_Wftaskclbrolcod_Z", xAtt);
			   xmlserializer = new XmlSerializer(this.GetType(), xOver, new Type[]{}, null, sNameSpace);
			}
			else
			{
			   xmlserializer = new XmlSerializer(this.GetType(),sNameSpace);
			}
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !(includeHeader);		
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(ms, xmlWriterSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to sNameSpace so the elements are written with no prefix.
			ns.Add("", sNameSpace);
			xmlserializer.Serialize(xmlWriter, this, ns);
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sR = new System.IO.StreamReader(ms);
			oXmlString = sR.ReadToEnd();
			ms.Close();
			return oXmlString ;
		}

		public override void FromXml(string oXmlString, string name)
		{
			// Blank or whitespace-only input leaves the object unchanged.
			if (String.IsNullOrEmpty(oXmlString.Trim()))
				return;
			SdtTWFTask_Level4Item oXmlDocument;
			{
				// Deserializes into a separate instance under the fixed "GXflow" namespace,
				// whatever name is passed.
				XmlSerializer xmlserializer = new XmlSerializer(this.GetType(),"GXflow");
				System.IO.StringReader stringReader = new System.IO.StringReader(oXmlString);
				oXmlDocument = (SdtTWFTask_Level4Item)  xmlserializer.Deserialize(stringReader);
				stringReader.Close();
				this.gxTpr_Wftaskclbrolcod = oXmlDocument.gxTpr_Wftaskclbrolcod;
				this.gxTpr_Mode = oXmlDocument.gxTpr_Mode;
				this.gxTpr_Modified = oXmlDocument.gxTpr_Modified;
				this.gxTpr_Initialized = oXmlDocument.gxTpr_Initialized;
				this.gxTpr_Wftaskclbrolcod_Z = oXmlDocument.gxTpr_Wftaskclbrolcod_Z;
			}
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			// A simple (empty) element reads nothing, and the method returns 1.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader returns to the end of the starting tag, or until a read
				// fails or an unknown child sets a negative code.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// These tests run in sequence, and each match advances the reader, so one pass
					// can consume several consecutive known elements.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskClbRolCod") )
					{
						gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFTask_Level4Item_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						gxTv_SdtTWFTask_Level4Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFTask_Level4Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskClbRolCod_Z") )
					{
						gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// If no name matched on this pass, the error text is recorded and the code
					// becomes minus the pass count, which stops the loop. For example, a failure
					// on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName, string sNameSpace )
		{
			// Without the flag, the state elements are included by default.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public  override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName, string sNameSpace, bool sIncludeState )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFTask.Level4Item";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that begins with the 10-character "[*:nosend]" marker writes no xmlns on
			// the outer element and has the marker removed. For example, "[*:nosend]GXflow"
			// becomes "GXflow", so the child elements then get no xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Formats the key as a number of length 6 with 0 decimals and trims it, and the state
			// shorts use length 4.
			oWriter.WriteElement("WFTaskClbRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod), 6, 0)));
			// Each child element gets its own xmlns="GXflow" whenever the working namespace
			// differs from GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( ( sIncludeState ) )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTask_Level4Item_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level4Item_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level4Item_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskClbRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}
		#endregion

		#region Json
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// The key is always emitted, and the four state values are added only when
			// includeState is true.
			AddObjectProperty("WFTaskClbRolCod", gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtTWFTask_Level4Item_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtTWFTask_Level4Item_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFTask_Level4Item_Initialized, false);
				AddObjectProperty("WFTaskClbRolCod_Z", gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z, false);
			}
			return;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Called only by the context constructor, it resets Mode and sTagName to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFTask_Level4Item_Mode = "";
			sTagName = "";
			return  ;
		}



		#endregion

		#region Declaration
		/// <summary>
		/// Set to 1 by the key, Initialized and _Z setters, and round-tripped as a state value.
		/// </summary>
		private short gxTv_SdtTWFTask_Level4Item_Modified;
		private short gxTv_SdtTWFTask_Level4Item_Initialized;
		/// <summary>
		/// Scratch values for readxml: readOk records whether a pass matched any element, and
		/// nOutParmCount counts passes to build the negative error code.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private int gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod ;
		private int gxTv_SdtTWFTask_Level4Item_Wftaskclbrolcod_Z ;
		private string gxTv_SdtTWFTask_Level4Item_Mode ;
		private string sTagName;
		/// <summary>
		/// Captured in the context constructor from Assembly.GetCallingAssembly and not read
		/// elsewhere in this class.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
		#endregion
	}
}
