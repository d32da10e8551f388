/*
 * Holds one menu-grid row as four strings (Menuicon, Menuicon_gxi, Menuname, Menudescription) and
 * converts it to and from objects, XML and JSON. There are two XML paths. ToXml and FromXml hand
 * the whole object to the .NET XmlSerializer, which follows the attributes on the gxTpr_
 * properties. readxml and writexml walk the elements one at a time through the GeneXus reader and
 * writer. ToJSON passes the same backing fields to AddObjectProperty, and a second class wraps an
 * instance for DataContract REST payloads, trimming values and resolving the icon.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Storage;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Security;
using System.ServiceModel;
namespace Jalnora.GXquery.SD
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GXquerySDMenu_Level_Detail_Grid1Sdt.Item")]
	[XmlType(TypeName="GXquerySDMenu_Level_Detail_Grid1Sdt.Item" , Namespace="http://tempuri.org/" )]
	[Serializable]
	public class SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item : GxUserType
	{
		/// <summary>
		/// Serializer-facing constructor; unlike the overload below it assigns no context, and both
		/// start every field as an empty string through initialize.
		/// </summary>
		public SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
			return  ;
		}

		public SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
			return  ;
		}

		/// <summary>
		/// The table is static and created empty on first use, and nothing in this class adds
		/// entries, so every key looks up to null here.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes through XmlSerializer into a memory stream and returns the text. Adding
		/// sNameSpace under the empty prefix makes it the default namespace, so elements carry no
		/// prefix, and includeHeader alone decides whether the XML declaration appears.
		/// </summary>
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
			// Writing leaves the stream position at the end, so it is moved back to 0 before
			// ReadToEnd reads the content.
			memStream.Seek(0, SeekOrigin.Begin);
			StreamReader sReader = new StreamReader(memStream);
			data = sReader.ReadToEnd();
			memStream.Close();
			return data;

		}
		/// <summary>
		/// Blank or whitespace-only input returns without touching the object; otherwise a separate
		/// instance is deserialized under the fixed tempuri namespace and its values are copied in.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length==0)
				return;

			SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item obj ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "http://tempuri.org/" );
			StringReader r = new StringReader(s);
			obj = (SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item)(ser.Deserialize(r));
			SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item currObj = this;
			// Copying property by property keeps this instance, with its context, as the live
			// object; the temporary one is dropped.
			currObj.gxTpr_Menuicon = obj.gxTpr_Menuicon;
			currObj.gxTpr_Menuicon_gxi = obj.gxTpr_Menuicon_gxi;
			currObj.gxTpr_Menuname = obj.gxTpr_Menuname;
			currObj.gxTpr_Menudescription = obj.gxTpr_Menudescription ;
			r.Close();
		}

		/// <summary>
		/// Returns 1 on success, or the negated count of loop passes when an element matches no
		/// known name; a simple (empty) element returns 1 at once with every field unchanged.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Runs until the closing tag with the same name as the opening one is reached (a
				// start element with that name, NodeType 1, keeps it going) or a read reports
				// failure.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// Each matching branch advances the reader, so the next test already sees the
					// following element; elements in the written order Menuicon, Menuicon_GXI,
					// Menuname, Menudescription can all be consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Menuicon") )
					{
						gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Menuicon_GXI") )
					{
						gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Menuname") )
					{
						gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Menudescription") )
					{
						gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes so a failure can report where it stopped.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						// For example, an unknown element met on the third pass gives -3, which
						// also ends the loop because the result is no longer positive.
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

		/// <summary>
		/// Blank name or namespace fall back to the type's own element name and the tempuri
		/// namespace; sIncludeState does not change the output.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXquerySDMenu_Level_Detail_Grid1Sdt.Item";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "http://tempuri.org/";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character marker "[*:nosend]" writes no xmlns on
			// the root and keeps only the remainder, e.g. "[*:nosend]urn:x" becomes "urn:x" for
			// the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are right-trimmed before writing, and after each child an xmlns attribute for
			// the tempuri namespace is emitted whenever the effective namespace differs from it.
			oWriter.WriteElement("Menuicon", StringUtil.RTrim( gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Menuicon_GXI", StringUtil.RTrim( gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Menuname", StringUtil.RTrim( gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname));
			if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Menudescription", StringUtil.RTrim( gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription));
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

		/// <summary>
		/// Emits the four raw backing fields under fixed keys, untrimmed and regardless of
		/// includeState.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Menuicon", gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon, false);

			AddObjectProperty("Menuicon_GXI", gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi, false);

			AddObjectProperty("Menuname", gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname, false);

			AddObjectProperty("Menudescription", gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription, false);
			return;
		}


		[SoapElement(ElementName="Menuicon" )]
		[XmlElement(ElementName="Menuicon" )]
		public string gxTpr_Menuicon
		{
			get {
				return gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon; 
			}
			set {
				gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon = value;
			}
		}

		/// <summary>
		/// "Null" here means the empty string, the same value initialize assigns.
		/// </summary>
		public void gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_SetNull()
		{
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon = "";
			return  ;
		}

		/// <summary>
		/// Always false; emptiness is not tracked separately from a null state.
		/// </summary>
		public bool gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="Menuicon_GXI" )]
		[XmlElement(ElementName="Menuicon_GXI" )]
		public string gxTpr_Menuicon_gxi
		{
			get {
				return gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi; 
			}
			set {
				gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi = value;
			}
		}

		public void gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi_SetNull()
		{
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="Menuname" )]
		[XmlElement(ElementName="Menuname" )]
		public string gxTpr_Menuname
		{
			get {
				return gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname; 
			}
			set {
				gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname = value;
			}
		}

		public void gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname_SetNull()
		{
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="Menudescription" )]
		[XmlElement(ElementName="Menudescription" )]
		public string gxTpr_Menudescription
		{
			get {
				return gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription; 
			}
			set {
				gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription = value;
			}
		}

		public void gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription_SetNull()
		{
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription_IsNull()
		{
			return false ;
		}


		/// <summary>
		/// Every string starts as "" rather than null, so trimming and comparisons in the other
		/// members start from a value.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon = "";
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi = "";
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname = "";
			gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Scratch state for readxml: readOk marks whether the current pass matched an element, and
		/// nOutParmCount counts passes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuname ;
		protected string gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menudescription ;
		protected string sTagName ;
		protected string gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon_gxi ;
		protected string gxTv_SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_Menuicon ;
		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Static, so one table is shared by every instance of this type.
		/// </summary>
		private static Hashtable mapper;
	}
	/// <summary>
	/// REST view over a wrapped item; the DataMember names and orders fix the JSON shape, and the
	/// getters read through to the wrapped object.
	/// </summary>
	[DataContract(Name = @"GXquerySDMenu_Level_Detail_Grid1Sdt.Item", Namespace = "http://tempuri.org/")]
	public class SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface : GxGenericCollectionItem<SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface() : base()
		{	
		}

		public SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item_RESTInterface( SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="Menuicon", Order=0)]
		[GxUpload()]
		public  string gxTpr_Menuicon
		{
			get { 
					// A non-blank Menuicon wins and is returned as a relative path; otherwise the
					// right-trimmed Menuicon_gxi is returned, so an item with Menuicon "" and
					// Menuicon_gxi "x " yields "x".
					return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Menuicon)) ? PathUtil.RelativePath( sdt.gxTpr_Menuicon) : StringUtil.RTrim( sdt.gxTpr_Menuicon_gxi));
			}
			set { 
					 // Writes only Menuicon; Menuicon_gxi has no member of its own in this view.
					 sdt.gxTpr_Menuicon = value;
			}
		}

		[DataMember(Name="Menuname", Order=2)]
		public  string gxTpr_Menuname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Menuname);
			}
			set { 
					 sdt.gxTpr_Menuname = value;
			}
		}

		[DataMember(Name="Menudescription", Order=3)]
		public  string gxTpr_Menudescription
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Menudescription);
			}
			set { 
					 sdt.gxTpr_Menudescription = value;
			}
		}

		/// <summary>
		/// Typed access to the base Sdt slot, cast to this item type.
		/// </summary>
		public SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item sdt
		{
			get { 
				return (SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped item
		/// before any setter runs and dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquerySDMenu_Level_Detail_Grid1Sdt_Item() ;
			}
		}
	}
}
