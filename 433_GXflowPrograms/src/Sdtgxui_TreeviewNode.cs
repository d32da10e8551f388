/*
 * Defines a tree node with text fields, a leaf flag and a collection of child nodes of the same
 * type, plus a data-contract wrapper that exposes it to REST. A node moves between formats in
 * three ways: the .NET XmlSerializer in ToXml and FromXml, the framework's XML reader and writer
 * in readxml and writexml, and JSON through ToJSON. Child nodes nest recursively, because writexml
 * and readxml hand the children collection to writexmlcollection and readxmlcollection. The
 * children field starts as null and is created by the property getters on first read, so only the
 * IsNull method tells whether it is actually absent.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
namespace GXflow.Programs
{
	[XmlRootAttribute(ElementName="gxuiTreeviewNode")]
	[XmlType(TypeName="gxuiTreeviewNode" , Namespace="gxui" )]
	[Serializable]
	[XmlInclude(typeof(SdtgxuiTreeviewNode))]
	[XmlSerializerFormat]
	public class SdtgxuiTreeviewNode : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this one leaves context unassigned and does not reset
		/// sTagName.
		/// </summary>
		public SdtgxuiTreeviewNode( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiTreeviewNode_Id = "";

			gxTv_SdtgxuiTreeviewNode_Text = "";

			gxTv_SdtgxuiTreeviewNode_Icon = "";

			gxTv_SdtgxuiTreeviewNode_Cls = "";

			gxTv_SdtgxuiTreeviewNode_Iconcls = "";

			gxTv_SdtgxuiTreeviewNode_Qtip = "";


		}

		/// <summary>
		/// The stored context is passed to any children collection this node creates, and readxml
		/// uses it to collect error messages.
		/// </summary>
		public SdtgxuiTreeviewNode(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The mapper is only ever created empty in this class, so JsonMap returns null for every
		/// key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Serializes into memory with XmlSerializer. The XML declaration is written only when
		/// includeHeader is true. The namespace is registered with an empty prefix so elements are
		/// written without a prefix. The includeState and name parameters are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			s.Serialize(writer, this, ns);
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			string result = sr.ReadToEnd();
			ms.Close();
			return result;		
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the node unchanged. Otherwise the XML is
		/// deserialized into a fresh node under the "gxui" namespace, and each property is copied
		/// onto this instance. The name parameter is not used.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length==0) return;
			XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "gxui");
			StringReader reader = new StringReader(s);
			SdtgxuiTreeviewNode obj;
			obj = (SdtgxuiTreeviewNode)xmlserializer.Deserialize(reader);
			reader.Close();
			SdtgxuiTreeviewNode sdt ;
			sdt = this;
			sdt.gxTpr_Id = obj.gxTpr_Id;
			sdt.gxTpr_Text = obj.gxTpr_Text;
			sdt.gxTpr_Icon = obj.gxTpr_Icon;
			sdt.gxTpr_Cls = obj.gxTpr_Cls;
			sdt.gxTpr_Iconcls = obj.gxTpr_Iconcls;
			sdt.gxTpr_Qtip = obj.gxTpr_Qtip;
			sdt.gxTpr_Leaf = obj.gxTpr_Leaf;
			// This assigns the deserialized node's collection reference, so this node takes over
			// that collection instead of merging it into its current one.
			sdt.gxTpr_Children = obj.gxTpr_Children;
		}

		/// <summary>
		/// Reads child elements until the end tag of the element it started on. On success it
		/// returns the status of the last read. If it meets an element it cannot match, it returns
		/// the negative count of elements processed so far. For example, if the third element is
		/// unknown, nOutParmCount is 3, the method returns -3, and the loop stops because the
		/// status is no longer positive.
		/// </summary>
		public override  Int16 readxml( GeneXus.XML.GXXMLReader oReader , string sName )
		{
			Int16 OldStatus = 1 ;
			sTagName = oReader.Name ;
			// When IsSimple is nonzero, no fields are read and the method returns 1.
			if ( oReader.IsSimple == 0 )
			{
				OldStatus = (short)(oReader.Read()) ;
				nOutParmCount = 0 ;
				// The loop keeps going while the reader is not on the matching end tag (same name
				// and not a start node) and the last read succeeded.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( OldStatus > 0 ) )
				{
					readOk = 0;
					// These are separate ifs, not else-ifs. Each matched branch advances the
					// reader, so a following element can be matched by a later branch in the same
					// pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
					{
						gxTv_SdtgxuiTreeviewNode_Id = oReader.Value;
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "text") )
					{
						gxTv_SdtgxuiTreeviewNode_Text = oReader.Value;
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "icon") )
					{
						gxTv_SdtgxuiTreeviewNode_Icon = oReader.Value;
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "cls") )
					{
						gxTv_SdtgxuiTreeviewNode_Cls = oReader.Value;
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "iconCls") )
					{
						gxTv_SdtgxuiTreeviewNode_Iconcls = oReader.Value;
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "qtip") )
					{
						gxTv_SdtgxuiTreeviewNode_Qtip = oReader.Value;
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "leaf") )
					{
						// Only the exact values "true" or "1" set the flag; any other text sets it
						// to false.
						gxTv_SdtgxuiTreeviewNode_Leaf= ((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));

						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "children") )
					{
						// The collection is created before reading so that readxmlcollection has a
						// target; an empty children element still leaves an empty, non-null
						// collection.
						if ( gxTv_SdtgxuiTreeviewNode_Children == null )
						{
							gxTv_SdtgxuiTreeviewNode_Children = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							OldStatus = gxTv_SdtgxuiTreeviewNode_Children.readxmlcollection(oReader, "children", "Item");
						}
						if ( OldStatus > 0 )
						{
							readOk = 1;
						}
						OldStatus = (short)(oReader.Read()) ;
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// readOk stays 0 when no name matched in this pass. The raw XML of the
					// unmatched element is then appended to the SOAP error message, and the
					// negative status ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						OldStatus = (short)(nOutParmCount*-1);
					}
				}
			}
			return OldStatus ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Falls back to "gxuiTreeviewNode" and "gxui" when the name or namespace is blank. A
		/// namespace that starts with the ten-character marker "[*:nosend]" suppresses the xmlns
		/// attribute, and the marker is removed for the comparisons that follow. For example,
		/// "[*:nosend]gxui" writes no xmlns, and sNameSpace becomes "gxui".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{			
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "gxuiTreeviewNode";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "gxui";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtgxuiTreeviewNode_Id));
			// An xmlns="gxui" attribute is written after each field only when the enclosing
			// namespace is something other than gxui.
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteElement("text", StringUtil.RTrim( gxTv_SdtgxuiTreeviewNode_Text));
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteElement("icon", StringUtil.RTrim( gxTv_SdtgxuiTreeviewNode_Icon));
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteElement("cls", StringUtil.RTrim( gxTv_SdtgxuiTreeviewNode_Cls));
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteElement("iconCls", StringUtil.RTrim( gxTv_SdtgxuiTreeviewNode_Iconcls));
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteElement("qtip", StringUtil.RTrim( gxTv_SdtgxuiTreeviewNode_Qtip));
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			oWriter.WriteElement("leaf", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiTreeviewNode_Leaf)));
			if (StringUtil.StrCmp(sNameSpace, "gxui")!=0)
			{
				oWriter.WriteAttribute("xmlns", "gxui");
			}
			// A null children collection produces no children element at all, while an empty
			// collection still writes one, so SetNull and an empty list serialize differently.
			if ( gxTv_SdtgxuiTreeviewNode_Children != null )
			{
				string sNameSpace1 ;
				// When the parent is already in gxui, children get the nosend marker so they do
				// not repeat the xmlns declaration. Otherwise they declare gxui themselves.
				if (StringUtil.StrCmp(sNameSpace, "gxui")==0)
				{
					sNameSpace1  = "[*:nosend]gxui" ;
				}
				else
				{
					sNameSpace1  = "gxui" ;
				}
				gxTv_SdtgxuiTreeviewNode_Children.writexmlcollection(oWriter, "children", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}


		///<summary>
		/// Serialize partial data as json
		///</summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// The includeState parameter is not used here. Every text field and the leaf flag are
		/// always added, and children only when the collection is not null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTv_SdtgxuiTreeviewNode_Id, false);


			AddObjectProperty("text", gxTv_SdtgxuiTreeviewNode_Text, false);


			AddObjectProperty("icon", gxTv_SdtgxuiTreeviewNode_Icon, false);


			AddObjectProperty("cls", gxTv_SdtgxuiTreeviewNode_Cls, false);


			AddObjectProperty("iconCls", gxTv_SdtgxuiTreeviewNode_Iconcls, false);


			AddObjectProperty("qtip", gxTv_SdtgxuiTreeviewNode_Qtip, false);


			AddObjectProperty("leaf", gxTv_SdtgxuiTreeviewNode_Leaf, false);

			if (gxTv_SdtgxuiTreeviewNode_Children != null)
			{
				AddObjectProperty("children", gxTv_SdtgxuiTreeviewNode_Children, false);
			}
			return;
		}



		#region Properties

		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id" )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Id; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Id = (string)(value);
			}
		}

		[SoapElement(ElementName="text" )]
		[XmlElement(ElementName="text" )]

		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Text; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Text = (string)(value);
			}
		}

		[SoapElement(ElementName="icon" )]
		[XmlElement(ElementName="icon" )]

		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Icon; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Icon = (string)(value);
			}
		}

		[SoapElement(ElementName="cls" )]
		[XmlElement(ElementName="cls" )]

		public string gxTpr_Cls
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Cls; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Cls = (string)(value);
			}
		}

		[SoapElement(ElementName="iconCls" )]
		[XmlElement(ElementName="iconCls" )]

		public string gxTpr_Iconcls
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Iconcls; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Iconcls = (string)(value);
			}
		}

		[SoapElement(ElementName="qtip" )]
		[XmlElement(ElementName="qtip" )]

		public string gxTpr_Qtip
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Qtip; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Qtip = (string)(value);
			}
		}

		[SoapElement(ElementName="leaf" )]
		[XmlElement(ElementName="leaf" )]

		public bool gxTpr_Leaf
		{
			get { 
				return gxTv_SdtgxuiTreeviewNode_Leaf; 
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Leaf = value;
			}
		}

		/// <summary>
		/// This is the XmlSerializer view of the children. Reading it creates an empty collection
		/// when none exists, which also makes IsNull false afterwards. Items are accepted under
		/// both the "Item" and "gxuiTreeviewNode" element names.
		/// </summary>
		[ XmlArrayItemAttribute( Type= typeof( SdtgxuiTreeviewNode )  , ElementName = "Item", IsNullable=false, Namespace="gxui")]
		[SoapElement(ElementName="children" )]
		[XmlArray(ElementName="children"  )]
		[XmlArrayItemAttribute( Type=typeof( gxTv_SdtgxuiTreeviewNode_Children_SdtgxuiTreeviewNode_80compatibility ), ElementName = "gxuiTreeviewNode", IsNullable=false, Namespace="gxui")]
		public GxObjectCollection gxTpr_Children_GxObjectCollection
		{
			get { 
				if ( gxTv_SdtgxuiTreeviewNode_Children == null )
				{
					gxTv_SdtgxuiTreeviewNode_Children = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtgxuiTreeviewNode_Children;
			}
			set { 
				if ( gxTv_SdtgxuiTreeviewNode_Children == null )
				{
					gxTv_SdtgxuiTreeviewNode_Children = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GXflow.Programs");
				}
				gxTv_SdtgxuiTreeviewNode_Children = value;
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP serialization. The getter creates an empty collection on first
		/// access, so callers always receive a non-null collection.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Children
		{
			get { 
				if ( gxTv_SdtgxuiTreeviewNode_Children == null )
				{
					gxTv_SdtgxuiTreeviewNode_Children = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GXflow.Programs");
				}
				return gxTv_SdtgxuiTreeviewNode_Children;
			}
			set { 
				gxTv_SdtgxuiTreeviewNode_Children = value;
			}
		}

		/// <summary>
		/// Clearing the collection makes writexml and ToJSON leave out the children entirely.
		/// </summary>
		public void gxTv_SdtgxuiTreeviewNode_Children_SetNull()
		{
			gxTv_SdtgxuiTreeviewNode_Children = null;
		}

		/// <summary>
		/// This is the only way to test for absent children without creating them, since both
		/// getters allocate an empty collection.
		/// </summary>
		public bool gxTv_SdtgxuiTreeviewNode_Children_IsNull()
		{
			if (gxTv_SdtgxuiTreeviewNode_Children == null)
			{
				return true;
			}
			return false ;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets the text fields and sTagName to empty. The leaf flag and the children collection
		/// are left as they are.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtgxuiTreeviewNode_Id = "";
			gxTv_SdtgxuiTreeviewNode_Text = "";
			gxTv_SdtgxuiTreeviewNode_Icon = "";
			gxTv_SdtgxuiTreeviewNode_Cls = "";
			gxTv_SdtgxuiTreeviewNode_Iconcls = "";
			gxTv_SdtgxuiTreeviewNode_Qtip = "";
			sTagName = "";
			return  ;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml. They are kept on the
		/// instance and overwritten on every call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtgxuiTreeviewNode_Id;
		protected string gxTv_SdtgxuiTreeviewNode_Text;
		protected string gxTv_SdtgxuiTreeviewNode_Icon;
		protected string gxTv_SdtgxuiTreeviewNode_Cls;
		protected string gxTv_SdtgxuiTreeviewNode_Iconcls;
		protected string gxTv_SdtgxuiTreeviewNode_Qtip;
		protected string sTagName;
		protected bool gxTv_SdtgxuiTreeviewNode_Leaf;
		/// <summary>
		/// The attribute records SdtgxuiTreeviewNode as the element type of the collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		protected IGxCollection gxTv_SdtgxuiTreeviewNode_Children=null ;
		#endregion

		#region Nested Type

		/// <summary>
		/// Adds no members. It exists so the second XmlArrayItem attribute on the children property
		/// can map items named "gxuiTreeviewNode" to a node type.
		/// </summary>
		public class gxTv_SdtgxuiTreeviewNode_Children_SdtgxuiTreeviewNode_80compatibility : SdtgxuiTreeviewNode
		{
		}
		#endregion
	}
	/// <summary>
	/// A REST wrapper that forwards each data member to a wrapped SdtgxuiTreeviewNode held by the
	/// base class. Text fields are right-trimmed on output.
	/// </summary>
	[DataContract(Name = @"gxuiTreeviewNode", Namespace = "gxui")]
	public class SdtgxuiTreeviewNode_RESTInterface : GxGenericCollectionItem<SdtgxuiTreeviewNode>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiTreeviewNode_RESTInterface( ) : base()
		{	
		}

		public SdtgxuiTreeviewNode_RESTInterface( SdtgxuiTreeviewNode psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				sdt.gxTpr_Id = (string)(value);
			}
		}

		[DataMember(Name="text", Order=1)]
		public  string gxTpr_Text
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Text);
			}
			set { 
				sdt.gxTpr_Text = (string)(value);
			}
		}

		[DataMember(Name="icon", Order=2)]
		public  string gxTpr_Icon
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Icon);
			}
			set { 
				sdt.gxTpr_Icon = (string)(value);
			}
		}

		[DataMember(Name="cls", Order=3)]
		public  string gxTpr_Cls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cls);
			}
			set { 
				sdt.gxTpr_Cls = (string)(value);
			}
		}

		[DataMember(Name="iconCls", Order=4)]
		public  string gxTpr_Iconcls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Iconcls);
			}
			set { 
				sdt.gxTpr_Iconcls = (string)(value);
			}
		}

		[DataMember(Name="qtip", Order=5)]
		public  string gxTpr_Qtip
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Qtip);
			}
			set { 
				sdt.gxTpr_Qtip = (string)(value);
			}
		}

		/// <summary>
		/// The bool is passed through unchanged, unlike the XML reader, which has to parse "true"
		/// or "1".
		/// </summary>
		[DataMember(Name="leaf", Order=6)]
		public bool gxTpr_Leaf
		{
			get { 
				return sdt.gxTpr_Leaf;
			}
			set { 
				sdt.gxTpr_Leaf = (bool)(value);
			}
		}

		[DataMember(Name="children", Order=7)]

		public GxGenericCollection<SdtgxuiTreeviewNode_RESTInterface> gxTpr_Children
		{
			// Each read builds a new wrapper collection over the node's children. Because the
			// node's getter creates the list when it is missing, REST output always includes a
			// collection.
			get { 
				

				return new GxGenericCollection<SdtgxuiTreeviewNode_RESTInterface>(  sdt.gxTpr_Children );
			}
			// Incoming items are loaded into the node's existing children collection rather than
			// replacing the collection reference.
			set { 

				value.LoadCollection(sdt.gxTpr_Children);
			}
		}


		#endregion

		#region Rest Service Information
		public SdtgxuiTreeviewNode sdt
		{
			get { 
				
				return (SdtgxuiTreeviewNode)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, so every setter has a node to write into. The node
		/// is built with the parameterless constructor and therefore has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiTreeviewNode() ;
			}
		}

	

		#endregion
	}
}
