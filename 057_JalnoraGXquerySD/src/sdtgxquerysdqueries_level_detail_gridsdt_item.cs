/*
 * Holds one grid row of six string fields and converts it to and from XML and JSON, with a
 * separate data-contract wrapper for REST. Both constructors run initialize, so every field starts
 * as an empty string rather than null. XML goes out through the .NET XmlSerializer in ToXml or
 * through the GeneXus writer in writexml. It comes back through FromXml, which copies a freshly
 * deserialized instance into this one, or through readxml, which walks child elements by name. The
 * REST class holds a reference to an item and forwards each member to the item's properties,
 * trimming values on the way out.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.Xsl;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace Jalnora.GXquery.SD
{
	[XmlRoot(ElementName="GXquerySDQueries_Level_Detail_GridSdt.Item" )]
	[XmlType(TypeName="GXquerySDQueries_Level_Detail_GridSdt.Item" , Namespace="http://tempuri.org/" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXquerySDQueries_Level_Detail_GridSdt_Item : GxUserType
	{
	   /// <summary>
	   /// Private and static, so it is shared by every instance and only this class can fill it; it
	   /// is created empty on the first JsonMap call and nothing here adds entries.
	   /// </summary>
	   static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// With no entries in the map, looking up a missing key gives null, so every name comes
			// back as null here.
			return (string)mapper[value]; ;
		}

	
		public SdtGXquerySDQueries_Level_Detail_GridSdt_Item( ) : base()
		{	

			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}

		public SdtGXquerySDQueries_Level_Detail_GridSdt_Item(IGxContext context)
		{	
			// readxml appends its error messages to this context's sSOAPErrMsg.
			this.context = context;

			constructorCallingAssembly = Assembly.GetCallingAssembly();

			initialize();
		}


		#region Conversions

		/// <summary>
		/// Serializes the whole object into a memory stream, then rewinds the stream and reads it
		/// back as text. Only includeHeader affects the output, by deciding whether the XML
		/// declaration is written. The namespace is registered with an empty prefix, so it becomes
		/// the default namespace of the output.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)  
		{
			string s;
			System.Xml.Serialization.XmlSerializer ser ;
			ser = new System.Xml.Serialization.XmlSerializer( this.GetType(), sNameSpace );
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriter writer1;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			writer1 = XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize( writer1, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin );
			System.IO.StreamReader tr;
			tr = new System.IO.StreamReader(stream);
			s = tr.ReadToEnd();
			stream.Close();
			return s ;
		}
		
		public override void FromXml(string s, string name) 
		{
			// Blank or whitespace-only input returns at once and leaves every field as it was.
			if ( s.Trim().Length == 0 )
				return;
			SdtGXquerySDQueries_Level_Detail_GridSdt_Item deserialized;
			// The serializer is bound to the fixed tempuri namespace, so the input's elements are
			// expected in that namespace.
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer( this.GetType(), "http://tempuri.org/");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			deserialized = (SdtGXquerySDQueries_Level_Detail_GridSdt_Item)ser.Deserialize(reader);
			reader.Close();
			SdtGXquerySDQueries_Level_Detail_GridSdt_Item sdt;
			// Values are copied onto this instance rather than replacing it, so callers already
			// holding a reference see the new data.
			sdt = this;
			sdt.gxTpr_Nodetype = deserialized.gxTpr_Nodetype;
			sdt.gxTpr_Nodeicon = deserialized.gxTpr_Nodeicon;
			sdt.gxTpr_Nodeicon_gxi = deserialized.gxTpr_Nodeicon_gxi;
			sdt.gxTpr_Nodename = deserialized.gxTpr_Nodename;
			sdt.gxTpr_Nodedescription = deserialized.gxTpr_Nodedescription;
			sdt.gxTpr_Menu = deserialized.gxTpr_Menu;
		}

		/// <summary>
		/// Expects the reader to be on the item's start tag and remembers that tag's name. Unless
		/// the element is simple, it reads children until it reaches the matching close. It returns
		/// 1 when no children were read, and otherwise the last status, which is negative after an
		/// unrecognised element.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps going while the current node is not the item's own tag, or is that tag
				// with node type 1, and only while the last read succeeded.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// The checks below are separate ifs in a fixed order, so one pass can consume
					// several known elements that appear in that order, for example Nodetype
					// followed by Nodeicon; readOk records whether anything matched in this pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Nodetype") )
					{
						gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Nodeicon") )
					{
						gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Nodeicon_GXI") )
					{
						gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Nodename") )
					{
						gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Nodedescription") )
					{
						gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Menu") )
					{
						gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes of the loop, which gives the error code its position.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						// An unmatched element ends the loop: on the third pass the result becomes
						// -3. The message names the item's own tag, not the unknown element.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the item as one element with six children whose values are right-trimmed. A
		/// namespace that starts with the ten-character marker [*:nosend] suppresses the root xmlns
		/// attribute, and the marker is removed before use; for example, "[*:nosend]urn:a" becomes
		/// "urn:a".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GXquerySDQueries_Level_Detail_GridSdt.Item";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "http://tempuri.org/";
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
			oWriter.WriteElement("Nodetype", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype));
			// When the effective namespace differs from tempuri, each child write is followed by
			// an explicit tempuri xmlns attribute, so the children keep that namespace whatever
			// the root declares.
			if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Nodeicon", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon));
			if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Nodeicon_GXI", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi));
			if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Nodename", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename));
			if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Nodedescription", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription));
			if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
			{
				oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			}
			oWriter.WriteElement("Menu", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu));
			if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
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
        /// Adds the six fields as JSON properties under the same names as the XML elements; unlike
        /// writexml, the values are not right-trimmed.
        /// </summary>
        public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Nodetype", gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype, false);

			AddObjectProperty("Nodeicon", gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon, false);

			AddObjectProperty("Nodeicon_GXI", gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi, false);

			AddObjectProperty("Nodename", gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename, false);

			AddObjectProperty("Nodedescription", gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription, false);

			AddObjectProperty("Menu", gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu, false);
		   return  ;
		}



		#endregion

		#region Properties
		/// <summary>
		/// Plain pass-through to the backing field; the other five properties follow the same
		/// pattern.
		/// </summary>
		[SoapElement(ElementName="Nodetype" )]
		[XmlElement(ElementName="Nodetype"   )]
		public string gxTpr_Nodetype
		{
			get { 
				return gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype; 
			}
			set { 
				gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype = (string)(value);
			}
		}

		/// <summary>
		/// Null is represented by the empty string: SetNull stores "" and IsNull always returns
		/// false, so a cleared field cannot be told apart from one that was never set.
		/// </summary>
		public void gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype_SetNull()
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Nodeicon" )]
		[XmlElement(ElementName="Nodeicon"   )]
		public string gxTpr_Nodeicon
		{
			get { 
				return gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon; 
			}
			set { 
				gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon = (string)(value);
			}
		}

		public void gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_SetNull()
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Nodeicon_GXI" )]
		[XmlElement(ElementName="Nodeicon_GXI"   )]
		public string gxTpr_Nodeicon_gxi
		{
			get { 
				return gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi; 
			}
			set { 
				gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi = (string)(value);
			}
		}

		public void gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi_SetNull()
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Nodename" )]
		[XmlElement(ElementName="Nodename"   )]
		public string gxTpr_Nodename
		{
			get { 
				return gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename; 
			}
			set { 
				gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename = (string)(value);
			}
		}

		public void gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename_SetNull()
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="Nodedescription"   )]
		[SoapElement(ElementName="Nodedescription" )]
		public string gxTpr_Nodedescription
		{
			get { 
				return gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription; 
			}
			set { 
				gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription = (string)(value);
			}
		}

		public void gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription_SetNull()
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription_IsNull()
		{
			return false ;
		}

		[XmlElement(ElementName="Menu"   )]
		[SoapElement(ElementName="Menu" )]
		public string gxTpr_Menu
		{
			get { 
				return gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu; 
			}
			set { 
				gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu = (string)(value);
			}
		}

		public void gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu_SetNull()
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Gives every field a non-null empty value and clears the remembered tag name; both
		/// constructors call it before the object is used.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype = "";
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon = "";
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi = "";
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename = "";
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription = "";
			gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu = "";
			sTagName = "";
			return  ;
		}


		#endregion

		#region Declaration
		/// <summary>
		/// Scratch state for readxml: readOk flags a match within one pass and nOutParmCount counts
		/// passes. Both live on the instance, and readxml resets them during each read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodetype;
		protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodename;
		protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodedescription;
		protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Menu;
		protected string sTagName;
		protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon_gxi;
		protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridSdt_Item_Nodeicon;
		protected Assembly constructorCallingAssembly;
		#endregion
    }
	#region Rest interface
	/// <summary>
	/// Data-contract view over an item: each member reads from and writes to the wrapped item,
	/// which the base class holds.
	/// </summary>
	[DataContract(Name = @"GXquerySDQueries_Level_Detail_GridSdt.Item", Namespace = "http://tempuri.org/")]
	public class SdtGXquerySDQueries_Level_Detail_GridSdt_Item_RESTInterface : GxGenericCollectionItem<SdtGXquerySDQueries_Level_Detail_GridSdt_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDQueries_Level_Detail_GridSdt_Item_RESTInterface( ) : base()
		{	
		}

		public SdtGXquerySDQueries_Level_Detail_GridSdt_Item_RESTInterface( SdtGXquerySDQueries_Level_Detail_GridSdt_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Interface
		[DataMember( Name = "Nodetype" , Order = 0 )]
		public  string gxTpr_Nodetype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Nodetype) ; 
			} 
			set { 
				 sdt.gxTpr_Nodetype = value;
			}
		}

		[DataMember( Name = "Nodeicon" , Order = 1 )]
		[GxUpload()]
		public  string gxTpr_Nodeicon
		{
			get { 
				// Returns the stored icon as a relative path when it is not blank, and otherwise
				// falls back to the trimmed Nodeicon_gxi value; the setter writes only Nodeicon.
				// Nodeicon_GXI has no member of its own, and the order numbers go from 1 to 3.
				return !String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Nodeicon)) ? PathUtil.RelativePath( sdt.gxTpr_Nodeicon) : StringUtil.RTrim( sdt.gxTpr_Nodeicon_gxi) ; 
			} 
			set { 
				 sdt.gxTpr_Nodeicon = value;
			}
		}

		[DataMember( Name = "Nodename" , Order = 3 )]
		public  string gxTpr_Nodename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Nodename) ; 
			} 
			set { 
				 sdt.gxTpr_Nodename = value;
			}
		}

		[DataMember( Name = "Nodedescription" , Order = 4 )]
		public  string gxTpr_Nodedescription
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Nodedescription) ; 
			} 
			set { 
				 sdt.gxTpr_Nodedescription = value;
			}
		}

		[DataMember( Name = "Menu" , Order = 5 )]
		public  string gxTpr_Menu
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Menu) ; 
			} 
			set { 
				 sdt.gxTpr_Menu = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt, cast to the item type.
		/// </summary>
		public SdtGXquerySDQueries_Level_Detail_GridSdt_Item sdt
		{
			get { 
				return (SdtGXquerySDQueries_Level_Detail_GridSdt_Item)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates an empty item
		/// before the members are set; without it the setters would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquerySDQueries_Level_Detail_GridSdt_Item() ;
			}
		}
	}
	#endregion
}
