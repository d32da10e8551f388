/*
 * Holds one parameter row of a TWFApp: current index, name, type and in/out values, matching _Z
 * values, and the Mode, Modified and Initialized state fields. The data setters, including the
 * Initialized and _Z setters, set Modified to 1; Mode and Modified themselves are assigned without
 * that. The same fields travel through XmlSerializer text in ToXml and FromXml, through GeneXus
 * XML streams in readxml and writexml, and through JSON in ToJSON. Each writer can leave out the
 * state fields, writing only the four data fields, while FromXml and readxml accept all eleven.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Security;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GXflow.Programs
{
   [XmlType(TypeName =  "TWFApp.WFAppParm" , Namespace = "GXflow" )]
   [XmlRoot(ElementName = "TWFApp.WFAppParm" )]
   [System.SerializableAttribute()]
   [XmlSerializerFormat]
   public class SdtTWFApp_WFAppParm : GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call. No code in this class adds
      /// entries to it.
      /// </summary>
      private static Hashtable mapper;
      private short gxTv_SdtTWFApp_WFAppParm_Wfappparmindex ;
      /// <summary>
      /// Set to 1 by the data, Initialized and _Z setters, and assigned directly through
      /// gxTpr_Modified.
      /// </summary>
      private short gxTv_SdtTWFApp_WFAppParm_Modified ;
      private short gxTv_SdtTWFApp_WFAppParm_Initialized ;
      private short gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z ;
      /// <summary>
      /// Per-pass flag inside readxml. It becomes 1 once any known child element is read in the
      /// current pass.
      /// </summary>
      private short readOk;
      /// <summary>
      /// Counts readxml loop passes. Its negation becomes the error code when a pass reads nothing.
      /// </summary>
      private short nOutParmCount;
      private string gxTv_SdtTWFApp_WFAppParm_Wfappparmname ;
      private string gxTv_SdtTWFApp_WFAppParm_Wfappparmtype ;
      private string gxTv_SdtTWFApp_WFAppParm_Wfappparminout ;
      private string gxTv_SdtTWFApp_WFAppParm_Mode ;
      private string gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z ;
      private string gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z ;
      private string gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z ;
      /// <summary>
      /// Name of the element readxml started on. The read loop ends at the closing tag with this
      /// name.
      /// </summary>
      private string sTagName;
      private System.Reflection.Assembly constructorCallingAssembly;
      /// <summary>
      /// XmlSerializer needs this parameterless constructor. It sets every string field to empty so
      /// writers and serializers never meet null, but it does not call initialize.
      /// </summary>
      public SdtTWFApp_WFAppParm( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFApp_WFAppParm_Wfappparmname = "";

         gxTv_SdtTWFApp_WFAppParm_Wfappparmtype = "";

         gxTv_SdtTWFApp_WFAppParm_Wfappparminout = "";

         gxTv_SdtTWFApp_WFAppParm_Mode = "";

         gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z = "";

         gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z = "";

         gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z = "";


      }

      /// <summary>
      /// Stores the context that readxml appends error text to and records the calling assembly. It
      /// then empties the string fields through initialize.
      /// </summary>
      public SdtTWFApp_WFAppParm(IGxContext context)
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Looks the key up in the shared table. Since this class never fills the table, a lookup
      /// such as JsonMap("WFAppParmName") returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }


      /// <summary>
      /// Builds a new metadata set on each call. It names WFAppParmIndex as the key and WFAppUID as
      /// the foreign key, and allows insert, update and delete.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "WFAppParm");
         metadata.Set("BT", "WFAppParm");
         metadata.Set("PK", "[ \"WFAppParmIndex\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFAppUID\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outStr;
         XmlSerializer ser;
         // Without state, XmlIgnore overrides hide the seven state properties, so only the four
         // data elements are serialized.
         if ( ! includeState )
         {
            XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
            XmlAttributes attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Modified", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Wfappparmindex_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Wfappparmname_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Wfappparmtype_Z", attrs);
            attrOverrides.Add(this.GetType(), "gxTpr_Wfappparminout_Z", attrs);
            ser = new XmlSerializer(this.GetType(), attrOverrides, new Type[] {}, null, sNameSpace);
         }
         else
         {
            // With state, the default serializer writes every public property, the state ones
            // included.
            ser = new XmlSerializer(this.GetType(), sNameSpace);
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream writer = stream;
         XmlWriter xmlWriter;
         XmlSerializerNamespaces ns;
         XmlWriterSettings settings = new XmlWriterSettings();
         // The XML declaration is written only when includeHeader is true.
         settings.OmitXmlDeclaration = !includeHeader;
         xmlWriter = XmlWriter.Create( writer, settings ); 
         ns = new XmlSerializerNamespaces();
         // Binding the empty prefix to sNameSpace makes it the default namespace, so the elements
         // carry no prefix.
         ns.Add("", sNameSpace);
         ser.Serialize(xmlWriter, this, ns);
         // The stream was just written to, so it is rewound before the text is read back into
         // outStr.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr  = new System.IO.StreamReader(stream);
         outStr = sr.ReadToEnd();
         stream.Close();
         return outStr;
      }

      /// <summary>
      /// Replaces this object's fields with values parsed from s. A blank or whitespace-only s
      /// returns at once and leaves the object unchanged.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtTWFApp_WFAppParm newItem;
         // Parses against the GXflow namespace into a separate instance, whose values are then
         // copied in through the public setters.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr  = new System.IO.StringReader(s);
         newItem = (SdtTWFApp_WFAppParm)ser.Deserialize(sr);
         sr.Close();
         SdtTWFApp_WFAppParm sdt;
         sdt = this;
         sdt.gxTpr_Wfappparmindex = newItem.gxTpr_Wfappparmindex;
         sdt.gxTpr_Wfappparmname = newItem.gxTpr_Wfappparmname;
         sdt.gxTpr_Wfappparmtype = newItem.gxTpr_Wfappparmtype;
         sdt.gxTpr_Wfappparminout = newItem.gxTpr_Wfappparminout;
         sdt.gxTpr_Mode = newItem.gxTpr_Mode;
         // Order matters here: the Initialized and _Z setters that run next set Modified to 1
         // again, so after this copy Modified is 1 whatever value was parsed.
         sdt.gxTpr_Modified = newItem.gxTpr_Modified;
         sdt.gxTpr_Initialized = newItem.gxTpr_Initialized;
         sdt.gxTpr_Wfappparmindex_Z = newItem.gxTpr_Wfappparmindex_Z;
         sdt.gxTpr_Wfappparmname_Z = newItem.gxTpr_Wfappparmname_Z;
         sdt.gxTpr_Wfappparmtype_Z = newItem.gxTpr_Wfappparmtype_Z;
         sdt.gxTpr_Wfappparminout_Z = newItem.gxTpr_Wfappparminout_Z;
      }

   /// <summary>
   /// Reads the reader's current element and its children into the fields. It returns a positive
   /// value when every pass matched a known child and a negative one otherwise. When IsSimple is
   /// nonzero, it returns 1 without reading anything.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName)
      {
   short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
   GXSoapError = oReader.Read();
   nOutParmCount = 0;
   // Keeps going until the closing tag named sTagName is reached and while the last Read returned
   // a positive result. A node of type 1 with that same name does not end the loop.
   while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
   {
   // Reset at the start of each pass. The checks below run in sequence, so several consecutive
   // known elements can be consumed in one pass, each advancing the reader.
   readOk = 0;
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmIndex") )
   {
      // Numeric text is parsed with '.' as the decimal separator and then cast to short. The same
      // conversion is used for Modified, Initialized and the index _Z value.
      gxTv_SdtTWFApp_WFAppParm_Wfappparmindex = (short)(NumberUtil.Val( oReader.Value, "."));
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      // Advances past the element just read. The result feeds both the later checks in this pass
      // and the loop condition.
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmName") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparmname = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmType") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparmtype = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmInOut") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparminout = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
   {
      gxTv_SdtTWFApp_WFAppParm_Mode = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "Modified") )
   {
      gxTv_SdtTWFApp_WFAppParm_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
   {
      gxTv_SdtTWFApp_WFAppParm_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmIndex_Z") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z = (short)(NumberUtil.Val( oReader.Value, "."));
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmName_Z") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmType_Z") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   if ( StringUtil.StrCmp2( oReader.LocalName, "WFAppParmInOut_Z") )
   {
      gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z = oReader.Value;
      if ( GXSoapError > 0 )
      {
         readOk = 1;
      }
      GXSoapError = oReader.Read();
   }
   // Example: the first two passes read known elements and the third meets an unknown one.
   // nOutParmCount is then 3, GXSoapError becomes -3, and the loop stops.
   nOutParmCount = (short)(nOutParmCount + 1);
   if ( readOk == 0 )
   {
      // Appends to the shared context's error text, naming the outer tag and quoting the raw XML
      // at the reader's current position.
      context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
      context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
      GXSoapError = (short)(nOutParmCount*-1);
   }
   }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with the state elements included.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the element tree under sName. If sName is blank after trailing spaces are removed,
      /// the name TWFApp.WFAppParm is used instead.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "TWFApp.WFAppParm";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that begins with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute on the outer element. The marker is then stripped, so [*:nosend]GXflow
         // becomes GXflow for the checks below.
         if ( (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0) )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted with length 4 and no decimals, then trimmed, so an index of 7 is
         // written as "7".
         oWriter.WriteElement("WFAppParmIndex", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_WFAppParm_Wfappparmindex), 4, 0)));
         // After each child element, an xmlns="GXflow" attribute is added only when the effective
         // namespace differs from GXflow. For example, with sNameSpace "Other" every child gets
         // one, and with "GXflow" none does.
         if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFAppParmName", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Wfappparmname));
         if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFAppParmType", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Wfappparmtype));
         if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFAppParmInOut", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Wfappparminout));
         if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The seven state elements are written only when sIncludeState is true, in the same order
         // readxml accepts them.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Mode));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_WFAppParm_Modified), 4, 0)));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_WFAppParm_Initialized), 4, 0)));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFAppParmIndex_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z), 4, 0)));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFAppParmName_Z", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFAppParmType_Z", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFAppParmInOut_Z", StringUtil.RTrim( gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z));
            if ( (StringUtil.StrCmp(sNameSpace, "GXflow")!=0) )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the four data properties first, then the seven state properties when includeState is
      /// true, matching the element order of writexml.
      /// </summary>
      public override void  ToJSON(bool includeState)
      {
         AddObjectProperty("WFAppParmIndex", gxTv_SdtTWFApp_WFAppParm_Wfappparmindex, false);

         AddObjectProperty("WFAppParmName", gxTv_SdtTWFApp_WFAppParm_Wfappparmname, false);

         AddObjectProperty("WFAppParmType", gxTv_SdtTWFApp_WFAppParm_Wfappparmtype, false);

         AddObjectProperty("WFAppParmInOut", gxTv_SdtTWFApp_WFAppParm_Wfappparminout, false);

         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFApp_WFAppParm_Mode, false);

            AddObjectProperty("Modified", gxTv_SdtTWFApp_WFAppParm_Modified, false);

            AddObjectProperty("Initialized", gxTv_SdtTWFApp_WFAppParm_Initialized, false);

            AddObjectProperty("WFAppParmIndex_Z", gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z, false);

            AddObjectProperty("WFAppParmName_Z", gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z, false);

            AddObjectProperty("WFAppParmType_Z", gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z, false);

            AddObjectProperty("WFAppParmInOut_Z", gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z, false);
         }
         return  ;
      }



	[  SoapElement( ElementName = "WFAppParmIndex" )]
	[  XmlElement( ElementName = "WFAppParmIndex"   )]
	public short gxTpr_Wfappparmindex
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparmindex ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparmindex = value;
			// Any change to a data property marks the row as modified.
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}
	}




	[  SoapElement( ElementName = "WFAppParmName" )]
	[  XmlElement( ElementName = "WFAppParmName"   )]
	public string gxTpr_Wfappparmname
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparmname ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparmname = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}
	}




	[  SoapElement( ElementName = "WFAppParmType" )]
	[  XmlElement( ElementName = "WFAppParmType"   )]
	public string gxTpr_Wfappparmtype
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparmtype ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparmtype = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}
	}




	[  SoapElement( ElementName = "WFAppParmInOut" )]
	[  XmlElement( ElementName = "WFAppParmInOut"   )]
	public string gxTpr_Wfappparminout
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparminout ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparminout = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}
	}




	[  SoapElement( ElementName = "Mode" )]
	[  XmlElement( ElementName = "Mode"   )]
	public string gxTpr_Mode
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Mode ;
		}

		set {
			// Unlike the data properties, setting Mode leaves Modified untouched.
			gxTv_SdtTWFApp_WFAppParm_Mode = value;
		}

	}
	#pragma warning disable 219
	/// <summary>
	/// Each SetNull method resets its field to empty or zero, and the matching IsNull method always
	/// returns false, so none of these fields is ever reported as null.
	/// </summary>
	public void gxTv_SdtTWFApp_WFAppParm_Mode_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Mode = "";
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Mode_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219



	[  SoapElement( ElementName = "Modified" )]
	[  XmlElement( ElementName = "Modified"   )]
	public short gxTpr_Modified
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Modified ;
		}

		set {
			// Assigned directly, which lets callers clear the flag by writing 0. FromXml copies it
			// before later setters set it back to 1.
			gxTv_SdtTWFApp_WFAppParm_Modified = value;
		}

	}
	#pragma warning disable 219
	public void gxTv_SdtTWFApp_WFAppParm_Modified_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Modified = 0;
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Modified_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219



	[  SoapElement( ElementName = "Initialized" )]
	[  XmlElement( ElementName = "Initialized"   )]
	public short gxTpr_Initialized
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Initialized ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Initialized = value;
			// Setting Initialized also sets Modified to 1.
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}

	}
	#pragma warning disable 219
	public void gxTv_SdtTWFApp_WFAppParm_Initialized_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Initialized = 0;
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Initialized_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219


	[  SoapElement( ElementName = "WFAppParmIndex_Z" )]
	[  XmlElement( ElementName = "WFAppParmIndex_Z"   )]
	public short gxTpr_Wfappparmindex_Z
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z ;
		}

		set {
			// The _Z properties are serialized only when state is included, and setting any of
			// them sets Modified to 1.
			gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}

	}
	#pragma warning disable 219
	public void gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z = 0;
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Wfappparmindex_Z_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219



	[  SoapElement( ElementName = "WFAppParmName_Z" )]
	[  XmlElement( ElementName = "WFAppParmName_Z"   )]
	public string gxTpr_Wfappparmname_Z
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}

	}
	#pragma warning disable 219
	public void gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z = "";
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219



	[  SoapElement( ElementName = "WFAppParmType_Z" )]
	[  XmlElement( ElementName = "WFAppParmType_Z"   )]
	public string gxTpr_Wfappparmtype_Z
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}

	}
	#pragma warning disable 219
	public void gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z = "";
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219



	[  SoapElement( ElementName = "WFAppParmInOut_Z" )]
	[  XmlElement( ElementName = "WFAppParmInOut_Z"   )]
	public string gxTpr_Wfappparminout_Z
	{
		get {
			return gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z ;
		}

		set {
			gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z = value;
			gxTv_SdtTWFApp_WFAppParm_Modified = 1;
		}

	}
	#pragma warning disable 219
	public void gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z_SetNull( )
	{
		gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z = "";
		return  ;
	}

	public bool gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z_IsNull( )
	{
		return false ;
	}
	#pragma warning restore 219





   /// <summary>
   /// Empties every string field, sTagName included. The numeric index, Modified, Initialized and
   /// index _Z fields keep their current values.
   /// </summary>
   public void initialize( )
   {

      gxTv_SdtTWFApp_WFAppParm_Wfappparmname = "";
      gxTv_SdtTWFApp_WFAppParm_Wfappparmtype = "";
      gxTv_SdtTWFApp_WFAppParm_Wfappparminout = "";
      gxTv_SdtTWFApp_WFAppParm_Mode = "";
      gxTv_SdtTWFApp_WFAppParm_Wfappparmname_Z = "";
      gxTv_SdtTWFApp_WFAppParm_Wfappparmtype_Z = "";
      gxTv_SdtTWFApp_WFAppParm_Wfappparminout_Z = "";
      sTagName = "";

   }
}
}
