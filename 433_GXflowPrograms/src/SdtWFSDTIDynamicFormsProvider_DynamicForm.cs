/*
 * Models a dynamic form as one header object and a collection of form elements, each created
 * lazily by its getter or when readxml meets its tag. ToXml and FromXml hand the whole tree to the
 * .NET XmlSerializer. readxml and writexml walk the tree by hand and delegate to the header's and
 * the collection's own readers and writers, passing a namespace value that tells children whether
 * to repeat xmlns. Null parts are left out of XML and JSON output, so merely reading a getter,
 * which creates the part, changes what gets written.
 */
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	/// <summary>
	/// The XmlInclude entries let XmlSerializer handle the nested header and element types when it
	/// writes or reads the tree.
	/// </summary>
	[XmlRoot(ElementName="WFSDTIDynamicFormsProvider.DynamicForm")]
	[XmlType(TypeName="WFSDTIDynamicFormsProvider.DynamicForm" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader))]
	[XmlInclude(typeof(SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement))]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTIDynamicFormsProvider_DynamicForm : GxUserType
	{
		/// <summary>
		/// Leaves context unset and skips initialize, so the header and element collection stay
		/// null until first accessed.
		/// </summary>
		public SdtWFSDTIDynamicFormsProvider_DynamicForm( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Adds nothing to its base. It exists so the Elements array also accepts items tagged
		/// WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement besides DynamicFormElement.
		/// </summary>
		public class gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_80compatibility : SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement
		{
			public gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_80compatibility( ) : base()
			{
			}
		}
		public SdtWFSDTIDynamicFormsProvider_DynamicForm(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created lazily. This class adds no entries, so JsonMap
		/// returns null for every name.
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

		/// <summary>
		/// Serializes the whole tree with XmlSerializer, rewinds the memory stream and returns its
		/// text; includeState and name are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = (!includeHeader);
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns= new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty,sNameSpace);
			ser.Serialize(writer, this,ns);

			ms.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(ms);
			outStr = sr.ReadToEnd();
			ms.Close();

			return outStr;
		}


		/// <summary>
		/// Blank input changes nothing. Otherwise the header and collection objects of a freshly
		/// parsed instance are taken over by reference. Because they are read through lazy getters,
		/// neither is null afterwards.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if(s.Trim().Length == 0) return;
			SdtWFSDTIDynamicFormsProvider_DynamicForm deserialized;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (SdtWFSDTIDynamicFormsProvider_DynamicForm)ser.Deserialize(sr);	
			sr.Close();
			this.gxTpr_Dynamicformheader = deserialized.gxTpr_Dynamicformheader;
			this.gxTpr_Elements = deserialized.gxTpr_Elements;
		}

		/// <summary>
		/// Uses the same loop and negative pass-count error code as the simple item readers. Here
		/// each part is handed to its own reader: the header to its readxml, and Elements to
		/// readxmlcollection with DynamicFormElement as the item tag. A part whose reader returns
		/// zero or less leaves readOk at 0 unless the other part succeeds in the same pass.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short RETURN_VALUE = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RETURN_VALUE = oReader.Read();
				nOutParmCount = (short)(0);
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_VALUE > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynamicFormHeader") )
					{
						if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader == null )
						{
							gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader(context);
						}
						// An empty header tag with no attributes still gets a header object but is
						// not read, and it counts as a successful match because the loop only runs
						// while the last read was positive.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							RETURN_VALUE = gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader.readxml(oReader, "DynamicFormHeader");
						}
						if ( RETURN_VALUE > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_VALUE = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Elements") )
					{
						if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements == null )
						{
							gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = new GxObjectCollection(context, "WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement", "", "SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement", "GXflow.Programs");
						}
						// An empty Elements tag leaves an empty collection.
						if ( oReader.IsSimple == 0 )
						{
							RETURN_VALUE = gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements.readxmlcollection(oReader, "Elements", "DynamicFormElement");
						}
						if ( RETURN_VALUE > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_VALUE = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
						RETURN_VALUE = (short)(nOutParmCount*-1);
					}
				}
			}
			return RETURN_VALUE ;
		}



		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Unlike the simple items, an empty namespace is not replaced with GXflow. Children get
		/// [*:nosend]GXflow when the effective namespace is GXflow, marking xmlns as already
		/// declared, and plain GXflow otherwise. For example, a caller passing [*:nosend]GXflow
		/// gets no xmlns on the form, and after stripping, [*:nosend]GXflow is passed on to both
		/// parts.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTIDynamicFormsProvider.DynamicForm";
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
			// A null header or collection, as after a SetNull call, is left out of the output
			// entirely.
			if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader.writexml(oWriter, "DynamicFormHeader", sNameSpace1);
			}
			if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				// The collection and its items receive the same namespace value.
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements.writexmlcollection(oWriter, "Elements", sNameSpace1, "DynamicFormElement", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Null parts are omitted, so the JSON shape depends on whether a getter has already
		/// created them; includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader != null )
			{
				AddObjectProperty("DynamicFormHeader", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader, false);
			}
			if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements != null )
			{
				AddObjectProperty("Elements", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements, false);
			}
			return;
		}
		/// <summary>
		/// Creates the header with this object's context on first read. Merely reading it therefore
		/// makes IsNull false and adds the header to XML and JSON output.
		/// </summary>
		[SoapElement(ElementName="DynamicFormHeader" )]
		[XmlElement(ElementName="DynamicFormHeader" )]
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader gxTpr_Dynamicformheader
		{
			get {
				if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader == null )
				{
					gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader(context);
				}
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader ;
			}
			set {
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader = value;
			}
		}

		/// <summary>
		/// After this the header is skipped by writexml and ToJSON until the getter creates a new
		/// one.
		/// </summary>
		public void gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader_SetNull()
		{
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader = null;
			return  ;
		}

		public bool gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader_IsNull()
		{
			if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// View of Elements for XmlSerializer, listing the two accepted item tags. The getter casts
		/// the stored collection, so anything assigned through gxTpr_Elements must be a
		/// GxObjectCollection for this view to work.
		/// </summary>
		[ SoapElement( ElementName = "Elements" )]
		[ XmlArray( ElementName = "Elements"  )]
		[ XmlArrayItem( Type= typeof( SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement ), ElementName="DynamicFormElement" , IsNullable=false)]
		[ XmlArrayItem( Type= typeof( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement_80compatibility ), ElementName="WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement" , IsNullable=false)]
		public GxObjectCollection gxTpr_Elements_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements == null )
				{
					gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = new GxObjectCollection(context, "WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement", "", "SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements ;
			}
			set {
				if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements == null )
				{
					gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = new GxObjectCollection(context, "WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement", "", "SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement", "GXflow.Programs");
				}
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = value;
			}
		}
		/// <summary>
		/// Hidden from XML serialization so only the GxObjectCollection view is serialized; both
		/// views share the same field.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public IGxCollection gxTpr_Elements
		{
			get {
				if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements == null )
				{
					gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = new GxObjectCollection(context, "WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormElement", "", "SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement", "GXflow.Programs");
				}
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements ;
			}
			set {
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = value;
			}
		}

		/// <summary>
		/// Dropping the collection removes Elements from XML and JSON output until a getter
		/// recreates it.
		/// </summary>
		public void gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements_SetNull()
		{
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements = null;
			return  ;
		}

		public bool gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements_IsNull()
		{
			if ( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets only the tag name; the header and collection remain null until first use.
		/// </summary>
		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		/// <summary>
		/// The attribute names the item type held by the element collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement ))]
		protected IGxCollection gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Elements=null ;
		protected SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_Dynamicformheader=null ;

	}
}
