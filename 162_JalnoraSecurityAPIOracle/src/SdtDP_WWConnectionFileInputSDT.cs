/*
 * Holds the input for a connection-file operation and converts it to and from XML and JSON: a
 * numeric Mode, an admin user name and password, a list of target directory paths and a list of
 * Filter records. ToXml and FromXml go through XmlSerializer, which uses the XmlArray-tagged
 * collection properties. readxml and writexml walk elements by hand with the GeneXus reader and
 * writer, and ToJSON feeds AddObjectProperty. Both collections start null and are created on
 * demand by their getters. A null collection is left out of writexml and ToJSON output, while an
 * empty one is written. readxml keeps its loop state in instance fields, so all calls on one
 * instance share it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using System.IO;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
/// <summary>
/// Root element and type name are both DP_WWConnectionFileInputSDT in namespace jalnora.security.
/// XmlInclude registers the Filter type so XmlSerializer can handle the Filters items.
/// </summary>
[XmlRoot(ElementName="DP_WWConnectionFileInputSDT")]
[XmlType(TypeName="DP_WWConnectionFileInputSDT" , Namespace="jalnora.security" )]
[XmlSerializerFormat]
[XmlInclude(typeof(SdtDP_WWConnectionFileInputSDT_Filter))]
[Serializable]
 public class SdtDP_WWConnectionFileInputSDT : GxUserType
{
   /// <summary>
   /// Lookup used by JsonMap. It is created empty on first use and this class adds no entries, so
   /// JsonMap returns null for every name.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Parameterless constructor used by XmlSerializer, which is how FromXml builds its temporary
   /// instance. It only sets the two strings to empty and leaves the context unset.
   /// </summary>
   public SdtDP_WWConnectionFileInputSDT( )
   {
      /* Constructor for serialization */
      gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername = "";

      gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass = "";

   }

   /// <summary>
   /// Stores the context, which readxml appends error text to and the Filters collection is built
   /// with, then resets the fields through initialize.
   /// </summary>
   public SdtDP_WWConnectionFileInputSDT( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value];
   }

   /// <summary>
   /// Serializes through XmlSerializer into a memory stream and reads it back as a string. The
   /// empty prefix is mapped to sNameSpace, so elements carry a default xmlns instead of a prefix.
   /// The XML declaration is written only when includeHeader is true.
   /// </summary>
   public override String ToXml( bool includeHeader ,
                                 bool includeState ,
                                 String name ,
                                 String sNameSpace )
   {
      String xml;
      XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);


      MemoryStream memoryStream = new MemoryStream();
      XmlWriter writer ;
      XmlWriterSettings settings = new XmlWriterSettings ();

      settings.OmitXmlDeclaration = ! includeHeader ;
      writer = XmlWriter.Create(memoryStream, settings);

      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add("",sNameSpace);

      ser.Serialize(writer, this, ns);
      // Rewind first; otherwise ReadToEnd would start at the end of the written data and return
      // nothing.
      memoryStream.Seek(0, SeekOrigin.Begin);
      StreamReader reader = new StreamReader(memoryStream) ;
      xml = reader.ReadToEnd() ;
      memoryStream.Close() ;
      return xml ;
   }

   /// <summary>
   /// Deserializes a separate instance and copies its five properties into this one. A blank or
   /// whitespace-only string returns at once and leaves the object unchanged.
   /// </summary>
   public override void FromXml( string s ,
                                 string name )
   {
      if ( s.Trim().Length == 0 ) return ;

      SdtDP_WWConnectionFileInputSDT sdt;
      XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
      StringReader reader = new StringReader(s);
      sdt = (SdtDP_WWConnectionFileInputSDT)ser.Deserialize(reader);
      reader.Close();
      // The collection reads below go through getters that create the list when it is null. After
      // this copy both collections are therefore non-null, possibly empty, and are the same
      // objects held by sdt; writexml and ToJSON will then emit them.
      this.gxTpr_Mode = sdt.gxTpr_Mode;
      this.gxTpr_Adminusername = sdt.gxTpr_Adminusername;
      this.gxTpr_Adminuserpass = sdt.gxTpr_Adminuserpass;
      this.gxTpr_Targetdirectories = sdt.gxTpr_Targetdirectories;
      this.gxTpr_Filters = sdt.gxTpr_Filters;

   }

   /// <summary>
   /// Reads the element at the reader's position, matching each child by local name. It returns a
   /// positive count when the closing tag is reached. On the first unrecognised child it returns
   /// minus the number of passes so far, e.g. an unknown element on the third pass gives -3. A Read
   /// result of 0 or less also ends the loop with that value.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                  string sName )
   {
      short incount = 1;
      // The opening tag's name is remembered so the loop can stop at its matching closing tag.
      sTagName = oReader.Name;
      // A self-closing element has no children, so 1 is returned and every field keeps its current
      // value.
      if ( oReader.IsSimple == 0 )
      {
         incount = (short)(oReader.Read()) ;
         nOutParmCount = (short)(0) ;
         // NodeType 1 is an element start, so a nested element with the same name as the enclosing
         // tag does not end the loop; only its closing tag does.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( incount > 0 ) )
         {
            readOk = (short)(0) ;
            // These are separate ifs, not else-ifs. After one match advances the reader, the next
            // check sees the following element, so several children in this order can be consumed
            // in one pass.
            if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
            {
               // Parsed with '.' as the decimal separator and cast to short, e.g. "3" gives 3.
               gxTv_SdtDP_WWConnectionFileInputSDT_Mode = (short)(NumberUtil.Val( oReader.Value, "."));
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "AdminUserName") )
            {
               gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername = oReader.Value;
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "AdminUserPass") )
            {
               gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass = oReader.Value;
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            // The list is created even when the element is self-closing, so an empty
            // TargetDirectories element leaves an empty list rather than null. Items are read from
            // DirPath children.
            if ( StringUtil.StrCmp2( oReader.LocalName, "TargetDirectories") )
            {
               if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories == null )
               {
                  gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = new GxSimpleCollection();
               }
               if ( oReader.IsSimple == 0 )
               {
                  incount = gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories.readxmlcollection(oReader, "TargetDirectories", "DirPath");
               }
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Filters") )
            {
               if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters == null )
               {
                  gxTv_SdtDP_WWConnectionFileInputSDT_Filters = new GxObjectCollection( context, "DP_WWConnectionFileInputSDT.Filter", "jalnora.security", "SdtDP_WWConnectionFileInputSDT_Filter", "Jalnora.Security.API.Oracle");
               }
               if ( oReader.IsSimple == 0 )
               {
                  incount = gxTv_SdtDP_WWConnectionFileInputSDT_Filters.readxmlcollection(oReader, "Filters", "Filter");
               }
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            nOutParmCount = (short)(nOutParmCount+1);
            // Nothing matched on this pass, so the child is unknown. Its raw XML goes into the
            // error text, and the result is forced negative, which also ends the loop.
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg += "Error reading "+sTagName+StringUtil.NewLine() ;
               context.sSOAPErrMsg += "Message: "+oReader.ReadRawXML() ;
               incount = (short)(nOutParmCount*-1) ;
            }
         }
      }
      return incount ;
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace )
   {
      writexml(oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// A blank sName falls back to the type name. Mode is formatted as a whole number of up to 4
   /// characters and trimmed, e.g. 12 becomes "12". The strings are right-trimmed.
   /// </summary>
   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace ,
                                  bool sIncludeState )
   {
      string sNameSpace1;
      if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "DP_WWConnectionFileInputSDT";
      }
      // Unlike the error type, a blank namespace defaults to "jalnora.security" here.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
      {
         sNameSpace = "jalnora.security";
      }
      oWriter.WriteStartElement(sName);
      // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
      // attribute and is stripped, e.g. "[*:nosend]jalnora.security" becomes "jalnora.security".
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      oWriter.WriteElement("Mode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDP_WWConnectionFileInputSDT_Mode), 4, 0)));
      // Children get their own xmlns only when the enclosing namespace differs from
      // "jalnora.security".
      if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("AdminUserName", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername));
      if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("AdminUserPass", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass));
      if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      // A null collection is left out entirely. When this element is already in jalnora.security,
      // the collection gets the marker so it does not declare the same namespace again.
      if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories != null )
      {
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
            sNameSpace1 = "[*:nosend]jalnora.security";
         }
         else
         {
            sNameSpace1 = "jalnora.security";
         }
         gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories.writexmlcollection(oWriter, "TargetDirectories", sNameSpace1, "DirPath", sNameSpace1);
      }
      if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters != null )
      {
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
            sNameSpace1 = "[*:nosend]jalnora.security";
         }
         else
         {
            sNameSpace1 = "jalnora.security";
         }
         gxTv_SdtDP_WWConnectionFileInputSDT_Filters.writexmlcollection(oWriter, "Filters", sNameSpace1, "Filter", sNameSpace1);
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// Adds each field as a JSON property. Null collections are skipped, so a null list and an empty
   /// list produce different JSON.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("Mode", gxTv_SdtDP_WWConnectionFileInputSDT_Mode, false);

      AddObjectProperty("AdminUserName", gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername, false);

      AddObjectProperty("AdminUserPass", gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass, false);

      if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories != null )
      {
         AddObjectProperty("TargetDirectories", gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories, false);
      }
      if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters != null )
      {
         AddObjectProperty("Filters", gxTv_SdtDP_WWConnectionFileInputSDT_Filters, false);
      }
      return  ;
   }

	#region Properties

   [SoapElement(ElementName="Mode" )]
   [XmlElement(ElementName="Mode"   )]
   public short gxTpr_Mode
   {
      get {
         return gxTv_SdtDP_WWConnectionFileInputSDT_Mode ;
      }

      set {
         gxTv_SdtDP_WWConnectionFileInputSDT_Mode = (short)(value);
      }

   }

   [SoapElement(ElementName="AdminUserName" )]
   [XmlElement(ElementName="AdminUserName"   )]
   public string gxTpr_Adminusername
   {
      get {
         return gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername ;
      }

      set {
         gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername = (string)(value);
      }

   }

   [SoapElement(ElementName="AdminUserPass" )]
   [XmlElement(ElementName="AdminUserPass"   )]
   public string gxTpr_Adminuserpass
   {
      get {
         return gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass ;
      }

      set {
         gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass = (string)(value);
      }

   }

   /// <summary>
   /// XmlSerializer view of TargetDirectories, written as a TargetDirectories element holding one
   /// DirPath element per string. The getter creates an empty collection when none exists.
   /// </summary>
   [SoapElement(ElementName="TargetDirectories" )]
   [XmlArray(ElementName="TargetDirectories"  )]
   [XmlArrayItemAttribute(Type= typeof( string ), ElementName="DirPath" , IsNullable=false)]
   public GxSimpleCollection gxTpr_Targetdirectories_GxSimpleCollection
   {
      get {
         if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories == null )
         {
            gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = new GxSimpleCollection();
         }
         return (GxSimpleCollection)(gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories);
      }

      set {
         if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories == null )
         {
            gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = new GxSimpleCollection();
         }
         gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = (GxSimpleCollection)(value);
      }
   }

   /// <summary>
   /// Untyped view used by readxml and FromXml, hidden from both serializers so the list appears
   /// only once. Its getter also creates the collection on demand, while its setter accepts null.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public IGxCollection gxTpr_Targetdirectories
   {
      get {
         if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories == null )
         {
            gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = new GxSimpleCollection();
         }
         return gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories;
      }

      set {
         gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = value;
      }
   }

   /// <summary>
   /// Putting the list back to null makes writexml and ToJSON omit it again. IsNull reports this
   /// state without the on-demand creation the getters do.
   /// </summary>
   public void gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories_SetNull()
   {
      gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories = null;
      return  ;
   }

   public bool gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories_IsNull( )
   {
      if ( gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Items may be named either Filter or DP_WWConnectionFileInputSDT.Filter. The second name is
   /// mapped to the empty subclass below so XmlSerializer has a distinct type for each element
   /// name.
   /// </summary>
   [SoapElement(ElementName="Filters" )]
   [XmlArray(ElementName="Filters"  )]
   [XmlArrayItemAttribute(Type= typeof( SdtDP_WWConnectionFileInputSDT_Filter ), ElementName="Filter" , IsNullable=false)]
   [XmlArrayItemAttribute(Type= typeof( gxTv_SdtDP_WWConnectionFileInputSDT_Filters_SdtDP_WWConnectionFileInputSDT_Filter_80compatibility ), ElementName="DP_WWConnectionFileInputSDT.Filter" , IsNullable=false)]
   public GxObjectCollection gxTpr_Filters_GxObjectCollection
   {
      get {
         if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters == null )
         {
            gxTv_SdtDP_WWConnectionFileInputSDT_Filters = new GxObjectCollection( context, "DP_WWConnectionFileInputSDT.Filter", "jalnora.security", "SdtDP_WWConnectionFileInputSDT_Filter", "Jalnora.Security.API.Oracle");
         }
         return (GxObjectCollection)(gxTv_SdtDP_WWConnectionFileInputSDT_Filters) ;
      }

      set {
         if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters == null )
         {
            gxTv_SdtDP_WWConnectionFileInputSDT_Filters = new GxObjectCollection( context, "DP_WWConnectionFileInputSDT.Filter", "jalnora.security", "SdtDP_WWConnectionFileInputSDT_Filter", "Jalnora.Security.API.Oracle");
         }
         gxTv_SdtDP_WWConnectionFileInputSDT_Filters = (GxObjectCollection)(value);
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   public IGxCollection gxTpr_Filters
   {
      get {
         if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters == null )
         {
            gxTv_SdtDP_WWConnectionFileInputSDT_Filters = new GxObjectCollection( context, "DP_WWConnectionFileInputSDT.Filter", "jalnora.security", "SdtDP_WWConnectionFileInputSDT_Filter", "Jalnora.Security.API.Oracle");
         }
         return gxTv_SdtDP_WWConnectionFileInputSDT_Filters;
      }

      set {
         gxTv_SdtDP_WWConnectionFileInputSDT_Filters = value;
      }
   }

   public void gxTv_SdtDP_WWConnectionFileInputSDT_Filters_SetNull()
   {
      gxTv_SdtDP_WWConnectionFileInputSDT_Filters = null;
      return  ;
   }

   public bool gxTv_SdtDP_WWConnectionFileInputSDT_Filters_IsNull( )
   {
      if ( gxTv_SdtDP_WWConnectionFileInputSDT_Filters == null )
      {
         return true ;
      }
      return false ;
   }

	#endregion
   /// <summary>
   /// Empty subclass that gives XmlSerializer a separate type for the alternate Filter item name.
   /// </summary>
   public class gxTv_SdtDP_WWConnectionFileInputSDT_Filters_SdtDP_WWConnectionFileInputSDT_Filter_80compatibility:SdtDP_WWConnectionFileInputSDT_Filter {}

   /// <summary>
   /// Resets the strings to empty. Mode stays 0 and both collections stay null.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername = "";
      gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass = "";
      sTagName = "";
      return  ;
   }

   #region Declaration

   protected short gxTv_SdtDP_WWConnectionFileInputSDT_Mode ;
   /// <summary>
   /// Scratch state of readxml: readOk marks whether the current pass matched, nOutParmCount counts
   /// passes, and sTagName holds the enclosing element's name.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected string gxTv_SdtDP_WWConnectionFileInputSDT_Adminuserpass ;
   protected string sTagName;
   protected string gxTv_SdtDP_WWConnectionFileInputSDT_Adminusername ;
   [ObjectCollection(ItemType=typeof( string ))]
   protected IGxCollection gxTv_SdtDP_WWConnectionFileInputSDT_Targetdirectories=null ;
   [ObjectCollection(ItemType=typeof( SdtDP_WWConnectionFileInputSDT_Filter ))]
   protected IGxCollection gxTv_SdtDP_WWConnectionFileInputSDT_Filters=null ;
   #endregion
}
}
