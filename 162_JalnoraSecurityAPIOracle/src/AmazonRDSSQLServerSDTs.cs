/*
 * Holds a connection description (six text fields plus a list of id/value properties) and converts
 * it to and from XML and JSON. SdtConnection owns a collection of SdtConnection_Property items.
 * Its XML reader and writer handle the six scalar children themselves and pass the Properties
 * element to the collection's readxmlcollection and writexmlcollection. ToXml and FromXml go
 * through the .NET XmlSerializer and rely on the property attributes. readxml and writexml instead
 * walk a GeneXus reader or writer one element at a time. The two RESTInterface classes wrap an
 * instance for DataContract JSON and forward each member to the wrapped object.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Serializable connection record. The XmlInclude tells the XmlSerializer used by ToXml and
   /// FromXml about the item type that appears inside the Properties array.
   /// </summary>
   [XmlType(TypeName =  "Connection"  , Namespace =  "" )]
   [XmlRoot(ElementName =  "Connection" )]
   [XmlInclude(typeof( SdtConnection_Property ))]
   [XmlSerializerFormatAttribute()]
   [Serializable]
   public class SdtConnection : GxUserType
   {
      /// <summary>
      /// Leaves the Properties collection null. The collection is created only when one of its
      /// accessors or readxml first needs it.
      /// </summary>
      public SdtConnection( )
      {
         gxTv_SdtConnection_Name = "";
         gxTv_SdtConnection_Repository = "";
         gxTv_SdtConnection_Username = "";
         gxTv_SdtConnection_Userpassword = "";
         gxTv_SdtConnection_Type = "";
         gxTv_SdtConnection_Language = "";
      }

      /// <summary>
      /// Stores the context before initialize, so later lazy creation of the Properties collection
      /// and readxml error reporting can use it. initialize also clears sTagName, which the other
      /// constructor does not.
      /// </summary>
      public SdtConnection( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Nothing in this class ever adds to mapper, so the lookup yields null for every key. The
      /// table is static, so every SdtConnection shares the same instance.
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
      /// Serializes the whole object with XmlSerializer into memory and reads the stream back as
      /// text. includeHeader only decides whether the XML declaration is written. sNameSpace
      /// becomes both the serializer's default namespace and the unprefixed namespace declared on
      /// the root.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sOutput;
         XmlSerializer oSerializer = new XmlSerializer( this.GetType(), sNameSpace);
         System.IO.MemoryStream oStream = new System.IO.MemoryStream();
         System.IO.MemoryStream stream = oStream;

		 sOutput = "";
		 System.Xml.XmlWriter oWriter;
		 System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
		 settings.OmitXmlDeclaration = !includeHeader;
		 oWriter = System.Xml.XmlWriter.Create(stream, settings);
		 System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
		 ns.Add(String.Empty, sNameSpace);
         oSerializer.Serialize(oWriter, this, ns);
         // Rewinds the stream so the reader starts at the first byte written rather than at the
         // end.
         oStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oReader = new System.IO.StreamReader(oStream);
         sOutput = oReader.ReadToEnd();
         oStream.Close();
         return sOutput ;
      }

      /// <summary>
      /// Empty or whitespace-only input leaves the object untouched. Otherwise a fresh instance is
      /// deserialized and its values are copied into this one through the public properties, so
      /// this object keeps its own context.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
            return ;
         SdtConnection oSdt;
         XmlSerializer oSerializer = new XmlSerializer( this.GetType());
         System.IO.TextReader oReader = new System.IO.StringReader( s);
         oSdt = (SdtConnection)oSerializer.Deserialize(oReader);
         oReader.Close();
         SdtConnection obj ;
         obj = this ;
         obj.gxTpr_Name = oSdt.gxTpr_Name ;
         obj.gxTpr_Repository = oSdt.gxTpr_Repository ;
         obj.gxTpr_Username = oSdt.gxTpr_Username ;
         obj.gxTpr_Userpassword = oSdt.gxTpr_Userpassword ;
         obj.gxTpr_Type = oSdt.gxTpr_Type ;
         obj.gxTpr_Language = oSdt.gxTpr_Language ;
         // The getter on oSdt creates an empty collection when the XML had no Properties element,
         // so after a successful FromXml Properties is never null. The collection object is shared
         // by reference with the temporary instance.
         obj.gxTpr_Properties = oSdt.gxTpr_Properties ;
      }

      /// <summary>
      /// Reads the current element's children from a GeneXus reader. It records the outer element
      /// name, then loops until it is back at a node with that name whose node type is not 1, or
      /// until a read returns a non-positive value. When IsSimple is non-zero nothing is read, the
      /// fields keep their values, and 1 is returned.
      /// </summary>
      public override  Int16 readxml( GeneXus.XML.GXXMLReader oReader ,
                                      string sName )
      {
         Int16 ret = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            ret = oReader.Read() ;
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ret > 0 ) )
            {
               // The checks below are separate ifs, not an else-if chain, so several children that
               // arrive in this order can be consumed in a single pass. A match sets readOk only
               // if the read before it returned a positive value. A child is accepted only when
               // its local name matches and its namespace URI is empty.
               readOk = 0;
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Name") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Name = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Repository") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Repository = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "UserName") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Username = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "UserPassword") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Userpassword = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Type") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Type = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Language") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Language = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               // The collection is created if absent, so once a Properties element is seen it is
               // never null. Items are read only when the element is not simple, and in that case
               // the collection reader's return code decides readOk.
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Properties") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  if ( gxTv_SdtConnection_Properties == null )
                  {
                     gxTv_SdtConnection_Properties = new GxObjectCollection( context, "Connection.Property", "", "SdtConnection_Property", "Jalnora.Security.API.Oracle");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     ret = gxTv_SdtConnection_Properties.readxmlcollection(oReader, "Properties", "Property");
                  }
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               // nOutParmCount counts passes. If a pass matched nothing, the tag name and the raw
               // XML are appended to context.sSOAPErrMsg and ret becomes minus the pass number,
               // which ends the loop. For example, an unknown element met on the third pass yields
               // -3.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  ret = (short)(nOutParmCount*-1);
               }
            }
         }
         return ret ;
      }

      /// <summary>
      /// Forwards to the four-argument overload with the flag set to true.
      /// </summary>
      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the element by hand. A blank name defaults to "Connection". A namespace starting
      /// with the ten-character marker "[*:nosend]" suppresses the xmlns attribute on the start
      /// element and is stripped, so "[*:nosend]urn:x" becomes "urn:x". Any other value, including
      /// "", is written as xmlns.
      /// </summary>
      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace ,
                                      bool sIncludeState )
      {
         if ( StringUtil.IsEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "Connection";
         }
         if ( StringUtil.IsEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "";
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
         // String values are right-trimmed before writing, so trailing spaces do not survive a
         // write/read round trip.
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtConnection_Name));
         // While a non-empty namespace is in effect, an empty xmlns attribute is written after
         // each child element.
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteElement("Repository", StringUtil.RTrim( gxTv_SdtConnection_Repository));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtConnection_Username));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteElement("UserPassword", StringUtil.RTrim( gxTv_SdtConnection_Userpassword));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtConnection_Type));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteElement("Language", StringUtil.RTrim( gxTv_SdtConnection_Language));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         // A null collection produces no Properties element at all. The items get the "[*:nosend]"
         // marker when this element has no namespace, which is the value
         // SdtConnection_Property.writexml treats as writing no xmlns. Otherwise they get the
         // empty namespace.
         if ( gxTv_SdtConnection_Properties != null )
         {
            string sNameSpace1;
            if ( StringUtil.StrCmp(sNameSpace, "") == 0 )
            {
               sNameSpace1 = "[*:nosend]";
            }
            else
            {
               sNameSpace1 = "";
            }
            gxTv_SdtConnection_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "Property", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Same as ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field under its JSON name in a fixed order. Values are passed untrimmed, unlike
      /// in writexml, and Properties is left out while the collection is null.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtConnection_Name, false);

         AddObjectProperty("Repository", gxTv_SdtConnection_Repository, false);

         AddObjectProperty("UserName", gxTv_SdtConnection_Username, false);

         AddObjectProperty("UserPassword", gxTv_SdtConnection_Userpassword, false);

         AddObjectProperty("Type", gxTv_SdtConnection_Type, false);

         AddObjectProperty("Language", gxTv_SdtConnection_Language, false);

         if ( gxTv_SdtConnection_Properties != null )
         {
            AddObjectProperty("Properties", gxTv_SdtConnection_Properties, false);
         }
      }

      /// <summary>
      /// The accessors below are plain pass-throughs to the fields. Their attributes give the
      /// element names XmlSerializer uses, which match the names readxml and writexml use, for
      /// example "UserName" for gxTpr_Username.
      /// </summary>
      [SoapElement(ElementName =  "Name" )]
      [XmlElement(ElementName =  "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtConnection_Name ;
         }

         set {
            gxTv_SdtConnection_Name = value;
         }

      }

      [SoapElement(ElementName =  "Repository" )]
      [XmlElement(ElementName =  "Repository"   )]
      public string gxTpr_Repository
      {
         get {
            return gxTv_SdtConnection_Repository ;
         }

         set {
            gxTv_SdtConnection_Repository = value;
         }

      }

      [SoapElement(ElementName =  "UserName" )]
      [XmlElement(ElementName =  "UserName"   )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtConnection_Username ;
         }

         set {
            gxTv_SdtConnection_Username = value;
         }

      }

      [SoapElement(ElementName =  "UserPassword" )]
      [XmlElement(ElementName =  "UserPassword"   )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtConnection_Userpassword ;
         }

         set {
            gxTv_SdtConnection_Userpassword = value;
         }

      }

      [SoapElement(ElementName =  "Type" )]
      [XmlElement(ElementName =  "Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtConnection_Type ;
         }

         set {
            gxTv_SdtConnection_Type = value;
         }

      }

      [SoapElement(ElementName =  "Language" )]
      [XmlElement(ElementName =  "Language"   )]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtConnection_Language ;
         }

         set {
            gxTv_SdtConnection_Language = value;
         }

      }

      /// <summary>
      /// XmlSerializer-facing view of the collection field, whose getter creates an empty
      /// collection on first access. Items of type SdtConnection_Property are written as
      /// "Property". On reading, both "Property" and "Connection.Property" elements are accepted,
      /// and the latter become the nested compatibility subclass.
      /// </summary>
      [XmlArray(ElementName = "Properties"  )]
      [XmlArrayItem(ElementName = "Property"  , IsNullable=false, Type=typeof(  SdtConnection_Property ))]
      [XmlArrayItem(ElementName = "Connection.Property"  , IsNullable=false, Type=typeof(  gxTv_SdtConnection_Properties_SdtConnection_Property_80compatibility ))]
      [SoapElement(ElementName =  "Properties" )]
      public GxObjectCollection gxTpr_Properties_GxObjectCollection
      {
         get {
            if ( gxTv_SdtConnection_Properties == null )
            {
               gxTv_SdtConnection_Properties = new GxObjectCollection( context, "Connection.Property", "", "SdtConnection_Property", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtConnection_Properties ;
         }

         set {
            if ( gxTv_SdtConnection_Properties == null )
            {
               gxTv_SdtConnection_Properties = new GxObjectCollection( context, "Connection.Property", "", "SdtConnection_Property", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtConnection_Properties = value;
         }

      }

      /// <summary>
      /// Code-facing view of the same field, hidden from XmlSerializer so the collection is
      /// serialized only once. The getter lazily creates an empty collection. The setter accepts
      /// null, which gxTv_SdtConnection_Properties_IsNull then reports.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Properties
      {
         get {
            if ( gxTv_SdtConnection_Properties == null )
            {
               gxTv_SdtConnection_Properties = new GxObjectCollection( context, "Connection.Property", "", "SdtConnection_Property", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtConnection_Properties ;
         }

         set {
            gxTv_SdtConnection_Properties = value;
         }

      }

      /// <summary>
      /// Clears the collection. The next read of either Properties getter creates a fresh empty
      /// one, so test for absence with IsNull rather than through those getters.
      /// </summary>
      public void gxTv_SdtConnection_Properties_SetNull( )
      {
         gxTv_SdtConnection_Properties = null;
      }

      public bool gxTv_SdtConnection_Properties_IsNull( )
      {
         if ( gxTv_SdtConnection_Properties == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the six strings and the tag name to empty but does not touch the Properties
      /// collection.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtConnection_Name = "";
         gxTv_SdtConnection_Repository = "";
         gxTv_SdtConnection_Username = "";
         gxTv_SdtConnection_Userpassword = "";
         gxTv_SdtConnection_Type = "";
         gxTv_SdtConnection_Language = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Adds nothing to its base. It gives the "Connection.Property" array item name a type of its
      /// own, because XmlSerializer needs a distinct type for each item element name.
      /// </summary>
      public class gxTv_SdtConnection_Properties_SdtConnection_Property_80compatibility : SdtConnection_Property
      {
         public gxTv_SdtConnection_Properties_SdtConnection_Property_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Static and shared by every instance; see JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Scratch state for readxml: readOk marks whether the current pass matched a child, and
      /// nOutParmCount counts passes and sets the size of the negative error code.
      /// </summary>
      protected Int16 readOk ;
      protected Int16 nOutParmCount ;
      protected string gxTv_SdtConnection_Name ;
      protected string gxTv_SdtConnection_Repository ;
      protected string gxTv_SdtConnection_Username ;
      protected string gxTv_SdtConnection_Userpassword ;
      protected string gxTv_SdtConnection_Type ;
      protected string gxTv_SdtConnection_Language ;
      /// <summary>
      /// Name of the element readxml is reading, used to detect its end and in error messages.
      /// </summary>
      protected string sTagName ;
      /// <summary>
      /// Stays null until an accessor or readxml first needs it.
      /// </summary>
      [ ObjectCollection(ItemType=typeof( SdtConnection_Property ))]
      protected IGxCollection gxTv_SdtConnection_Properties=null ;
   }

   /// <summary>
   /// Property item, an id/value pair that follows the same serialization pattern as SdtConnection.
   /// </summary>
   [XmlRoot(ElementName =  "Connection.Property" )]
   [XmlType(TypeName =  "Connection.Property" , Namespace =  "" )]
   [XmlSerializerFormatAttribute]
   [Serializable]
   public class SdtConnection_Property : GxUserType
   {
      public SdtConnection_Property( )
      {
         gxTv_SdtConnection_Property_Id = "";
         gxTv_SdtConnection_Property_Value = "";
      }

      public SdtConnection_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// As in SdtConnection, the static table is never filled here, so every lookup returns null.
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
      /// Same in-memory XmlSerializer round trip as SdtConnection.ToXml, with Connection.Property
      /// as the root element.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sOutput;
         XmlSerializer oSerializer = new XmlSerializer( this.GetType(), sNameSpace);
         System.IO.MemoryStream oStream = new System.IO.MemoryStream();
         System.IO.MemoryStream stream = oStream;

		 sOutput = "";
		 System.Xml.XmlWriter oWriter;
		 System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
		 settings.OmitXmlDeclaration = !includeHeader;
		 oWriter = System.Xml.XmlWriter.Create(stream, settings);
		 System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
		 ns.Add(String.Empty, sNameSpace);
         oSerializer.Serialize(oWriter, this, ns);
         oStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader oReader = new System.IO.StreamReader(oStream);
         sOutput = oReader.ReadToEnd();
         oStream.Close();
         return sOutput ;
      }

      /// <summary>
      /// Blank input is ignored. Otherwise Id and Value are copied from a freshly deserialized
      /// instance.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
            return ;
         SdtConnection_Property oSdt;
         XmlSerializer oSerializer = new XmlSerializer( this.GetType());
         System.IO.TextReader oReader = new System.IO.StringReader( s);
         oSdt = (SdtConnection_Property)oSerializer.Deserialize(oReader);
         oReader.Close();
         SdtConnection_Property obj ;
         obj = this ;
         obj.gxTpr_Id = oSdt.gxTpr_Id ;
         obj.gxTpr_Value = oSdt.gxTpr_Value ;
      }

      /// <summary>
      /// Same reading loop as SdtConnection.readxml, but only Id and Value in the empty namespace
      /// are recognised. Any other child makes the return value negative and appends to
      /// context.sSOAPErrMsg.
      /// </summary>
      public override  Int16 readxml( GeneXus.XML.GXXMLReader oReader ,
                                      string sName )
      {
         Int16 ret = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            ret = oReader.Read() ;
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ret > 0 ) )
            {
               readOk = 0;
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Id") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Property_Id = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Value") && ( oReader.NodeType != 2 ) ) && StringUtil.StrCmp(oReader.NamespaceURI, "")==0 )
               {
                  gxTv_SdtConnection_Property_Value = oReader.Value;
                  if ( ret > 0 )
                  {
                     readOk = 1;
                  }
                  ret = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  ret = (short)(nOutParmCount*-1);
               }
            }
         }
         return ret ;
      }

      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Unlike SdtConnection.writexml, a blank namespace is not normalized here. The "[*:nosend]"
      /// marker suppresses xmlns on the start element and is stripped to whatever follows it. When
      /// nothing follows, no child gets an empty xmlns either.
      /// </summary>
      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace ,
                                      bool sIncludeState )
      {
         if ( StringUtil.IsEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "Connection.Property";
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
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtConnection_Property_Id));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtConnection_Property_Value));
         if ( StringUtil.StrCmp(sNameSpace, "") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds Id then Value, untrimmed.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtConnection_Property_Id, false);

         AddObjectProperty("Value", gxTv_SdtConnection_Property_Value, false);
      }

      [SoapElement(ElementName =  "Id" )]
      [XmlElement(ElementName =  "Id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtConnection_Property_Id ;
         }

         set {
            gxTv_SdtConnection_Property_Id = value;
         }

      }

      [SoapElement(ElementName =  "Value" )]
      [XmlElement(ElementName =  "Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtConnection_Property_Value ;
         }

         set {
            gxTv_SdtConnection_Property_Value = value;
         }

      }

      /// <summary>
      /// Resets both values and the tag name to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtConnection_Property_Id = "";
         gxTv_SdtConnection_Property_Value = "";
         sTagName = "";
         return  ;
      }

      private static Hashtable mapper;
      /// <summary>
      /// Scratch state for readxml, with the same roles as in SdtConnection.
      /// </summary>
      protected Int16 readOk ;
      protected Int16 nOutParmCount ;
      protected string gxTv_SdtConnection_Property_Id ;
      protected string sTagName ;
      protected string gxTv_SdtConnection_Property_Value ;
   }

   /// <summary>
   /// JSON wrapper whose contract name is "Connection" with no namespace. Each member reads from
   /// and writes to the wrapped sdt, and Order fixes the JSON member sequence to follow the XML
   /// child order.
   /// </summary>
   [DataContract(Name = @"Connection", Namespace = "")]
   public class SdtConnection_RESTInterface : GxGenericCollectionItem<SdtConnection>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtConnection_RESTInterface( ) : base()
      {
      }

      public SdtConnection_RESTInterface( SdtConnection psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Getters right-trim so trailing padding is not sent. Setters store the value exactly as
      /// received.
      /// </summary>
      [DataMember(Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="Repository", Order=1)]
      public  string gxTpr_Repository
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repository) ;
         }

         set {
            sdt.gxTpr_Repository = value;
         }

      }

      [DataMember(Name="UserName", Order=2)]
      public  string gxTpr_Username
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Username) ;
         }

         set {
            sdt.gxTpr_Username = value;
         }

      }

      [DataMember(Name="UserPassword", Order=3)]
      public  string gxTpr_Userpassword
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userpassword) ;
         }

         set {
            sdt.gxTpr_Userpassword = value;
         }

      }

      [DataMember(Name="Type", Order=4)]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember(Name="Language", Order=5)]
      public  string gxTpr_Language
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Language) ;
         }

         set {
            sdt.gxTpr_Language = value;
         }

      }

      /// <summary>
      /// Each get wraps the live collection in a new GxGenericCollection. Each set calls
      /// LoadCollection with sdt's collection, which its getter creates on demand, as the target
      /// instead of assigning a new collection.
      /// </summary>
      [DataMember(Name="Properties", Order=6)]
      public  GxGenericCollection<SdtConnection_Property_RESTInterface> gxTpr_Properties
      {
         get {
            return new GxGenericCollection<SdtConnection_Property_RESTInterface>(sdt.gxTpr_Properties);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Properties);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt, cast to SdtConnection.
      /// </summary>
      public SdtConnection sdt
      {
         get {
            return (SdtConnection)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer creates the wrapper without running its constructor. This hook
      /// supplies an empty SdtConnection before the member setters forward into sdt, which would
      /// otherwise hit a null reference.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtConnection() ;
         }
      }

   }

   /// <summary>
   /// Same wrapper pattern for a single property item, with contract name "Connection.Property".
   /// </summary>
   [DataContract(Name = @"Connection.Property", Namespace = "")]
   public class SdtConnection_Property_RESTInterface : GxGenericCollectionItem<SdtConnection_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtConnection_Property_RESTInterface( ) : base()
      {
      }

      public SdtConnection_Property_RESTInterface( SdtConnection_Property psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Id is right-trimmed on the way out and stored as received.
      /// </summary>
      [DataMember(Name="Id", Order=0)]
      public  string gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      /// <summary>
      /// Unlike Id and the Connection members, Value is returned without right-trimming, so
      /// trailing spaces are kept.
      /// </summary>
      [DataMember(Name="Value", Order=1)]
      public  string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt, cast to SdtConnection_Property.
      /// </summary>
      public SdtConnection_Property sdt
      {
         get {
            return (SdtConnection_Property)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same hook as in SdtConnection_RESTInterface. It supplies an empty item before the setters
      /// forward into sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtConnection_Property() ;
         }
      }

   }

}
