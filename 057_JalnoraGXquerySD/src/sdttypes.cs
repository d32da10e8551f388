/*
 * Defines a menu entry record with Name, Description and two icon strings, Icon and Icon_gxi,
 * along with its REST wrapper. The record follows the same pattern as the other GXquerySD types:
 * initialize empties every field at construction, ToXml and FromXml go through XmlSerializer,
 * readxml and writexml stream elements named Name, Description, Icon and Icon_GXI, and ToJSON
 * emits those same four names. The wrapper SdtGXquerySDMenuSdt_RESTInterface carries only Name,
 * Description and Icon for data contract serialization and merges the two icon fields into one
 * value when read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// SdtGXquerySDMenuSdt
	/// </summary>
	[XmlType(TypeName =  "GXquerySDMenuSdt" , Namespace = "GXquerySD" )]
	[XmlRoot(ElementName = "GXquerySDMenuSdt" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGXquerySDMenuSdt : GxUserType
	{
		/// <summary>
		/// Created lazily by JsonMap and never filled in this class.
		/// </summary>
		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquerySDMenuSdt_Name ;
		protected string gxTv_SdtGXquerySDMenuSdt_Description ;
		protected string sTagName;
		/// <summary>
		/// Read from and written to the element Icon_GXI; the REST Icon getter falls back to it
		/// when Icon is blank.
		/// </summary>
		protected string gxTv_SdtGXquerySDMenuSdt_Icon_gxi ;
		protected string gxTv_SdtGXquerySDMenuSdt_Icon ;
		protected System.Reflection.Assembly constructorCallingAssembly;

		public SdtGXquerySDMenuSdt( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquerySDMenuSdt(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();	
			initialize();
		}

		/// <summary>
		/// The table stays empty, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes with sNameSpace as the unprefixed default namespace and writes the XML
		/// declaration only when includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String xml;
			XmlSerializer serializer;
			XmlSerializerNamespaces serNamespace;
			serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings );
			serNamespace = new XmlSerializerNamespaces();
			serNamespace.Add(string.Empty, sNameSpace );
			serializer.Serialize(writer, this, serNamespace);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			xml = streamReader.ReadToEnd();
			stream.Close();
			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input leaves the object unchanged.
			if (s.Trim().Length == 0)
				return ;

			XmlSerializer serializer;
			serializer = new XmlSerializer(this.GetType(),"GXquerySD");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtGXquerySDMenuSdt deserialized;
			deserialized = (SdtGXquerySDMenuSdt)serializer.Deserialize(reader);
			reader.Close();
			SdtGXquerySDMenuSdt tmp;
			// Copies all four fields onto this instance, so its context is kept.
			tmp = this;
			tmp.gxTpr_Name = deserialized.gxTpr_Name;
		tmp.gxTpr_Description = deserialized.gxTpr_Description;
		tmp.gxTpr_Icon = deserialized.gxTpr_Icon;
		tmp.gxTpr_Icon_gxi = deserialized.gxTpr_Icon_gxi;
	}

	/// <summary>
	/// Each pass tries Name, Description, Icon and Icon_GXI in that order, and each match reads one
	/// element. A pass that matches none of them returns minus the number of passes so far and adds
	/// an error line to context.sSOAPErrMsg.
	/// </summary>
	public override short readxml(GXXMLReader oReader, string sName)
	{
		short E = 1;
		sTagName = oReader.Name;
		if ( oReader.IsSimple == 0 )
		{
			E = oReader.Read();
			nOutParmCount = 0;
			// Stops at a non-start node that has the opening tag's name, or when Read returns 0 or
			// less.
			while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( E > 0 ) )
			{
				readOk = 0;
				if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
				{
					gxTv_SdtGXquerySDMenuSdt_Name = oReader.Value;
					if (E > 0)
					{
						readOk = 1;
					}
					E = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
				{
					gxTv_SdtGXquerySDMenuSdt_Description = oReader.Value;
					if (E > 0)
					{
						readOk = 1;
					}
					E = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Icon") )
				{
					gxTv_SdtGXquerySDMenuSdt_Icon = oReader.Value;
					if (E > 0)
					{
						readOk = 1;
					}
					E = oReader.Read();
				}
				// The element name Icon_GXI fills the Icon_gxi field.
				if ( StringUtil.StrCmp2(oReader.LocalName, "Icon_GXI") )
				{
					gxTv_SdtGXquerySDMenuSdt_Icon_gxi = oReader.Value;
					if (E > 0)
					{
						readOk = 1;
					}
					E = oReader.Read();
				}
				// Counts passes, not fields. When the first pass matches and the second matches
				// nothing, for example, the return value is -2.
				nOutParmCount = (short)(nOutParmCount + 1);
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
					return (short)(nOutParmCount*-1);
				}
			}
		}
		return E ;
	}

	public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace)
	{
		// Defaults to including state.
		writexml(oWriter, sName, sNameSpace, true);
	}

	/// <summary>
	/// Uses the same blank-name and namespace defaults and the same "[*:nosend]" handling as the
	/// other types, with GXquerySDMenuSdt as the default element name.
	/// </summary>
	public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace, bool sIncludeState)
	{
		if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			sName = "GXquerySDMenuSdt";
		if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			sNameSpace = "GXquerySD";

		oWriter.WriteStartElement(sName);
		if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			oWriter.WriteAttribute("xmlns", sNameSpace);
		else
			sNameSpace = StringUtil.Right(sNameSpace, StringUtil.Len(sNameSpace) - 10);
		// Writes four children in the fixed order Name, Description, Icon, Icon_GXI, each
		// right-trimmed; when the namespace differs from GXquerySD, a GXquerySD xmlns write
		// follows each one.
		oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtGXquerySDMenuSdt_Name));
		if (StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0)
			oWriter.WriteAttribute("xmlns", "GXquerySD");
		oWriter.WriteElement("Description", StringUtil.RTrim(gxTv_SdtGXquerySDMenuSdt_Description));
		if (StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0)
			oWriter.WriteAttribute("xmlns", "GXquerySD");
		oWriter.WriteElement("Icon", StringUtil.RTrim(gxTv_SdtGXquerySDMenuSdt_Icon));
		if (StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0)
			oWriter.WriteAttribute("xmlns", "GXquerySD");
		oWriter.WriteElement("Icon_GXI", StringUtil.RTrim(gxTv_SdtGXquerySDMenuSdt_Icon_gxi));
		if (StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0)
			oWriter.WriteAttribute("xmlns", "GXquerySD");
		oWriter.WriteEndElement();
	}

	public override void ToJSON()
	{
		ToJSON(true) ;
		return;
	}

	public override void ToJSON(bool includeState)
	{
			// Uses the same property names as the XML elements, including Icon_GXI.
			AddObjectProperty("Name", gxTv_SdtGXquerySDMenuSdt_Name, false);
			AddObjectProperty("Description", gxTv_SdtGXquerySDMenuSdt_Description, false);
			AddObjectProperty("Icon", gxTv_SdtGXquerySDMenuSdt_Icon, false);
			AddObjectProperty("Icon_GXI", gxTv_SdtGXquerySDMenuSdt_Icon_gxi, false);
		return;
	}
	[SoapElement(ElementName="Name")]
	[XmlElement(ElementName="Name")]
		public string gxTpr_Name
	{
		get { 
			return gxTv_SdtGXquerySDMenuSdt_Name; 
		}
		set { 
			gxTv_SdtGXquerySDMenuSdt_Name = value;
		}
	}

	/// <summary>
	/// Resets the field to empty; the matching IsNull always returns false.
	/// </summary>
	public void gxTv_SdtGXquerySDMenuSdt_Name_SetNull()
	{
			gxTv_SdtGXquerySDMenuSdt_Name = "";
		return  ;
	}

	public bool gxTv_SdtGXquerySDMenuSdt_Name_IsNull()
	{
		return false ;
	}
	[SoapElement(ElementName="Description")]
	[XmlElement(ElementName="Description")]
		public string gxTpr_Description
	{
		get { 
			return gxTv_SdtGXquerySDMenuSdt_Description; 
		}
		set { 
			gxTv_SdtGXquerySDMenuSdt_Description = value;
		}
	}

	public void gxTv_SdtGXquerySDMenuSdt_Description_SetNull()
	{
			gxTv_SdtGXquerySDMenuSdt_Description = "";
		return  ;
	}

	public bool gxTv_SdtGXquerySDMenuSdt_Description_IsNull()
	{
		return false ;
	}
	[SoapElement(ElementName="Icon")]
	[XmlElement(ElementName="Icon")]
		public string gxTpr_Icon
	{
		get { 
			return gxTv_SdtGXquerySDMenuSdt_Icon; 
		}
		set { 
			gxTv_SdtGXquerySDMenuSdt_Icon = value;
		}
	}

	public void gxTv_SdtGXquerySDMenuSdt_Icon_SetNull()
	{
			gxTv_SdtGXquerySDMenuSdt_Icon = "";
		return  ;
	}

	public bool gxTv_SdtGXquerySDMenuSdt_Icon_IsNull()
	{
		return false ;
	}
	[SoapElement(ElementName="Icon_GXI")]
	[XmlElement(ElementName="Icon_GXI")]
		public string gxTpr_Icon_gxi
	{
		get { 
			return gxTv_SdtGXquerySDMenuSdt_Icon_gxi; 
		}
		set { 
			gxTv_SdtGXquerySDMenuSdt_Icon_gxi = value;
		}
	}

	public void gxTv_SdtGXquerySDMenuSdt_Icon_gxi_SetNull()
	{
			gxTv_SdtGXquerySDMenuSdt_Icon_gxi = "";
		return  ;
	}

	public bool gxTv_SdtGXquerySDMenuSdt_Icon_gxi_IsNull()
	{
		return false ;
	}

	/// <summary>
	/// Called by both constructors, so no string field is null afterwards.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtGXquerySDMenuSdt_Name = "";
		gxTv_SdtGXquerySDMenuSdt_Description = "";
		gxTv_SdtGXquerySDMenuSdt_Icon = "";
			gxTv_SdtGXquerySDMenuSdt_Icon_gxi = "";
		sTagName = "";
		return  ;
	}


}
#region Rest interface
/// <summary>
/// Data contract view of SdtGXquerySDMenuSdt with members ordered Name, Description, Icon; Icon_gxi
/// has no member of its own.
/// </summary>
[ DataContract(Name = @"GXquerySDMenuSdt", Namespace = "GXquerySD")]
public class SdtGXquerySDMenuSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDMenuSdt>, System.Web.SessionState.IRequiresSessionState
{
	public SdtGXquerySDMenuSdt_RESTInterface() : base()
	{	
	}

	public SdtGXquerySDMenuSdt_RESTInterface( SdtGXquerySDMenuSdt psdt ) : base(psdt)
	{	
	}

	#region  Rest Properties 

	[DataMember( Name = "Name", Order = 0)]
	public  string gxTpr_Name
	{
		get { 
			// Trims on read only; the setter stores the value unchanged.
			return StringUtil.RTrim( sdt.gxTpr_Name); 
		}
		set { 
			 sdt.gxTpr_Name = value;
		}
	}

	[DataMember( Name = "Description", Order = 1)]
	public  string gxTpr_Description
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Description); 
		}
		set { 
			 sdt.gxTpr_Description = value;
		}
	}

	[DataMember( Name = "Icon", Order = 2)]
	[GxUpload()]
	public  string gxTpr_Icon
	{
		// Returns the right-trimmed Icon_gxi when Icon is blank after trimming, and otherwise Icon
		// passed through PathUtil.RelativePath; Icon "" with Icon_gxi "abc ", for example, gives
		// "abc". The setter writes only Icon, so a value that is read and sent back lands in Icon
		// even if it came from Icon_gxi.
		get { 
			return (string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Icon)) ? StringUtil.RTrim( sdt.gxTpr_Icon_gxi) : PathUtil.RelativePath( sdt.gxTpr_Icon)) ;
		}
		set { 
			 sdt.gxTpr_Icon = value;
		}
	}

	#endregion

	/// <summary>
	/// Typed view of the base class's Sdt, used by every member.
	/// </summary>
	public SdtGXquerySDMenuSdt sdt
	{
		get { 
			return (SdtGXquerySDMenuSdt)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Data contract deserialization skips constructors, so this creates the wrapped object before
	/// the member setters dereference it.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtGXquerySDMenuSdt() ;
		}
	}
}
#endregion
}    // end of namespace Jalnora.GXquery.SD
