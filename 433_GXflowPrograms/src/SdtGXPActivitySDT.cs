/*
 * Holds one activity record (a name, a program name, an access flag, an optional status object and
 * an optional collection of control entries) and converts it to and from XML and JSON. There are
 * two XML paths. ToXml and FromXml go through the .NET XmlSerializer, driven by the attributes on
 * the public properties. readxml and writexml walk a GeneXus reader or writer element by element
 * and hand Status and Controls to those objects' own routines. Status and Controls stay null until
 * a getter or readxml creates them, and writexml and ToJSON skip them while they are null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
using System.Xml;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="GXPActivitySDT")]
	[XmlType(TypeName="GXPActivitySDT", Namespace="GXportal" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(SdtGXPActivitySDT_Control))]
	[XmlInclude(typeof(SdtGXPStatusSDT))]
	public class SdtGXPActivitySDT : GxUserType
	{
		/// <summary>
		/// Sets only the two strings; unlike the other constructor it does not assign context, so
		/// Status or Controls built later by the getters are created with whatever context the base
		/// type holds.
		/// </summary>
		public SdtGXPActivitySDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGXPActivitySDT_Name = "";
			gxTv_SdtGXPActivitySDT_Programname = "";

		}

		/// <summary>
		/// context is stored before initialize so that any Status or Controls object created lazily
		/// afterwards receives it.
		/// </summary>
		public SdtGXPActivitySDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance; it is created empty here, and with no
		/// entries JsonMap returns null for any key.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes through the attributed public properties, not through writexml; mapping the
		/// empty prefix to sNameSpace makes that namespace the default, so elements are written
		/// without a prefix.
		/// </summary>
		override public string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml_fragment;
			System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;

			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			namespaces.Add(String.Empty, sNameSpace);

			writer.Serialize(xmlWriter, this, namespaces);
			// The stream is rewound after serializing, because reading from the end position would
			// return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);

			xml_fragment = streamReader.ReadToEnd();
			stream.Close();
			return xml_fragment;
		}

		/// <summary>
		/// Whitespace-only input leaves the object unchanged. Otherwise a temporary instance is
		/// deserialized and its five properties are assigned to this one; Status and Controls come
		/// across as references. Because the getters on the temporary create missing objects, both
		/// are non-null afterwards, so writexml and ToJSON will then emit them.
		/// </summary>
		override public void FromXml(string s, string name)
		{
            if(s.Trim().Length==0) return;
			SdtGXPActivitySDT def;
			System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			def = (SdtGXPActivitySDT)reader.Deserialize(stream);
			stream.Close();
			SdtGXPActivitySDT obj ;
			obj = this;
			obj.gxTpr_Name = def.gxTpr_Name;
			obj.gxTpr_Programname = def.gxTpr_Programname;
			obj.gxTpr_Access = def.gxTpr_Access;
			obj.gxTpr_Status = def.gxTpr_Status;
			obj.gxTpr_Controls = def.gxTpr_Controls;

		}

		/// <summary>
		/// Starts on the element the reader is positioned at. If it has content, the loop reads
		/// children until it meets a non-element node named like that start tag. Each pass tests
		/// the known names in order, and each matching branch reads ahead, so several fields can be
		/// consumed in one pass. The result is positive on success, or minus the pass count when a
		/// pass matched nothing.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name ;
			/* Check if object has properties */
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtGXPActivitySDT_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProgramName") )
					{
						gxTv_SdtGXPActivitySDT_Programname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Access") )
					{
						// Only the exact texts "true" and "1" give true; any other value,
						// including an empty one, gives false.
						gxTv_SdtGXPActivitySDT_Access = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Status") )
					{
						if ( gxTv_SdtGXPActivitySDT_Status == null )
						{
							gxTv_SdtGXPActivitySDT_Status = new SdtGXPStatusSDT(context);
						}
						// The nested parse runs only when the element has content or attributes,
						// so an empty Status element leaves a freshly created, default status
						// object.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount>0 )
						{
							GXSoapError = gxTv_SdtGXPActivitySDT_Status.readxml(oReader, "Status");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Controls") )
					{
						if ( gxTv_SdtGXPActivitySDT_Controls == null )
						{
							// The collection is told its item type and namespace so that
							// readxmlcollection can build one item object per "Control" child of
							// "Controls".
							gxTv_SdtGXPActivitySDT_Controls = new GxObjectCollection( context, "GXPActivitySDT.Control", "GXportal", "SdtGXPActivitySDT_Control", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGXPActivitySDT_Controls.readxmlcollection(oReader, "Controls", "Control");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes through the loop; for example, an unrecognized element met on
					// the third pass sets GXSoapError to -3, which also ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*(-1));
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A namespace beginning with the 10-character marker "[*:nosend]" suppresses the xmlns
		/// attribute and is stripped, so "[*:nosend]GXportal" becomes "GXportal". When the
		/// effective namespace is already GXportal, the marker is passed down to Status and
		/// Controls so they do not declare it again.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,bool sIncludeState )
		{
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) ) )
			{
				sName = "GXPActivitySDT";
			}
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) ) )
			{
				sNameSpace = "GXportal";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace) - 10));
			}
			// String values are right-trimmed before writing, so trailing spaces do not survive a
			// round trip.
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtGXPActivitySDT_Name));

			// When the effective namespace is not GXportal, an xmlns="GXportal" attribute is
			// written after each simple element.
			if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("ProgramName", StringUtil.RTrim( gxTv_SdtGXPActivitySDT_Programname));

			if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("Access", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGXPActivitySDT_Access)));

			if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			if ( gxTv_SdtGXPActivitySDT_Status != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "GXportal") == 0)
				{
					gxTv_SdtGXPActivitySDT_Status.writexml(oWriter, "Status", "[*:nosend]GXportal");
				}
				else
				{
					gxTv_SdtGXPActivitySDT_Status.writexml(oWriter, "Status", "GXportal");
				}
			}
			if ( gxTv_SdtGXPActivitySDT_Controls != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "GXportal") == 0)
				{
					gxTv_SdtGXPActivitySDT_Controls.writexmlcollection(oWriter, "Controls", "[*:nosend]GXportal", "Control", "[*:nosend]GXportal");
				}
				else
				{
					gxTv_SdtGXPActivitySDT_Controls.writexmlcollection(oWriter, "Controls", "GXportal", "Control", "GXportal");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Name, ProgramName and Access are always emitted; Status and Controls only when non-null,
		/// so a freshly constructed object produces just three properties.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtGXPActivitySDT_Name, false);
			AddObjectProperty("ProgramName", gxTv_SdtGXPActivitySDT_Programname, false);

			AddObjectProperty("Access", gxTv_SdtGXPActivitySDT_Access, false);
			if ( gxTv_SdtGXPActivitySDT_Status != null)
			{
				AddObjectProperty("Status", gxTv_SdtGXPActivitySDT_Status, false);
			}
			if ( gxTv_SdtGXPActivitySDT_Controls != null)
			{
				AddObjectProperty("Controls", gxTv_SdtGXPActivitySDT_Controls, false);
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtGXPActivitySDT_Name; 
			}
			set { 
				gxTv_SdtGXPActivitySDT_Name = value;
			}
		}

		[SoapElement(ElementName="ProgramName" )]
		[XmlElement(ElementName="ProgramName"   )]
		public string gxTpr_Programname
		{
			get { 
				return gxTv_SdtGXPActivitySDT_Programname; 
			}
			set { 
				gxTv_SdtGXPActivitySDT_Programname = value;
			}
		}

		[SoapElement(ElementName="Access" )]
		[XmlElement(ElementName="Access"   )]
		public bool gxTpr_Access
		{
			get { 
				return gxTv_SdtGXPActivitySDT_Access; 
			}
			set { 
				gxTv_SdtGXPActivitySDT_Access = value;
			}
		}

		[SoapElement(ElementName="Status" )]
		[XmlElement(ElementName="Status"   )]
		public SdtGXPStatusSDT gxTpr_Status
		{
			// Reading this property creates an empty status when none exists. Merely reading it
			// therefore makes the _IsNull check return false and causes writexml and ToJSON to
			// include Status.
			get { 
				if ( gxTv_SdtGXPActivitySDT_Status == null )
				{
					gxTv_SdtGXPActivitySDT_Status = new SdtGXPStatusSDT(context);
				}
				return gxTv_SdtGXPActivitySDT_Status; 
			}
			set { 
				gxTv_SdtGXPActivitySDT_Status = value;
			}
		}

		/// <summary>
		/// Returns Status to the state in which writexml and ToJSON leave it out.
		/// </summary>
		public void gxTv_SdtGXPActivitySDT_Status_SetNull()
		{
			gxTv_SdtGXPActivitySDT_Status = null;
		}

		public bool gxTv_SdtGXPActivitySDT_Status_IsNull()
		{
			if ( gxTv_SdtGXPActivitySDT_Status == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// This is the view XmlSerializer uses. Items are written as "Control" elements, and on
		/// reading, items named "GXPActivitySDT.Control" are also accepted through the
		/// compatibility subclass. The cast in the setter throws InvalidCastException for any
		/// IGxCollection that is not a GxObjectCollection.
		/// </summary>
		[SoapElement(ElementName="Controls" )]
		[XmlArray(ElementName="Controls"  )]
		[XmlArrayItem(ElementName="Control"  , Type= typeof(SdtGXPActivitySDT_Control ), IsNullable=false)]
		[XmlArrayItem("GXPActivitySDT.Control", Type=typeof(gxTv_SdtGXPActivitySDT_Controls_SdtGXPActivitySDT_Control_80compatibility), IsNullable=false)]
		public GxObjectCollection gxTpr_Controls_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGXPActivitySDT_Controls == null )
				{
					gxTv_SdtGXPActivitySDT_Controls = new GxObjectCollection( context, "GXPActivitySDT.Control", "GXportal", "SdtGXPActivitySDT_Control", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtGXPActivitySDT_Controls ;
			}
			set {
				if ( gxTv_SdtGXPActivitySDT_Controls == null )
				{
					gxTv_SdtGXPActivitySDT_Controls = new GxObjectCollection( context, "GXPActivitySDT.Control", "GXportal", "SdtGXPActivitySDT_Control", "GXflow.Programs");
				}
				gxTv_SdtGXPActivitySDT_Controls = (GxObjectCollection)value;
			}
		}

		/// <summary>
		/// The view for program code, hidden from XmlSerializer. Its setter stores any
		/// IGxCollection as given, including null, which makes serialization skip Controls again.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Controls
		{
			get {
				if ( gxTv_SdtGXPActivitySDT_Controls == null )
				{
					gxTv_SdtGXPActivitySDT_Controls = new GxObjectCollection( context, "GXPActivitySDT.Control", "GXportal", "SdtGXPActivitySDT_Control", "GXflow.Programs");
				}
				return gxTv_SdtGXPActivitySDT_Controls ;
			}
			set {
				gxTv_SdtGXPActivitySDT_Controls = value;
			}
		}

		public void gxTv_SdtGXPActivitySDT_Controls_SetNull()
		{
			gxTv_SdtGXPActivitySDT_Controls = null;
		}

		public bool gxTv_SdtGXPActivitySDT_Controls_IsNull()
		{
			if ( gxTv_SdtGXPActivitySDT_Controls == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets only the strings and the read tag; Access, Status and Controls keep their current
		/// values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXPActivitySDT_Name = "";
			gxTv_SdtGXPActivitySDT_Programname = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Adds no members; it gives the second XmlArrayItem mapping its own distinct type, so the
		/// older item element name deserializes into the same control data.
		/// </summary>
		public class gxTv_SdtGXPActivitySDT_Controls_SdtGXPActivitySDT_Control_80compatibility : SdtGXPActivitySDT_Control {}
		#region Private Variables
		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml and are overwritten on
		/// every call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXPActivitySDT_Name;
		protected string gxTv_SdtGXPActivitySDT_Programname;
		protected string sTagName;
		protected bool gxTv_SdtGXPActivitySDT_Access ;
		[ObjectCollection(ItemType=typeof( SdtGXPActivitySDT_Control ))]
		protected IGxCollection gxTv_SdtGXPActivitySDT_Controls=null ;

		protected SdtGXPStatusSDT gxTv_SdtGXPActivitySDT_Status=null ;
		#endregion Private Variables
	}
}
