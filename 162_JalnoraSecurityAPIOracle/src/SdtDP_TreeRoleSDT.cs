/*
 * Holds a role tree node (GUID, numeric Id, Name, Description and a nested list of child nodes of
 * the same type) and converts it to and from XML and JSON, plus a REST wrapper for data-contract
 * serialization. SdtDP_TreeRoleSDT keeps the values in protected fields and reads them back
 * through its gxTpr_ properties. Its XML works two ways: the XmlSerializer path in ToXml/FromXml,
 * and the hand-written readxml/writexml pair, which calls itself through the Children collection
 * for each nested level. SdtDP_TreeRoleSDT_RESTInterface wraps one instance, showing its values as
 * trimmed strings and its children as wrapped collections.
 */
namespace Jalnora.Security.API {
   using System;
   using System.Collections;
   using System.IO;
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using System.Web.Services.Protocols;
   using System.ServiceModel;
   using System.Xml;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   [XmlRoot(ElementName="DP_TreeRoleSDT")]
   [XmlInclude(typeof(SdtDP_TreeRoleSDT))]
   [XmlType(TypeName="DP_TreeRoleSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_TreeRoleSDT : GxUserType
   {
      /// <summary>
      /// Static, so one table is shared by every instance; it is created on first use by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Leaves context unset and sets the three strings to empty so XML output never carries null
      /// text; Id stays 0 and Children stays null.
      /// </summary>
      public SdtDP_TreeRoleSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtDP_TreeRoleSDT_Guid = "";

         gxTv_SdtDP_TreeRoleSDT_Name = "";

         gxTv_SdtDP_TreeRoleSDT_Description = "";

      }

      /// <summary>
      /// Stores the context before initialize so later lazy creation of Children can hand it to the
      /// new collection.
      /// </summary>
      public SdtDP_TreeRoleSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Both item types are listed so the serializer accepts child elements named either Child or
      /// DP_TreeRoleSDT; the latter are read as the empty subclass declared below.
      /// </summary>
      [XmlArray(ElementName="Children")]
      [XmlArrayItem(Type=typeof( SdtDP_TreeRoleSDT.gxTv_SdtDP_TreeRoleSDT_Children_SdtDP_TreeRoleSDT_80compatibility ), ElementName="DP_TreeRoleSDT", Namespace="jalnora.security", IsNullable=false)]
      [XmlArrayItem(Type=typeof( SdtDP_TreeRoleSDT ), ElementName="Child", Namespace="jalnora.security", IsNullable=false)]
      [SoapElement(ElementName="Children" )]
      public GxObjectCollection gxTpr_Children_GxObjectCollection
      {
         // Creates an empty collection on first read, so callers and the serializer never get null
         // here.
         get {
            if ( gxTv_SdtDP_TreeRoleSDT_Children == null )
            {
               gxTv_SdtDP_TreeRoleSDT_Children = new GxObjectCollection(context, "DP_TreeRoleSDT", "jalnora.security", "SdtDP_TreeRoleSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtDP_TreeRoleSDT_Children ;
         }
         set {
            if ( gxTv_SdtDP_TreeRoleSDT_Children == null )
            {
               gxTv_SdtDP_TreeRoleSDT_Children = new GxObjectCollection(context, "DP_TreeRoleSDT", "jalnora.security", "SdtDP_TreeRoleSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtDP_TreeRoleSDT_Children = value;
         }
      }

      [XmlIgnore()]
      [SoapIgnore()]
      public IGxCollection gxTpr_Children
      {
         // Same lazy creation as above; the cast-free IGxCollection form is what FromXml and the
         // REST wrapper use.
         get {
            if ( gxTv_SdtDP_TreeRoleSDT_Children == null )
            {
               gxTv_SdtDP_TreeRoleSDT_Children = new GxObjectCollection(context, "DP_TreeRoleSDT", "jalnora.security", "SdtDP_TreeRoleSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtDP_TreeRoleSDT_Children ;
         }
         set {
            gxTv_SdtDP_TreeRoleSDT_Children = value;
         }
      }

      /// <summary>
      /// After this, ToJSON and writexml omit the Children entry entirely until something reads
      /// gxTpr_Children again.
      /// </summary>
      public void gxTv_SdtDP_TreeRoleSDT_Children_SetNull( )
      {
         gxTv_SdtDP_TreeRoleSDT_Children = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly, so unlike the getters it never creates a collection.
      /// </summary>
      public bool gxTv_SdtDP_TreeRoleSDT_Children_IsNull( )
      {
         if ( gxTv_SdtDP_TreeRoleSDT_Children == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Looks up a JSON name in the shared table; a key that is not in the table yields null.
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
      /// Serializes the whole object with XmlSerializer into memory, then rewinds the stream and
      /// reads it back as a string; the empty prefix makes sNameSpace the default namespace, and
      /// includeHeader decides whether the XML declaration is written.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXml;
         XmlSerializer xmls = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer;
         XmlSerializerNamespaces xmlns;
         StreamReader sr;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(stream, settings);
         xmlns = new XmlSerializerNamespaces();
         xmlns.Add(String.Empty, sNameSpace);
         xmls.Serialize(writer, this, xmlns);
         stream.Seek(0, SeekOrigin.Begin);
         sr = new StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml ;
      }

      /// <summary>
      /// An empty or whitespace-only string returns at once and leaves every field as it was.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtDP_TreeRoleSDT deserialized;
         XmlSerializer xmls = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader sr = new StringReader(s);
         deserialized = (SdtDP_TreeRoleSDT)(xmls.Deserialize( sr)) ;
         sr.Close();
         // Copies the parsed values into this instance rather than replacing it, so references
         // held by callers stay valid; Children takes the parsed collection itself, not a copy of
         // its items.
         SdtDP_TreeRoleSDT obj = this;
         obj.gxTpr_Guid = deserialized.gxTpr_Guid;
         obj.gxTpr_Id = deserialized.gxTpr_Id;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         obj.gxTpr_Description = deserialized.gxTpr_Description;
         obj.gxTpr_Children = deserialized.gxTpr_Children;
         return  ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The four simple values are always written, even when empty; Children is added only when
      /// the field is non-null, so an unread or cleared collection does not appear.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("GUID", gxTv_SdtDP_TreeRoleSDT_Guid, false);


         AddObjectProperty("Id", gxTv_SdtDP_TreeRoleSDT_Id, false);


         AddObjectProperty("Name", gxTv_SdtDP_TreeRoleSDT_Name, false);


         AddObjectProperty("Description", gxTv_SdtDP_TreeRoleSDT_Description, false);


         if ( gxTv_SdtDP_TreeRoleSDT_Children != null )
         {
            AddObjectProperty("Children", gxTv_SdtDP_TreeRoleSDT_Children, false);
         }
         return  ;
      }

      [SoapElement(ElementName="GUID" )]
      [XmlElement(ElementName="GUID"   )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtDP_TreeRoleSDT_Guid ;
         }

         set {
            gxTv_SdtDP_TreeRoleSDT_Guid = (string)(value);
         }

      }

      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtDP_TreeRoleSDT_Id ;
         }

         set {
            gxTv_SdtDP_TreeRoleSDT_Id = (long)(value);
         }

      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDP_TreeRoleSDT_Name ;
         }

         set {
            gxTv_SdtDP_TreeRoleSDT_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="Description" )]
      [XmlElement(ElementName="Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtDP_TreeRoleSDT_Description ;
         }

         set {
            gxTv_SdtDP_TreeRoleSDT_Description = (string)(value);
         }

      }

      /// <summary>
      /// Resets the strings to empty, including sTagName, which readxml later uses to find the
      /// closing tag.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDP_TreeRoleSDT_Guid = "";
         gxTv_SdtDP_TreeRoleSDT_Name = "";
         gxTv_SdtDP_TreeRoleSDT_Description = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Returns a positive value on success; on failure it returns the negative count of loop
      /// passes and appends the text to context.sSOAPErrMsg.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         // The tag name is saved so the loop below can stop when it reaches this element's own end
         // tag.
         sTagName = oReader.Name;
         // A simple element has no content to read, so the method returns 1 and all fields keep
         // their values.
         if ( ! ( (0==oReader.IsSimple) ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Runs until the reader is back on a non-start node with the saved name, or a read
            // reports an error.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // The checks below run in order, and each match calls Read, so one pass can consume
               // several consecutive fields; readOk stays 0 only when the current node matched
               // none of them.
               readOk = (short)(0);
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtDP_TreeRoleSDT_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // Parsed with "." as decimal separator and cast to long, so any fraction is
                  // dropped.
                  gxTv_SdtDP_TreeRoleSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtDP_TreeRoleSDT_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
               {
                  gxTv_SdtDP_TreeRoleSDT_Description = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Children") )
               {
                  if ( gxTv_SdtDP_TreeRoleSDT_Children == null )
                  {
                     gxTv_SdtDP_TreeRoleSDT_Children = new GxObjectCollection(context, "DP_TreeRoleSDT", "jalnora.security", "SdtDP_TreeRoleSDT", "Jalnora.Security.API.Oracle");
                  }
                  // Nested nodes are read by the collection, which reads each Child element as
                  // another node of this type, so the whole subtree is filled here.
                  if ( ! ( (0==oReader.IsSimple) ) )
                  {
                     GXSoapError = (short)(gxTv_SdtDP_TreeRoleSDT_Children.readxmlcollection(oReader, "Children", "Child"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // For example, if the third pass meets an element that matches no name, the message
               // is recorded and GXSoapError becomes -3, which ends the loop and is returned.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = (string)(context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( ));
                  context.sSOAPErrMsg = (string)(context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML());
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
         return  ;
      }

      /// <summary>
      /// Empty or blank name and namespace fall back to the type's own element name and namespace.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         string sXMLNS = "";
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "DP_TreeRoleSDT";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character "[*:nosend]" marker means the parent already
         // declared it. The xmlns attribute is skipped and the marker is stripped, so
         // "[*:nosend]jalnora.security" compares equal to the type's own namespace below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Values are written right-trimmed, so trailing spaces are not kept in the output.
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtDP_TreeRoleSDT_Guid));
         // When the outer namespace differs from jalnora.security, each field is followed by an
         // explicit xmlns attribute for jalnora.security.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Id is formatted as 12 characters with no decimals, then trimmed; for example 42 becomes
         // "42".
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDP_TreeRoleSDT_Id), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtDP_TreeRoleSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtDP_TreeRoleSDT_Description));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         if ( gxTv_SdtDP_TreeRoleSDT_Children != null )
         {
            // When the namespaces match, the marker prefix tells each nested writexml call to skip
            // redeclaring xmlns, so only the outermost element carries it.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sXMLNS = "[*:nosend]jalnora.security";
            }
            else
            {
               sXMLNS = "jalnora.security";
            }
            gxTv_SdtDP_TreeRoleSDT_Children.writexmlcollection(oWriter, "Children", sXMLNS, "Child", sXMLNS);
         }
         oWriter.WriteEndElement();
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount hold per-call state for readxml and mean nothing between calls.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtDP_TreeRoleSDT_Id;
      protected string gxTv_SdtDP_TreeRoleSDT_Guid;
      protected string gxTv_SdtDP_TreeRoleSDT_Name;
      protected string gxTv_SdtDP_TreeRoleSDT_Description;
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtDP_TreeRoleSDT ))]
      protected IGxCollection gxTv_SdtDP_TreeRoleSDT_Children=null ;

      /// <summary>
      /// Adds nothing to its base; it only gives the DP_TreeRoleSDT item name above its own type.
      /// </summary>
      public class gxTv_SdtDP_TreeRoleSDT_Children_SdtDP_TreeRoleSDT_80compatibility : Jalnora.Security.API.SdtDP_TreeRoleSDT
      {
         public gxTv_SdtDP_TreeRoleSDT_Children_SdtDP_TreeRoleSDT_80compatibility( )
         {
         }
      }
   }

   /// <summary>
   /// Lets a data-contract serializer send one node as a JSON or XML object, keeping the wrapped
   /// instance in the base class Sdt.
   /// </summary>
   [DataContract(Name="DP_TreeRoleSDT", Namespace="jalnora.security")]
   public class SdtDP_TreeRoleSDT_RESTInterface : GxGenericCollectionItem<SdtDP_TreeRoleSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_TreeRoleSDT_RESTInterface( ) : base()
      {
      }

      public SdtDP_TreeRoleSDT_RESTInterface( SdtDP_TreeRoleSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="GUID" , Order=0 )]
      public  string gxTpr_Guid
      {
         get {
            // Getters return right-trimmed text, matching the trimming writexml applies.
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }

         set {
            sdt.gxTpr_Guid = (string)(value);
         }

      }

      [DataMember( Name="Id" , Order=1 )]
      public  string gxTpr_Id
      {
         get {
            // Sent as a string; Str pads to 12 characters and LTrim removes the padding, so 42 is
            // sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0) );
         }

         set {
            // Parsed with "." as separator; any fraction is dropped by the cast to long.
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Name" , Order=2 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember( Name="Description" , Order=3 )]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMember( Name="Children" , Order=4 )]
      public GxGenericCollection<SdtDP_TreeRoleSDT_RESTInterface> gxTpr_Children
      {
         get {
            // Returns a new wrapper on each read; the getter of the wrapped object creates the
            // child list if it is still null.
            return new GxGenericCollection<SdtDP_TreeRoleSDT_RESTInterface>(sdt.gxTpr_Children) ;
         }

         set {
            // Loads the incoming items into the wrapped object's child list, which the getter
            // first creates if needed.
            value.LoadCollection(sdt.gxTpr_Children);
         }

      }
      #endregion

      public SdtDP_TreeRoleSDT sdt
      {
         get {
            return (SdtDP_TreeRoleSDT)Sdt ;
         }

         set {
            Sdt = (GxUserType)value;
         }

      }

      /// <summary>
      /// A data-contract serializer does not run constructors, so this creates the wrapped node
      /// before any member setter needs it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDP_TreeRoleSDT() ;
         }
      }
   }
}
