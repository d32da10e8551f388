/*
 * Holds one record of four strings (User, Application, Name, Filter) in the GXflow namespace and
 * converts it to and from XML and JSON. ToXml and FromXml go through the .NET XmlSerializer via
 * the gxTpr_ properties, while readxml and writexml stream the same fields through the GeneXus
 * reader and writer. ToJSON adds each field as an object property. A second class wraps an
 * instance for REST data-contract serialization, forwarding every property to it. readxml reports
 * errors through context, which only the context-taking constructor sets here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Resources;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTVirtualFolders.WFSDTVirtualFolder")]
	[XmlType(TypeName="WFSDTVirtualFolders.WFSDTVirtualFolder" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTVirtualFolders_WFSDTVirtualFolder : GxUserType
	{
		 /// <summary>
		 /// Shared by all instances and created empty on the first JsonMap call; the shown code
		 /// adds no entries, so the lookup yields null for any key.
		 /// </summary>
		 private static Hashtable mapper;
		/// <summary>
		/// Sets the four fields to empty strings but leaves sTagName and context unset.
		/// </summary>
		public SdtWFSDTVirtualFolders_WFSDTVirtualFolder()
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User = "" ;

			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application = "" ;

			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name = "" ;

			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter = "" ;

		}

		public SdtWFSDTVirtualFolders_WFSDTVirtualFolder(IGxContext context)
		{
			this.context = context;	
			// Gives the fields and sTagName their empty starting values.
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			// The caller's namespace becomes the default namespace of the output; includeHeader
			// only decides whether the XML declaration is written.
			XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();
			StreamReader sr;
			XmlWriter xw;
			XmlWriterSettings xwSettings;
			xwSettings = new XmlWriterSettings();
			xwSettings.OmitXmlDeclaration = !includeHeader;
			xw = XmlWriter.Create(ms, xwSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			xs.Serialize(xw, this, ns);
			// Writing leaves the stream position at the end, so it is rewound before the text is
			// read back.
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new StreamReader(ms);
			s = sr.ReadToEnd();
			ms.Close();

			return s;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the current values untouched.
			if ( s.Trim().Length == 0 )
				return;

			SdtWFSDTVirtualFolders_WFSDTVirtualFolder thisSdt;
			// The namespace is fixed to GXflow here, whatever namespace ToXml was given.
			XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			thisSdt = (SdtWFSDTVirtualFolders_WFSDTVirtualFolder)xs.Deserialize(sr);
			// The parsed copy is discarded after its four values are copied into this instance.
			SdtWFSDTVirtualFolders_WFSDTVirtualFolder obj = this;
			obj.gxTpr_User = thisSdt.gxTpr_User;
			obj.gxTpr_Application = thisSdt.gxTpr_Application;
			obj.gxTpr_Name = thisSdt.gxTpr_Name;
			obj.gxTpr_Filter = thisSdt.gxTpr_Filter;
			sr.Close();
			return;
		}

		/// <summary>
		/// Records the current element name, then reads child elements until the matching end tag.
		/// The return value is the result of the last Read, or a negative number on error.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short dsIsAttribute = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				dsIsAttribute = oReader.Read();
				nOutParmCount = 0;
				// Loops while not yet at the closing tag of the starting element (NodeType 1 is a
				// start element) and the last read succeeded.
				while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 )) && (dsIsAttribute>0) )
				{
					readOk = 0;
					// The four checks run in sequence, and each match advances the reader. One
					// pass can therefore consume several fields if they arrive in this order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "User") )
					{
						gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User = oReader.Value;
						if ( dsIsAttribute > 0 )
						{
							readOk = 1;
						}
						dsIsAttribute = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Application") )
					{
						gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application = oReader.Value;
						if ( dsIsAttribute > 0 )
						{
							readOk = 1;
						}
						dsIsAttribute = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name = oReader.Value;
						if ( dsIsAttribute > 0 )
						{
							readOk = 1;
						}
						dsIsAttribute = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Filter") )
					{
						gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter = oReader.Value;
						if ( dsIsAttribute > 0 )
						{
							readOk = 1;
						}
						dsIsAttribute = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// No field matched on this pass. The message is logged and the return becomes
					// the negated pass count, which ends the loop. For example, an unknown element
					// on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						dsIsAttribute = (short)(nOutParmCount*-1);
					}
				}
			}
			return dsIsAttribute ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml( oWriter,  sName,  sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name falls back to the type's own element name.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTVirtualFolders.WFSDTVirtualFolder";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix is stripped, and the outer xmlns attribute is skipped. For
			// example, "[*:nosend]GXflow" becomes "GXflow", so no xmlns attribute is written
			// anywhere.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Values are written with trailing spaces removed.
			oWriter.WriteElement("User", StringUtil.RTrim( gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User));
			// Whenever the resolved namespace differs from GXflow, an xmlns GXflow attribute is
			// written after each field.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Application", StringUtil.RTrim( gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Filter", StringUtil.RTrim( gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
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
		/// Unlike writexml, the values are added here without trimming.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("User", gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User, false);

			AddObjectProperty("Application", gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application, false);

			AddObjectProperty("Name", gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name, false);

			AddObjectProperty("Filter", gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter, false);
			return;
		}

		#region Properties

		[SoapElement(ElementName="User")]
		[XmlElement(ElementName="User")]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User;
			}
			set {
				gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User = value;
			}
		}

		[SoapElement(ElementName="Application")]
		[XmlElement(ElementName="Application")]
		public string gxTpr_Application
		{
			get {
				return gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application;
			}
			set {
				gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application = value;
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name;
			}
			set {
				gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name = value;
			}
		}

		[SoapElement(ElementName="Filter")]
		[XmlElement(ElementName="Filter")]
		public string gxTpr_Filter
		{
			get {
				return gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter;
			}
			set {
				gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter = value;
			}
		}

		#endregion

		/// <summary>
		/// Resets all four fields and sTagName to empty strings.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User = "";
			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application = "";
			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name = "";
			gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Per-pass state for readxml: readOk marks whether the pass matched a field, and
		/// nOutParmCount counts passes to build the negative error return.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_User ;

		protected string gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Application ;

		protected string gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Name ;

		protected string sTagName;

		protected string gxTv_SdtWFSDTVirtualFolders_WFSDTVirtualFolder_Filter ;

	}

	/// <summary>
	/// Data-contract view over a wrapped record. The User, Application and Name getters trim
	/// trailing spaces, while Filter is returned as stored. All setters write values through
	/// unchanged.
	/// </summary>
	[DataContract(Name="WFSDTVirtualFolders.WFSDTVirtualFolder", Namespace="GXflow")]
	public class SdtWFSDTVirtualFolders_WFSDTVirtualFolder_RESTInterface : GxGenericCollectionItem<SdtWFSDTVirtualFolders_WFSDTVirtualFolder>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTVirtualFolders_WFSDTVirtualFolder_RESTInterface() : base()
		{	
		}

		public SdtWFSDTVirtualFolders_WFSDTVirtualFolder_RESTInterface( SdtWFSDTVirtualFolders_WFSDTVirtualFolder psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="User", Order=0)]
		public  string gxTpr_User
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_User);
			}

			set { 
				sdt.gxTpr_User = value;
			}
		}

		[DataMember(Name="Application", Order=1)]
		public  string gxTpr_Application
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Application);
			}

			set { 
				sdt.gxTpr_Application = value;
			}
		}

		[DataMember(Name="Name", Order=2)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Filter", Order=3)]
		public  string gxTpr_Filter
		{
			get { 
				return sdt.gxTpr_Filter;
			}

			set { 
				sdt.gxTpr_Filter = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the wrapped instance that the base class stores as Sdt.
		/// </summary>
		public SdtWFSDTVirtualFolders_WFSDTVirtualFolder sdt
		{
			get { 
				return (SdtWFSDTVirtualFolders_WFSDTVirtualFolder)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data contract serializer creates this object without running its constructors. This
		/// hook supplies a fresh wrapped record before the property setters run, so they have a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTVirtualFolders_WFSDTVirtualFolder() ;
			}
		}
	}
}
