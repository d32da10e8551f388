/*
 * Holds one grid row of six text values (Nodetype, Nodeicon, its alternate Nodeicon_GXI, Nodename,
 * Nodedescription and Menu) and moves them in and out of XML and JSON. The item class keeps the
 * values in protected fields behind gxTpr_ properties. ToXml and FromXml go through the .NET
 * XmlSerializer, which uses those properties' attributes, while readxml and writexml walk the
 * elements by hand through the GeneXus reader and writer. ToJSON adds each value as an object
 * property. The REST wrapper class holds an item, exposes right-trimmed copies of its values for
 * data contract serialization, and picks between the two icon values on read.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// The root and type names set here fix the element that ToXml writes and FromXml expects, so
   /// renaming them changes the XML exchanged on both sides.
   /// </summary>
   [XmlRoot(ElementName="GXquerySDQueriesIpad_Level_Detail_GridSdt.Item")]
   [XmlType(TypeName="GXquerySDQueriesIpad_Level_Detail_GridSdt.Item" , Namespace="http://tempuri.org/" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created lazily by JsonMap; nothing in this class adds entries
      /// to it.
      /// </summary>
      private static System.Collections.Hashtable mapper;

      /// <summary>
      /// Parameterless form used by XmlSerializer and by the REST wrapper's checkSdt; it does not
      /// assign context here, and initialize blanks every value.
      /// </summary>
      public SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Stores the caller's context, which the error path of readxml appends messages to, then
      /// blanks the fields the same way as the other constructor.
      /// </summary>
      public SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item(IGxContext context)
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Creates the shared table on first call; since nothing here fills it, the lookup yields
      /// null for any key.
      /// </summary>
      public override string JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }


      /// <summary>
      /// Serializes the whole object with XmlSerializer into a memory buffer, then rewinds the
      /// buffer and reads it back as a string. With includeHeader false the XML declaration is
      /// omitted, and binding the namespace to the empty prefix keeps the elements unprefixed.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string  sXMLSerialized;
         XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);

         // The rewind is needed because after writing the position sits at the end; ReadToEnd from
         // there would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXMLSerialized = sr.ReadToEnd();
         stream.Close();

         return sXMLSerialized;
      }

      /// <summary>
      /// Fills this instance from an XML string. Blank or whitespace-only input returns early and
      /// keeps the current values. Otherwise a temporary object is deserialized and its six
      /// properties are copied onto this instance, so anyone holding a reference to this object
      /// sees the new values. A null string throws at Trim.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item sDt;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "http://tempuri.org/");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);

         // Deserialize throws InvalidOperationException on malformed XML or an unexpected root,
         // and in that case no property is copied.
         sDt = (SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item)ser.Deserialize(stringReader);

         stringReader.Close();

         SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item obj;

         obj = this;

         obj.gxTpr_Nodetype = sDt.gxTpr_Nodetype;

         obj.gxTpr_Nodeicon = sDt.gxTpr_Nodeicon;

         obj.gxTpr_Nodeicon_gxi = sDt.gxTpr_Nodeicon_gxi;

         obj.gxTpr_Nodename = sDt.gxTpr_Nodename;

         obj.gxTpr_Nodedescription = sDt.gxTpr_Nodedescription;

         obj.gxTpr_Menu = sDt.gxTpr_Menu;

      }

      /// <summary>
      /// Reads the children of the current element with the GeneXus reader. It returns 1 on success
      /// or a negative pass count on failure. Each pass tries the six names in declared order and
      /// keeps going until it meets a node that carries the start tag's name and is not a start
      /// element, that is, the closing tag.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName          )
      {
         short isSuccess = 1;

         sTagName = oReader.Name ;
         // A self-closing element (IsSimple non-zero) has no children, so nothing is read, 1 is
         // returned and the fields keep their values.
         if ( oReader.IsSimple == 0 )
         {
            isSuccess = oReader.Read() ;
            nOutParmCount = 0 ;
            // NodeType 1 is an element start, so a nested element that happens to share the outer
            // tag's name does not end the loop; a failed Read, where isSuccess drops to zero or
            // below, also stops it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( isSuccess > 0 ) )
            {
               // This flag is reset on each pass and set only when some name matches. Each
               // following if tests the node the previous branch moved to, so children in declared
               // order, Nodetype through Menu, can all be consumed in a single pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Nodetype") )
               {
                  gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  // Advancing here is what lets the next if see the following element; a name that
                  // matches no branch leaves the reader where it is.
                  isSuccess = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Nodeicon") )
               {
                  gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Nodeicon_GXI") )
               {
                  gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Nodename") )
               {
                  gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Nodedescription") )
               {
                  gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Menu") )
               {
                  gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               // Counts passes to build the error code. For example, if the first child is an
               // unknown element, pass 1 matches nothing, the message is appended and isSuccess
               // becomes -1, which ends the loop and tells the caller on which pass reading
               // stopped.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  isSuccess = (short)(-nOutParmCount) ;
               }
            }
         }
         return isSuccess ;
      }

      /// <summary>
      /// Passes includeState as true; the four-argument form does the writing.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the element by hand. A blank name or namespace falls back to the type name and the
      /// fixed default namespace. A namespace starting with the 10-character marker "[*:nosend]"
      /// suppresses the xmlns attribute on the start element and has the marker removed, so
      /// "[*:nosend]urn:a" becomes "urn:a". Each value is right-trimmed, and after each child an
      /// xmlns attribute with the fixed namespace is written whenever the effective namespace
      /// differs from it.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace,
                                    bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "GXquerySDQueriesIpad_Level_Detail_GridSdt.Item";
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
            // Len minus 10 keeps everything after the marker. A namespace that is only the marker
            // becomes empty, which then differs from the fixed namespace and triggers the
            // per-child xmlns attributes.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Nodetype", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodeicon", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodeicon_GXI", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodename", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodedescription", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Menu", StringUtil.RTrim( gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds each value under its element name as stored, keeping any trailing spaces, unlike
      /// writexml, which right-trims them.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Nodetype", gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype, false);
         AddObjectProperty("Nodeicon", gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon, false);
         AddObjectProperty("Nodeicon_GXI", gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi, false);
         AddObjectProperty("Nodename", gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename, false);
         AddObjectProperty("Nodedescription", gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription, false);
         AddObjectProperty("Menu", gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu, false);
         return;
      }


      /// <summary>
      /// This is the property the XmlSerializer path binds to the Nodetype element; its setter
      /// stores the value unchanged, and the other five properties below follow the same pattern.
      /// </summary>
      [SoapElement(ElementName="Nodetype" )]
      [XmlElement(ElementName="Nodetype"   )]
      public string gxTpr_Nodetype
      {
         get {
            return gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype ;
         }

         set {
            gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype = (string)(value);
         }

      }

      /// <summary>
      /// Values have no separate null state: clearing stores an empty string, and the matching
      /// IsNull always returns false, so callers must test for emptiness instead.
      /// </summary>
      public void gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype_SetNull( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Nodeicon" )]
      [XmlElement(ElementName="Nodeicon"   )]
      public string gxTpr_Nodeicon
      {
         get {
            return gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon ;
         }

         set {
            gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_SetNull( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Alternate icon value; the REST wrapper's Nodeicon getter returns it when Nodeicon itself
      /// is blank.
      /// </summary>
      [SoapElement(ElementName="Nodeicon_GXI" )]
      [XmlElement(ElementName="Nodeicon_GXI"   )]
      public string gxTpr_Nodeicon_gxi
      {
         get {
            return gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi ;
         }

         set {
            gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi_SetNull( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Nodename" )]
      [XmlElement(ElementName="Nodename"   )]
      public string gxTpr_Nodename
      {
         get {
            return gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename ;
         }

         set {
            gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename_SetNull( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Nodedescription" )]
      [XmlElement(ElementName="Nodedescription"   )]
      public string gxTpr_Nodedescription
      {
         get {
            return gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription ;
         }

         set {
            gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription_SetNull( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Menu" )]
      [XmlElement(ElementName="Menu"   )]
      public string gxTpr_Menu
      {
         get {
            return gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu ;
         }

         set {
            gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu_SetNull( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Sets every value to an empty string so none is null. Both constructors call it, so an
      /// object built by XmlSerializer in FromXml keeps blanks for any element absent from the
      /// input.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype = "";
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon = "";
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi = "";
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename = "";
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription = "";
         gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Working state of readxml: readOk marks a match in the current pass, nOutParmCount numbers
      /// passes for the negative error code, and sTagName below holds the start tag whose closing
      /// node ends the loop.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodetype ;
      protected string gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon ;
      protected string gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodename ;
      protected string gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodedescription ;
      protected string gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Menu ;
      protected string sTagName;
      protected string gxTv_SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_Nodeicon_gxi ;
      protected System.Reflection.Assembly constructorCallingAssembly;
   }

   /// <summary>
   /// Wraps an item for data contract serialization; the wrapped object lives in the base class's
   /// Sdt and is reached through the typed sdt property. Getters return right-trimmed values while
   /// setters store what they receive, so a value set as "abc  " reads back as "abc".
   /// </summary>
   [DataContractAttribute(Name="GXquerySDQueriesIpad_Level_Detail_GridSdt.Item", Namespace="http://tempuri.org/")]
   public class SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_RESTInterface : GxGenericCollectionItem<SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_RESTInterface( ) : base()
      {
      }

      public SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item_RESTInterface( SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item psdt ) : base(psdt)
      {
      }

      #region Rest Interface

      [DataMember( Name="Nodetype" , Order=0 )]
      public  string gxTpr_Nodetype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Nodetype) ;
         }

         set {
            sdt.gxTpr_Nodetype = (string)(value);
         }

      }

      /// <summary>
      /// When Nodeicon is non-blank, the getter returns PathUtil's relative form of it; otherwise
      /// it returns the trimmed Nodeicon_GXI value. For example, Nodeicon "" with Nodeicon_GXI
      /// "pic.png  " yields "pic.png". The setter writes only Nodeicon and leaves the alternate
      /// untouched.
      /// </summary>
      [DataMember( Name="Nodeicon" , Order=1 )]
      [GxUpload()]
      public  string gxTpr_Nodeicon
      {
         get {
            return (!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Nodeicon))) ? PathUtil.RelativePath( sdt.gxTpr_Nodeicon) : StringUtil.RTrim( sdt.gxTpr_Nodeicon_gxi) ;
         }

         set {
            sdt.gxTpr_Nodeicon = (string)(value);
         }

      }

      [DataMember( Name="Nodename" , Order=3 )]
      public  string gxTpr_Nodename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Nodename) ;
         }

         set {
            sdt.gxTpr_Nodename = (string)(value);
         }

      }

      [DataMember( Name="Nodedescription" , Order=4 )]
      public  string gxTpr_Nodedescription
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Nodedescription) ;
         }

         set {
            sdt.gxTpr_Nodedescription = (string)(value);
         }

      }

      [DataMember( Name="Menu" , Order=5 )]
      public  string gxTpr_Menu
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Menu) ;
         }

         set {
            sdt.gxTpr_Menu = (string)(value);
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the base Sdt; the cast requires the stored object to be an item of this
      /// type.
      /// </summary>
      public SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item sdt
      {
         get {
            return (SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// The data contract serializer sets members without running constructors, and this runs
      /// before it does so. Creating an empty item here gives the setters above an object to write
      /// into instead of a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDQueriesIpad_Level_Detail_GridSdt_Item() ;
         }
      }
   }
}
