/*
 * Carries six text settings and one numeric role id through four forms: SOAP-style XML via readxml
 * and writexml, XmlSerializer text via ToXml and FromXml, JSON properties via ToJSON, and a
 * data-contract REST wrapper. The wrapper stores every value in a wrapped instance and converts
 * the role id to and from text. readxml tracks its progress in sTagName, readOk and nOutParmCount,
 * and writes failures into the shared context's sSOAPErrMsg. Both constructors leave each string
 * as empty text rather than null, while the role id starts at 0.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Xml;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Data record describing how a development environment connects to a user repository. Its XML
   /// element order, names and the "jalnora.security" namespace are the wire contract shared by
   /// readxml, writexml, ToXml/FromXml and the REST wrapper, so a rename must be made in all of
   /// them.
   /// </summary>
   [XmlRoot(ElementName="GAMGX_IDE_Connection")]
   [XmlType(TypeName="GAMGX_IDE_Connection" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMGX_IDE_Connection : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call; no code in this class adds
      /// entries, so each lookup returns null.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Set to 1 when any field matched during the current readxml pass; 0 at the end of a pass
      /// marks a read error.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts readxml loop passes, not elements; its negation becomes the error code.
      /// </summary>
      protected short nOutParmCount;
      /// <summary>
      /// Empties every string so none is null after construction; the role id keeps its default of
      /// 0.
      /// </summary>
      public SdtGAMGX_IDE_Connection( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMGX_IDE_Connection_Repository = "";

         gxTv_SdtGAMGX_IDE_Connection_Connuser = "";

         gxTv_SdtGAMGX_IDE_Connection_Connpassword = "";

         gxTv_SdtGAMGX_IDE_Connection_Connname = "";

         gxTv_SdtGAMGX_IDE_Connection_Username = "";

         gxTv_SdtGAMGX_IDE_Connection_Userpassword = "";

      }

      /// <summary>
      /// Stores the context that readxml writes errors into, then clears the fields through
      /// initialize.
      /// </summary>
      public SdtGAMGX_IDE_Connection(IGxContext context)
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
         return (String)(mapper[value]) ;
      }

      public override String ToXml(bool includeHeader, bool includeState,
                                   String name, String sNameSpace)
      {
         String sXMLKey;
         // The XmlSerializer default namespace is the caller's sNameSpace, not the fixed
         // "jalnora.security" that FromXml uses, so text written under another namespace may not
         // read back through FromXml.
         XmlSerializer serializer = new XmlSerializer(this.GetType(),
            sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings()
         {
            OmitXmlDeclaration = !includeHeader
         });
         var ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // Rewind before reading, otherwise ReadToEnd would start after the written data and
         // return an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLKey = streamReader.ReadToEnd();
         stream.Close();
         return sXMLKey;
      }

      public override void FromXml(String s, String name)
      {
         // Blank or whitespace-only input leaves every field unchanged instead of reaching the
         // serializer.
         if ( s.Trim().Length == 0 )
            return;
         SdtGAMGX_IDE_Connection obj;
         XmlSerializer serializer = new XmlSerializer(this.GetType(),
            "jalnora.security");        
         StringReader stream = new StringReader(s);
         // Deserializes into a temporary object, then copies all seven values into this instance
         // so its context stays in place.
         obj = (SdtGAMGX_IDE_Connection)(serializer.Deserialize(stream));
         stream.Close();
         this.gxTpr_Repository = obj.gxTpr_Repository;
         this.gxTpr_Connuser = obj.gxTpr_Connuser;
         this.gxTpr_Connpassword = obj.gxTpr_Connpassword;
         this.gxTpr_Connname = obj.gxTpr_Connname;
         this.gxTpr_Username = obj.gxTpr_Username;
         this.gxTpr_Userpassword = obj.gxTpr_Userpassword;
         this.gxTpr_Userroleid = obj.gxTpr_Userroleid;
      }

      public override short readxml(  GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short GXSoapError = 1;
         // Remembers the outer element name so the loop can stop at its matching end node.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Runs until the reader reaches a node named like the outer element whose type is not
            // 1, or until the error code drops to zero or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The seven checks run in sequence within one pass and each match advances the
               // reader, so elements in the written order can all be read in one pass; out of
               // order, e.g. ConnUser before Repository, the pass reads ConnUser and later fields,
               // and Repository waits for the next pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Repository") )
               {
                  // Elements that are absent leave their field at its earlier value, since readxml
                  // does not reset fields first.
                  gxTv_SdtGAMGX_IDE_Connection_Repository = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ConnUser") )
               {
                  gxTv_SdtGAMGX_IDE_Connection_Connuser = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ConnPassword") )
               {
                  gxTv_SdtGAMGX_IDE_Connection_Connpassword = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ConnName") )
               {
                  gxTv_SdtGAMGX_IDE_Connection_Connname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
               {
                  gxTv_SdtGAMGX_IDE_Connection_Username = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserPassword") )
               {
                  gxTv_SdtGAMGX_IDE_Connection_Userpassword = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UserRoleId") )
               {
                  // Parsed with "." as decimal separator and cast to long, so "42" gives 42 and
                  // "42.9" keeps only 42.
                  gxTv_SdtGAMGX_IDE_Connection_Userroleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               // Only a pass in which no check matched is an error; e.g. an unknown element met on
               // the first pass gives -1, and after two good passes a failing third gives -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // When IsSimple is non-zero no children are read and 1 is returned; otherwise a positive
         // value means the loop reached the outer end node.
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace , bool sIncludeState)
      {
         // Empty or blank name and namespace fall back to the type's own element name and
         // namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMGX_IDE_Connection";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with "[*:nosend]" (10 characters) means the xmlns attribute is not
         // written and only the rest of the namespace is kept. For example
         // "[*:nosend]jalnora.security" writes no attribute and is then treated as
         // "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are right-trimmed before writing, so trailing spaces are not sent.
         oWriter.WriteElement("Repository", StringUtil.RTrim( gxTv_SdtGAMGX_IDE_Connection_Repository));

         // When the outer namespace is not "jalnora.security", each child element is given that
         // namespace explicitly. The attribute goes onto the element just written.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ConnUser", StringUtil.RTrim( gxTv_SdtGAMGX_IDE_Connection_Connuser));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ConnPassword", StringUtil.RTrim( gxTv_SdtGAMGX_IDE_Connection_Connpassword));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ConnName", StringUtil.RTrim( gxTv_SdtGAMGX_IDE_Connection_Connname));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtGAMGX_IDE_Connection_Username));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserPassword", StringUtil.RTrim( gxTv_SdtGAMGX_IDE_Connection_Userpassword));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The role id is formatted with width 12 and no decimals, then trimmed of padding, so 42
         // is written as "42".
         oWriter.WriteElement("UserRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMGX_IDE_Connection_Userroleid), 12, 0)));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // JSON property names match the XML element names; the role id is passed as its long
         // value, whereas the REST wrapper exposes it as text.
         AddObjectProperty("Repository", gxTv_SdtGAMGX_IDE_Connection_Repository, false);


         AddObjectProperty("ConnUser", gxTv_SdtGAMGX_IDE_Connection_Connuser, false);


         AddObjectProperty("ConnPassword", gxTv_SdtGAMGX_IDE_Connection_Connpassword, false);


         AddObjectProperty("ConnName", gxTv_SdtGAMGX_IDE_Connection_Connname, false);


         AddObjectProperty("UserName", gxTv_SdtGAMGX_IDE_Connection_Username, false);


         AddObjectProperty("UserPassword", gxTv_SdtGAMGX_IDE_Connection_Userpassword, false);


         AddObjectProperty("UserRoleId", gxTv_SdtGAMGX_IDE_Connection_Userroleid, false);

         return;
      }



      [SoapElement(ElementName="Repository" )]
      [XmlElement(ElementName="Repository"   )]
      public string gxTpr_Repository
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Repository ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Repository = value;
         }

      }

      [SoapElement(ElementName="ConnUser" )]
      [XmlElement(ElementName="ConnUser"   )]
      public string gxTpr_Connuser
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Connuser ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Connuser = value;
         }

      }

      [SoapElement(ElementName="ConnPassword" )]
      [XmlElement(ElementName="ConnPassword"   )]
      public string gxTpr_Connpassword
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Connpassword ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Connpassword = value;
         }

      }

      [SoapElement(ElementName="ConnName" )]
      [XmlElement(ElementName="ConnName"   )]
      public string gxTpr_Connname
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Connname ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Connname = value;
         }

      }

      [SoapElement(ElementName="UserName" )]
      [XmlElement(ElementName="UserName"   )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Username ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Username = value;
         }

      }

      [SoapElement(ElementName="UserPassword" )]
      [XmlElement(ElementName="UserPassword"   )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Userpassword ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Userpassword = value;
         }

      }

      [SoapElement(ElementName="UserRoleId" )]
      [XmlElement(ElementName="UserRoleId"   )]
      public long gxTpr_Userroleid
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Userroleid ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Userroleid = value;
         }

      }

      /// <summary>
      /// Called by the context constructor; empties the strings and the tag name and leaves the
      /// role id untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMGX_IDE_Connection_Repository = "";

         gxTv_SdtGAMGX_IDE_Connection_Connuser = "";

         gxTv_SdtGAMGX_IDE_Connection_Connpassword = "";

         gxTv_SdtGAMGX_IDE_Connection_Connname = "";

         gxTv_SdtGAMGX_IDE_Connection_Username = "";

         gxTv_SdtGAMGX_IDE_Connection_Userpassword = "";
         sTagName = "";
         return  ;
      }


      /// <summary>
      /// Role id held as a 64-bit integer; writexml and the REST getter both format it with width
      /// 12 and no decimals.
      /// </summary>
      protected long gxTv_SdtGAMGX_IDE_Connection_Userroleid ;

      protected string gxTv_SdtGAMGX_IDE_Connection_Repository ;

      protected string gxTv_SdtGAMGX_IDE_Connection_Connpassword ;

      protected string gxTv_SdtGAMGX_IDE_Connection_Connname ;

      protected string gxTv_SdtGAMGX_IDE_Connection_Userpassword ;
      protected string sTagName;



      protected string gxTv_SdtGAMGX_IDE_Connection_Connuser ;

      protected string gxTv_SdtGAMGX_IDE_Connection_Username ;

   }
   /// <summary>
   /// Data-contract view for REST: each member reads or writes the wrapped SdtGAMGX_IDE_Connection,
   /// and the DataMember Order values put the fields in the same order as the XML elements.
   /// </summary>
   [DataContractAttribute(Name="GAMGX_IDE_Connection", Namespace="jalnora.security")]
   public class SdtGAMGX_IDE_Connection_RESTInterface : GxGenericCollectionItem<SdtGAMGX_IDE_Connection>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMGX_IDE_Connection_RESTInterface( ) : base()
      {

      }

      public SdtGAMGX_IDE_Connection_RESTInterface( SdtGAMGX_IDE_Connection psdt ) : base(psdt)
      {

      }

      [DataMember(Name="Repository" , Order=0 )]
      public  string gxTpr_Repository
      {
         get {
            // The getters for Repository, ConnPassword, ConnName and UserPassword strip trailing
            // spaces, while ConnUser and UserName return the stored text as is; setters store the
            // value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Repository) ;
         }

         set {
            sdt.gxTpr_Repository = (string)(value);
         }

      }

      [DataMember(Name="ConnUser" , Order=1 )]
      public  string gxTpr_Connuser
      {
         get {
            return sdt.gxTpr_Connuser ;
         }

         set {
            sdt.gxTpr_Connuser = (string)(value);
         }

      }

      [DataMember(Name="ConnPassword" , Order=2 )]
      public  string gxTpr_Connpassword
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Connpassword) ;
         }

         set {
            sdt.gxTpr_Connpassword = (string)(value);
         }

      }

      [DataMember(Name="ConnName" , Order=3 )]
      public  string gxTpr_Connname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Connname) ;
         }

         set {
            sdt.gxTpr_Connname = (string)(value);
         }

      }

      [DataMember(Name="UserName" , Order=4 )]
      public  string gxTpr_Username
      {
         get {
            return sdt.gxTpr_Username ;
         }

         set {
            sdt.gxTpr_Username = (string)(value);
         }

      }

      [DataMember(Name="UserPassword" , Order=5 )]
      public  string gxTpr_Userpassword
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userpassword) ;
         }

         set {
            sdt.gxTpr_Userpassword = (string)(value);
         }

      }

      [DataMember(Name="UserRoleId" , Order=6 )]
      public  string gxTpr_Userroleid
      {
         get {
            // Exposed as text: formatted with width 12 and no decimals, then left-trimmed, so 42
            // reads as "42"; the setter parses the text back with "." as decimal separator.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userroleid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Userroleid = (long)(NumberUtil.Val( value, "."));
         }

      }

      public SdtGAMGX_IDE_Connection sdt
      {
         get {
            return (SdtGAMGX_IDE_Connection)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this runs before any member is
      /// set and supplies an instance for the setters to write into instead of a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMGX_IDE_Connection() ;
         }
      }

   }
}
