/*
 * Holds the six string values of one grid item (node type, icon, icon GXI, name, description,
 * menu) and moves them between XML, JSON and a REST data contract. There are two XML paths. ToXml
 * and FromXml go through the .NET XmlSerializer and the XmlElement-tagged gxTpr_ properties, while
 * readxml and writexml stream element by element through the GeneXus reader and writer. ToJSON
 * pushes the same six values into the base JSON object. The REST wrapper class holds an item in
 * its base Sdt property and forwards its properties to it, trimming trailing blanks on read.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace Jalnora.GXquery.SD
{
   [XmlRoot(ElementName="GXquerySDQueries_Level_Detail_GridTabletSdt.Item")]
   [XmlType(TypeName="GXquerySDQueries_Level_Detail_GridTabletSdt.Item" , Namespace="http://tempuri.org/" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item : GxUserType
   {
      /// <summary>
      /// Private and static, so it is shared by every instance. Only JsonMap touches it, and it
      /// never adds entries, so every lookup finds nothing.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Per-pass flag in readxml: 1 when the pass matched one of the six element names. A pass
      /// that leaves it at 0 is treated as an error.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts readxml loop passes. On an unmatched element it becomes the negative return code.
      /// </summary>
      protected short nOutParmCount;
      protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype ;
      protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename ;
      protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription ;
      protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu ;
      /// <summary>
      /// Name of the element readxml started on. The loop uses it to recognise the closing tag, and
      /// it appears in the error message.
      /// </summary>
      protected string sTagName;
      /// <summary>
      /// Second icon value. The REST Nodeicon getter falls back to it when Nodeicon is blank.
      /// </summary>
      protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi ;
      protected string gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon ;
      /// <summary>
      /// Both constructors fill this with the assembly whose code invoked the constructor.
      /// </summary>
      protected System.Reflection.Assembly constructorCallingAssembly ;
      public SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item( )
      {
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item( IGxContext context )
      {
         // This is the context whose sSOAPErrMsg readxml appends to when it meets an element it
         // does not know.
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Creates the map on first use, then looks the key up. Hashtable returns null for a missing
      /// key, so the result here is always null. A null key throws ArgumentNullException.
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
      /// Serializes this object with XmlSerializer into memory and returns the text. Only
      /// includeHeader and sNameSpace affect the output: the XML declaration is omitted when
      /// includeHeader is false, and sNameSpace becomes the default namespace with an empty prefix.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string sXMLStr = "";
         XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace ) ;
         System.IO.MemoryStream memoryStream = new MemoryStream();
         System.IO.MemoryStream intoStream = memoryStream ;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(intoStream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( "" , sNameSpace ) ;
         xmlSerializer.Serialize( writer ,  this, ns );
         // Rewinds to the start. Writing left the position at the end, so without this ReadToEnd
         // would return an empty string.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader( memoryStream );
         sXMLStr = streamReader.ReadToEnd() ;
         memoryStream.Close() ;
         return sXMLStr ;
      }

      /// <summary>
      /// Blank or whitespace-only input returns and leaves every field as it was. A null s throws
      /// on Trim. Otherwise the XML must have the XmlRoot element name in the tempuri namespace, or
      /// Deserialize throws.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 ) return;
         SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item sDt;
         XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "http://tempuri.org/");
         System.IO.StringReader memoryStream = new System.IO.StringReader( s );
         // XmlSerializer builds the new instance through the public parameterless constructor, so
         // any element missing from the input stays "" from initialize rather than null.
         sDt = (SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item)( xmlSerializer.Deserialize(memoryStream) );
         memoryStream.Close() ;
         SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item obj ;
         // Copies field by field onto this instance, so existing references to it see the loaded
         // values.
         obj = this ;
         obj.gxTpr_Nodetype = sDt.gxTpr_Nodetype ;
         obj.gxTpr_Nodeicon = sDt.gxTpr_Nodeicon ;
         obj.gxTpr_Nodeicon_gxi = sDt.gxTpr_Nodeicon_gxi ;
         obj.gxTpr_Nodename = sDt.gxTpr_Nodename ;
         obj.gxTpr_Nodedescription = sDt.gxTpr_Nodedescription ;
         obj.gxTpr_Menu = sDt.gxTpr_Menu ;
         return  ;
      }

      /// <summary>
      /// Pull-style reader. Count starts at 1, and when IsSimple is nonzero, 1 is returned without
      /// reading. Otherwise the loop runs while the reader's name differs from sTagName or its
      /// NodeType is 1, and only while Count stays positive. Each pass tests the six names in a
      /// fixed order, stores the value of each match and advances, so consecutive elements in that
      /// order can all be consumed in one pass. A pass that matches nothing ends the loop with
      /// Count = -(passes so far). For example, an unknown element seen on the third pass returns
      /// -3 and adds "Error reading " plus the tag to sSOAPErrMsg.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short Count;
         Count = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            // Moves onto the first child. This read's result governs whether the loop starts at
            // all.
            Count = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( Count > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Nodetype") )
               {
                  gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype = (string)oReader.Value;
                  // Count here still holds the result of the previous Read. A match counts as read
                  // only if that earlier read succeeded.
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Nodeicon") )
               {
                  gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon = (string)oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Nodeicon_GXI") )
               {
                  gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi = (string)oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Nodename") )
               {
                  gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename = (string)oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Nodedescription") )
               {
                  gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription = (string)oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Menu") )
               {
                  gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu = (string)oReader.Value;
                  if ( Count > 0 )
                  {
                     readOk = 1;
                  }
                  Count = oReader.Read();
               }
               // Counted on every pass, matched or not, so the error code equals the pass on which
               // the failure happened.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  // A negative Count fails the loop's Count > 0 test, so reading stops at the
                  // first unrecognised element.
                  Count = (short)((-1*nOutParmCount));
               }
            }
         }
         return Count ;
      }

      /// <summary>
      /// Same as the four-argument overload with sIncludeState set to true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Blank sName or sNameSpace fall back to the type's element name and tempuri. A namespace
      /// starting with "[*:nosend]" suppresses the root xmlns attribute and has that 10-character
      /// prefix removed; for example "[*:nosend]urn:a" becomes "urn:a". Each child is written with
      /// trailing blanks trimmed, in the same order readxml tests for them. Whenever the effective
      /// namespace is not tempuri, an xmlns attribute for tempuri follows each child element.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace, bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquerySDQueries_Level_Detail_GridTabletSdt.Item";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "http://tempuri.org/";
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
         oWriter.WriteElement("Nodetype", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodeicon", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodeicon_GXI", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodename", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Nodedescription", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Menu", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Property names match the XML element names, so JSON and XML use the same keys. Values go
      /// in as stored, without trimming.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Nodetype", gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype, false);
         AddObjectProperty("Nodeicon", gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon, false);
         AddObjectProperty("Nodeicon_GXI", gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi, false);
         AddObjectProperty("Nodename", gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename, false);
         AddObjectProperty("Nodedescription", gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription, false);
         AddObjectProperty("Menu", gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu, false);
         return  ;
      }

      /// <summary>
      /// XmlSerializer reads and writes this property under the Nodetype element in ToXml and
      /// FromXml. The setter stores the value unchanged, null included.
      /// </summary>
      [SoapElement(ElementName="Nodetype" )]
      [XmlElement(ElementName="Nodetype"   )]
      public string gxTpr_Nodetype
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype = (string)(value);
         }

      }

      /// <summary>
      /// "Null" is represented by the empty string, which is also the value initialize gives.
      /// </summary>
      public void gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype = "";
         return  ;
      }

      /// <summary>
      /// Always false, so a field reset by SetNull cannot be told apart from one set to "".
      /// </summary>
      public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// XmlSerializer maps the Nodeicon element here. The REST getter adds relative-path handling
      /// on top of this raw value.
      /// </summary>
      [SoapElement(ElementName="Nodeicon" )]
      [XmlElement(ElementName="Nodeicon"  )]
      public string gxTpr_Nodeicon
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Element name Nodeicon_GXI, with those capitals, is used by every XML and JSON path. The
      /// REST contract has no member of its own for it.
      /// </summary>
      [SoapElement(ElementName="Nodeicon_GXI" )]
      [XmlElement(ElementName="Nodeicon_GXI"   )]
      public string gxTpr_Nodeicon_gxi
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Plain pass-through for the Nodename element.
      /// </summary>
      [SoapElement(ElementName="Nodename" )]
      [XmlElement(ElementName="Nodename"  )]
      public string gxTpr_Nodename
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Plain pass-through for the Nodedescription element.
      /// </summary>
      [SoapElement(ElementName="Nodedescription" )]
      [XmlElement(ElementName="Nodedescription"   )]
      public string gxTpr_Nodedescription
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Plain pass-through for the Menu element.
      /// </summary>
      [SoapElement(ElementName="Menu" )]
      [XmlElement(ElementName="Menu"  )]
      public string gxTpr_Menu
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Both constructors call this, so a new item starts with all six values and sTagName set to
      /// "" rather than null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodetype = "";
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon = "";
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodeicon_gxi = "";
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodename = "";
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Nodedescription = "";
         gxTv_SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_Menu = "";
         sTagName = "";
         return  ;
      }

   }

   /// <summary>
   /// DataContract view over one item, used for REST. Each member forwards to the wrapped item
   /// through sdt. No member uses Order 2, and Nodeicon_GXI is reachable only through the Nodeicon
   /// getter's fallback.
   /// </summary>
   [DataContract(Name = @"GXquerySDQueries_Level_Detail_GridTabletSdt.Item", Namespace = "http://tempuri.org/")]
   public class SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface : GxGenericCollectionItem<SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps the given item itself. Setters on this wrapper change that same instance.
      /// </summary>
      public SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface( SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Trailing blanks are trimmed on read only; the setter stores the value as given.
      /// </summary>
      [DataMember( Name = "Nodetype" , Order = 0 )]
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
      /// Reads Nodeicon passed through PathUtil.RelativePath when it is non-blank, and otherwise
      /// falls back to the trimmed Nodeicon_gxi. For example, Nodeicon "" with Nodeicon_gxi "img "
      /// gives "img". The setter writes only Nodeicon and leaves Nodeicon_gxi untouched.
      /// </summary>
      [DataMember( Name = "Nodeicon" , Order = 1 )]
      [GxUpload()]
      public  string gxTpr_Nodeicon
      {
         get {
            return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Nodeicon)) ? PathUtil.RelativePath( sdt.gxTpr_Nodeicon) : StringUtil.RTrim( sdt.gxTpr_Nodeicon_gxi)) ;
         }

         set {
            sdt.gxTpr_Nodeicon = (string)(value);
         }

      }

      [DataMember( Name = "Nodename" , Order = 3 )]
      public  string gxTpr_Nodename
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Nodename) ;
         }

         set {
            sdt.gxTpr_Nodename = (string)(value);
         }

      }

      [DataMember( Name = "Nodedescription" , Order = 4 )]
      public  string gxTpr_Nodedescription
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Nodedescription) ;
         }

         set {
            sdt.gxTpr_Nodedescription = (string)(value);
         }

      }

      [DataMember( Name = "Menu" , Order = 5 )]
      public  string gxTpr_Menu
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Menu) ;
         }

         set {
            sdt.gxTpr_Menu = (string)(value);
         }

      }

      /// <summary>
      /// Typed access to the item kept in the base Sdt property. Every forwarding property above
      /// goes through it.
      /// </summary>
      public SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item sdt
      {
         get {
            return (SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this step the member setters
      /// would find sdt null. The fresh item it creates starts with empty fields.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item() ;
         }
      }

   }

}
