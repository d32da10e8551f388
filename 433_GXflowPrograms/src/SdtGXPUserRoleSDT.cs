/*
 * Holds a user role (a numeric id, an external id and a description) that can be converted to and
 * from XML and JSON. It also defines a REST wrapper that exposes a security-check record's
 * activities, user data and roles as data-contract members. The role record has two XML routes.
 * ToXml and FromXml rely on the .NET XmlSerializer and the attributes on the class and its
 * properties. readxml and writexml instead walk the GeneXus reader and writer one element at a
 * time. The wrapper keeps its data in the wrapped object, and each getter builds a new wrapper
 * over that object's members.
 */
using GeneXus.Procedure;
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GXPUserRoleSDT")]
   [XmlType(TypeName="GXPUserRoleSDT" , Namespace="GXportal" )]
   [Serializable]
   public class SdtGXPUserRoleSDT : GxUserType
   {
      /// <summary>
      /// Only the two strings are set here, so sTagName stays null and context is unset until
      /// something assigns them; RoleId starts at 0.
      /// </summary>
      public SdtGXPUserRoleSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtGXPUserRoleSDT_Roleidext = "";

         gxTv_SdtGXPUserRoleSDT_Roledsc = "";

      }

      /// <summary>
      /// readxml writes its error text to context.sSOAPErrMsg, so it needs the context that this
      /// constructor stores.
      /// </summary>
      public SdtGXPUserRoleSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The shared table is created on first use, and nothing in this class adds entries to it, so
      /// looking up any key here returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string s;
         System.Xml.Serialization.XmlSerializer ser;
         System.IO.MemoryStream stream;
         System.Xml.XmlWriterSettings wrSettings;
         System.Xml.XmlWriter wr;
         System.Xml.Serialization.XmlSerializerNamespaces ns;
         System.IO.StreamReader sr;

         // The caller's namespace becomes the default namespace, and mapping the empty prefix to
         // it makes the elements come out without a prefix.
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         stream = new System.IO.MemoryStream();
         wrSettings = new System.Xml.XmlWriterSettings();
         wrSettings.OmitXmlDeclaration = !includeHeader;
         wr = System.Xml.XmlWriter.Create(stream, wrSettings);
         ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(wr,this, ns);
         // Serializing leaves the stream position at the end, so it must be rewound before the
         // reader can return the text.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         sr = new System.IO.StreamReader(stream);
         s = sr.ReadToEnd();
         stream.Close();
         return s ;
      }

      public override void FromXml(string s, string name)
      {
         // Input that is empty or only whitespace leaves every field as it was.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtGXPUserRoleSDT deserialized;
         System.Xml.Serialization.XmlSerializer ser;
         System.IO.StringReader sr;
         // Unlike ToXml, the namespace here is always "GXportal", whatever namespace the text was
         // written with.
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
         sr = new System.IO.StringReader(s);
         deserialized = (SdtGXPUserRoleSDT)(ser.Deserialize(sr));
         sr.Close();
         // Values are copied into this instance, so existing references to it see the new data.
         this.gxTpr_Roleid = deserialized.gxTpr_Roleid;
         this.gxTpr_Roleidext = deserialized.gxTpr_Roleidext;
         this.gxTpr_Roledsc = deserialized.gxTpr_Roledsc;
      }

      /// <summary>
      /// Returns a positive value on success. If a child matches none of the three names, an error
      /// is appended to context.sSOAPErrMsg and the negative count of children visited so far is
      /// returned. When IsSimple is nonzero, nothing is read and 1 is returned.
      /// </summary>
      public  override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName  )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = (short)(oReader.Read());
            nOutParmCount = 0;
            // The loop runs until it reaches a node whose name matches the opening tag and whose
            // NodeType is not 1, or until a read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The three checks are not chained with else. After one field is read and the
               // reader moves on, a following check can consume the next sibling in the same pass
               // when the elements come in this order.
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleId") )
               {
                  // The text is parsed with "." as the decimal separator and then cast to long.
                  gxTv_SdtGXPUserRoleSDT_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleIdExt") )
               {
                  gxTv_SdtGXPUserRoleSDT_Roleidext = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleDsc") )
               {
                  gxTv_SdtGXPUserRoleSDT_Roledsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading "+sTagName+StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: "+oReader.ReadRawXML() ;
                  // For example, if the third child has an unknown name, nOutParmCount is 3, so -3
                  // is returned and the loop stops because the value is no longer positive.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public  override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      public  override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // A blank name or namespace falls back to the type's own name and "GXportal".
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXPUserRoleSDT";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXportal";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with "[*:nosend]" writes no xmlns on the outer element and has the
         // prefix removed. "[*:nosend]GXportal" becomes "GXportal", so the children then get no
         // attribute either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The id is formatted to width 12 with no decimals, then trimmed.
         oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPUserRoleSDT_Roleid), 12, 0)));
         // When the outer namespace is not "GXportal", each child gets its own xmlns="GXportal" so
         // that it stays in the role namespace.
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         // Trailing spaces are dropped from both string fields on output.
         oWriter.WriteElement("RoleIdExt", StringUtil.RTrim( gxTv_SdtGXPUserRoleSDT_Roleidext));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("RoleDsc", StringUtil.RTrim( gxTv_SdtGXPUserRoleSDT_Roledsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("RoleId", gxTv_SdtGXPUserRoleSDT_Roleid, false);

         AddObjectProperty("RoleIdExt", gxTv_SdtGXPUserRoleSDT_Roleidext, false);

         AddObjectProperty("RoleDsc", gxTv_SdtGXPUserRoleSDT_Roledsc, false);
         return;
      }

      [  SoapElement( ElementName = "RoleId" )]
      [  XmlElement( ElementName = "RoleId"   )]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtGXPUserRoleSDT_Roleid ;
         }

         set {
            gxTv_SdtGXPUserRoleSDT_Roleid = (long)(value);
         }

      }

      [  SoapElement( ElementName = "RoleIdExt" )]
      [  XmlElement( ElementName = "RoleIdExt"   )]
      public string gxTpr_Roleidext
      {
         get {
            return gxTv_SdtGXPUserRoleSDT_Roleidext ;
         }

         set {
            gxTv_SdtGXPUserRoleSDT_Roleidext = (string)(value);
         }

      }

      [  SoapElement( ElementName = "RoleDsc" )]
      [  XmlElement( ElementName = "RoleDsc"   )]
      public string gxTpr_Roledsc
      {
         get {
            return gxTv_SdtGXPUserRoleSDT_Roledsc ;
         }

         set {
            gxTv_SdtGXPUserRoleSDT_Roledsc = (string)(value);
         }

      }

      /// <summary>
      /// Resets the strings and the tag name but leaves RoleId unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXPUserRoleSDT_Roleidext = "";
         gxTv_SdtGXPUserRoleSDT_Roledsc = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are loop state for readxml and are reset during each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtGXPUserRoleSDT_Roleid;
      protected string gxTv_SdtGXPUserRoleSDT_Roleidext;
      protected string gxTv_SdtGXPUserRoleSDT_Roledsc;
      protected string sTagName;
      /// <summary>
      /// Static, so a single table is shared by all instances.
      /// </summary>
      private static Hashtable mapper;
   }

   /// <summary>
   /// Exposes a security-check record to the REST layer, with members ordered Activities, UserData,
   /// UserRoles.
   /// </summary>
   [System.Runtime.Serialization.DataContractAttribute(Name="GXPCheckSecuritySDT",Namespace="GXPortal")]
   public class SdtGXPCheckSecuritySDT_RESTInterface : GxGenericCollectionItem<SdtGXPCheckSecuritySDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPCheckSecuritySDT_RESTInterface( ) : base()
      {
      }

      public SdtGXPCheckSecuritySDT_RESTInterface( SdtGXPCheckSecuritySDT psdt ) : base(psdt)
      {
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Activities", Order=0)]
      public GxGenericCollection<SdtGXPActivitySDT_RESTInterface> gxTpr_Activities
      {
         get {
            // Each read builds a new wrapper collection from the wrapped record's Activities.
            return new GxGenericCollection<SdtGXPActivitySDT_RESTInterface>(sdt.gxTpr_Activities) ;
         }
         set {
            // The incoming collection is loaded into the wrapped record's existing Activities
            // rather than replacing that reference.
            value.LoadCollection(sdt.gxTpr_Activities);
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserData", Order=1)]
      public SdtGXPUserDataSDT_RESTInterface gxTpr_Userdata
      {
         get {
            return new SdtGXPUserDataSDT_RESTInterface(sdt.gxTpr_Userdata) ;
         }
         set {
            // The inner object of the incoming wrapper is assigned directly, so both wrappers then
            // refer to the same user data.
            sdt.gxTpr_Userdata = value.sdt;
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="UserRoles", Order=2)]
      public GxGenericCollection<SdtGXPUserRoleSDT_RESTInterface> gxTpr_Userroles
      {
         get {
            return new GxGenericCollection<SdtGXPUserRoleSDT_RESTInterface>(sdt.gxTpr_Userroles) ;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Userroles);
         }
      }

      /// <summary>
      /// A typed view of the base class's Sdt; the cast fails if Sdt holds another type.
      /// </summary>
      public SdtGXPCheckSecuritySDT sdt
      {
         get {
            return (SdtGXPCheckSecuritySDT)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, and the member setters
      /// dereference sdt. Creating the record before members are set prevents a null reference in
      /// those setters.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPCheckSecuritySDT() ;
         }
      }

   }

}
