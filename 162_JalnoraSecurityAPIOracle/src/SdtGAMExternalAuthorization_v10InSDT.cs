/*
 * Holds a User, a Roles collection of SdtSessionRoleSDT items, an Application and a Permission,
 * and converts them to and from XML or JSON. A separate REST wrapper class exposes the same four
 * members through DataContract. XmlSerializer handles ToXml and FromXml using the attributes and
 * XmlInclude list. readxml and writexml hand each child to that child's own readxml or writexml,
 * or to the collection's readxmlcollection or writexmlcollection. Property getters create missing
 * members on first read, while writexml and ToJSON skip members that are null. So whether a member
 * shows up in output depends on whether anything has read it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName = "GAMExternalAuthorization_v10InSDT")]
   [XmlType(TypeName = "GAMExternalAuthorization_v10InSDT", Namespace = "jalnora.security" )]
   [XmlInclude(typeof(SdtGAMExternalAuthorization_v10InSDT_User))]
   [XmlInclude(typeof(SdtSessionRoleSDT))]
   [XmlInclude(typeof(SdtGAMExternalAuthorization_v10InSDT_Application))]
   [XmlInclude(typeof(SdtGAMExternalAuthorization_v10InSDT_Permission))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMExternalAuthorization_v10InSDT : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer and by the REST wrapper's checkSdt. context stays unset here, so
      /// members that the getters create later receive that unset context.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT( )
      {
      }

      /// <summary>
      /// Members created lazily afterwards are built with this context.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The table is shared by every instance and never filled in this class, so every lookup
      /// returns null.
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
      /// The nested types can be serialized here because they appear in the XmlInclude list on the
      /// class. includeState and name are not used.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
         System.Xml.Serialization.XmlSerializerNamespaces xmlserializernamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         xmlserializernamespaces.Add("", sNameSpace);
         xs.Serialize(writer, this, xmlserializernamespaces);
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      /// <summary>
      /// Blank input does nothing. Otherwise the four members are copied by reference from a
      /// freshly deserialized instance. The copy reads through that instance's getters, which
      /// create empty members wherever the XML lacked them. So after a non-blank call, all four
      /// members here are non-null.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         SdtGAMExternalAuthorization_v10InSDT obj = this;
         if (s.Trim().Length == 0)
            return;
         SdtGAMExternalAuthorization_v10InSDT deserialized;
         XmlSerializer xs = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtGAMExternalAuthorization_v10InSDT)xs.Deserialize(sr);
         sr.Close();
         obj.gxTpr_User = deserialized.gxTpr_User;
         obj.gxTpr_Roles = deserialized.gxTpr_Roles;
         obj.gxTpr_Application = deserialized.gxTpr_Application;
         obj.gxTpr_Permission = deserialized.gxTpr_Permission;
         return ;
      }

      /// <summary>
      /// Uses the same loop and error scheme as the nested types. Each pass checks User, Roles,
      /// Application and Permission in that order, creates the member if it is null, and then hands
      /// the element to it.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "User") )
               {
                  if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_User == null )
                  {
                     gxTv_SdtGAMExternalAuthorization_v10InSDT_User = new SdtGAMExternalAuthorization_v10InSDT_User(context);
                  }
                  // Delegation is skipped only for a simple element with no attributes. For
                  // example, "<User/>" leaves a newly created, empty User and does not change
                  // GXSoapError.
                  if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount == 0 ) ) )
                  {
                     GXSoapError = gxTv_SdtGAMExternalAuthorization_v10InSDT_User.readxml(oReader, "User");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Moves past the child's closing tag after the child has read its content.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Roles") )
               {
                  if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles == null )
                  {
                     gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = new GxObjectCollection( context, "SessionRoleSDT", "jalnora.security", "SdtSessionRoleSDT", "Jalnora.Security.API.Oracle");
                  }
                  // Roles is delegated whenever the element is not simple. Its entries are
                  // expected as "Item" elements.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles.readxmlcollection(oReader, "Roles", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Application") )
               {
                  if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application == null )
                  {
                     gxTv_SdtGAMExternalAuthorization_v10InSDT_Application = new SdtGAMExternalAuthorization_v10InSDT_Application(context);
                  }
                  if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount == 0 ) ) )
                  {
                     GXSoapError = gxTv_SdtGAMExternalAuthorization_v10InSDT_Application.readxml(oReader, "Application");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Permission") )
               {
                  if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission == null )
                  {
                     gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission = new SdtGAMExternalAuthorization_v10InSDT_Permission(context);
                  }
                  if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount == 0 ) ) )
                  {
                     GXSoapError = gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission.readxml(oReader, "Permission");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // When no member matched in a pass, the raw XML is appended to context's error text
               // and the result becomes minus the pass count, which stops the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Unlike Application's writexml, this one also defaults a blank namespace, to
      /// "jalnora.security". The "[*:nosend]" prefix suppresses this element's xmlns and is then
      /// stripped. sIncludeState is not used.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "GAMExternalAuthorization_v10InSDT";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "jalnora.security";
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
         // A member is written only when it is non-null. When the current namespace is
         // "jalnora.security", the child gets it with the "[*:nosend]" prefix so it does not
         // declare xmlns again. Otherwise the child declares it itself. For example, a call with
         // sNameSpace "" defaults to "jalnora.security", so every child receives the prefixed
         // form.
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_User != null )
         {
            string sNameSpace1;
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User.writexml(oWriter, "User", sNameSpace1);
         }
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles != null )
         {
            string sNameSpace1;
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            // Roles entries are written as "Item" elements, using the same namespace choice as the
            // wrapper element.
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles.writexmlcollection(oWriter, "Roles", sNameSpace1, "Item", sNameSpace1);
         }
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application != null )
         {
            string sNameSpace1;
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Application.writexml(oWriter, "Application", sNameSpace1);
         }
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission != null )
         {
            string sNameSpace1;
            if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission.writexml(oWriter, "Permission", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }
      /// <summary>
      /// includeState is ignored. Null members are left out entirely rather than written as null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_User != null )
         {
            AddObjectProperty("User", gxTv_SdtGAMExternalAuthorization_v10InSDT_User, false);
         }
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles != null )
         {
            AddObjectProperty("Roles", gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles, false);
         }
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application != null )
         {
            AddObjectProperty("Application", gxTv_SdtGAMExternalAuthorization_v10InSDT_Application, false);
         }
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission != null )
         {
            AddObjectProperty("Permission", gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission, false);
         }
         return;
      }

      /// <summary>
      /// The getter never returns null: it creates a User with this instance's context on first
      /// read. Use the _IsNull method to test for a missing User without creating one.
      /// </summary>
      [XmlElement(ElementName="User")]
      [SoapElement(ElementName="User" )]
      public SdtGAMExternalAuthorization_v10InSDT_User gxTpr_User
      {
         get {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_User == null )
            {
               gxTv_SdtGAMExternalAuthorization_v10InSDT_User = new SdtGAMExternalAuthorization_v10InSDT_User(context);
            }
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_User ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_User = value;
         }
      }

      /// <summary>
      /// A member set to null here is left out of writexml and ToJSON until the next getter call
      /// recreates it.
      /// </summary>
      public void gxTv_SdtGAMExternalAuthorization_v10InSDT_User_SetNull()
      {
         gxTv_SdtGAMExternalAuthorization_v10InSDT_User = null;
         return  ;
      }

      public bool gxTv_SdtGAMExternalAuthorization_v10InSDT_User_IsNull()
      {
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_User == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// This is the view that XmlSerializer uses. It reads entries named "Item" as
      /// SdtSessionRoleSDT, and also accepts entries named "SessionRoleSDT" through the
      /// compatibility subclass. The setter may first create a collection, but it then replaces it
      /// with value.
      /// </summary>
      [XmlArrayItem(Type= typeof( SdtSessionRoleSDT ), ElementName= "Item"  , Namespace = "jalnora.security", IsNullable=false)]
      [XmlArrayItem(Type= typeof( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles_SdtSessionRoleSDT_80compatibility ), ElementName= "SessionRoleSDT"  , Namespace = "jalnora.security", IsNullable=false)]
      [XmlArray(ElementName="Roles"  )]
      [SoapElement(ElementName="Roles" )]
      public GxObjectCollection gxTpr_Roles_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles == null )
            {
               gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = new GxObjectCollection( context, "SessionRoleSDT", "jalnora.security", "SdtSessionRoleSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles ;
         }
         set {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles == null )
            {
               gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = new GxObjectCollection( context, "SessionRoleSDT", "jalnora.security", "SdtSessionRoleSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = value;
         }
      }

      /// <summary>
      /// This is the view for code, and it is hidden from XmlSerializer. It shares the backing
      /// field with the view above and creates the collection the same way when it is null.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Roles
      {
         get {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles == null )
            {
               gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = new GxObjectCollection( context, "SessionRoleSDT", "jalnora.security", "SdtSessionRoleSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = value;
         }
      }

      public void gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles_SetNull()
      {
         gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles = null;
         return  ;
      }

      public bool gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles_IsNull()
      {
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Creates an Application with this instance's context on first read, so it never returns
      /// null.
      /// </summary>
      [XmlElement(ElementName="Application")]
      [SoapElement(ElementName="Application" )]
      public SdtGAMExternalAuthorization_v10InSDT_Application gxTpr_Application
      {
         get {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application == null )
            {
               gxTv_SdtGAMExternalAuthorization_v10InSDT_Application = new SdtGAMExternalAuthorization_v10InSDT_Application(context);
            }
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_Application ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Application = value;
         }
      }

      public void gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_SetNull()
      {
         gxTv_SdtGAMExternalAuthorization_v10InSDT_Application = null;
         return  ;
      }

      public bool gxTv_SdtGAMExternalAuthorization_v10InSDT_Application_IsNull()
      {
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Application == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Creates a Permission with this instance's context on first read, so it never returns null.
      /// </summary>
      [XmlElement(ElementName="Permission")]
      [SoapElement(ElementName="Permission" )]
      public SdtGAMExternalAuthorization_v10InSDT_Permission gxTpr_Permission
      {
         get {
            if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission == null )
            {
               gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission = new SdtGAMExternalAuthorization_v10InSDT_Permission(context);
            }
            return gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission ;
         }
         set {
            gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission = value;
         }
      }

      public void gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission_SetNull()
      {
         gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission = null;
         return  ;
      }

      public bool gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission_IsNull()
      {
         if ( gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets only sTagName. The four members stay null until a getter or readxml creates them.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      /// <summary>
      /// The field is typed as IGxCollection, but gxTpr_Roles_GxObjectCollection casts it to
      /// GxObjectCollection. So values assigned through gxTpr_Roles must be GxObjectCollection
      /// instances for that getter to work.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSessionRoleSDT ))]
      protected IGxCollection gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles=null ;
      protected SdtGAMExternalAuthorization_v10InSDT_User gxTv_SdtGAMExternalAuthorization_v10InSDT_User=null ;
      protected SdtGAMExternalAuthorization_v10InSDT_Application gxTv_SdtGAMExternalAuthorization_v10InSDT_Application=null ;
      protected SdtGAMExternalAuthorization_v10InSDT_Permission gxTv_SdtGAMExternalAuthorization_v10InSDT_Permission=null ;
      /// <summary>
      /// Adds nothing to SdtSessionRoleSDT. It gives XmlSerializer a second element name,
      /// "SessionRoleSDT", under which to accept role entries.
      /// </summary>
      public class gxTv_SdtGAMExternalAuthorization_v10InSDT_Roles_SdtSessionRoleSDT_80compatibility : SdtSessionRoleSDT
      {
      }
   }
   /// <summary>
   /// A DataContract view over one SdtGAMExternalAuthorization_v10InSDT, which is reached through
   /// the base class's Sdt property. It adds no data of its own.
   /// </summary>
   [DataContract(Name = @"GAMExternalAuthorization_v10InSDT", Namespace = "jalnora.security")]
   public class SdtGAMExternalAuthorization_v10InSDT_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthorization_v10InSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMExternalAuthorization_v10InSDT_RESTInterface( ) : base()
      {
      }

      public SdtGAMExternalAuthorization_v10InSDT_RESTInterface( SdtGAMExternalAuthorization_v10InSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Each get wraps sdt.gxTpr_User in a new object. That getter creates a missing User, so REST
      /// output always contains all four members even when they are null inside. The setter keeps
      /// only value.sdt.
      /// </summary>
      [DataMember( Name = "User" , Order = 0 )]
      public SdtGAMExternalAuthorization_v10InSDT_User_RESTInterface gxTpr_User
      {
         get {
            return new SdtGAMExternalAuthorization_v10InSDT_User_RESTInterface(sdt.gxTpr_User) ;
         }

         set {
            sdt.gxTpr_User = value.sdt;
         }

      }

      /// <summary>
      /// The getter builds a new generic collection from sdt.gxTpr_Roles on every call. The setter
      /// passes the SDT's existing collection to the incoming value's LoadCollection instead of
      /// assigning a new collection.
      /// </summary>
      [DataMember( Name = "Roles" , Order = 1 )]
      public GxGenericCollection<SdtSessionRoleSDT_RESTInterface> gxTpr_Roles
      {
         get {
            return new GxGenericCollection<SdtSessionRoleSDT_RESTInterface>(sdt.gxTpr_Roles);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Roles);
         }

      }

      /// <summary>
      /// Same pattern as User: a fresh wrapper over an Application that is created on demand, while
      /// the setter stores only the inner object.
      /// </summary>
      [DataMember( Name = "Application" , Order = 2 )]
      public SdtGAMExternalAuthorization_v10InSDT_Application_RESTInterface gxTpr_Application
      {
         get {
            return new SdtGAMExternalAuthorization_v10InSDT_Application_RESTInterface(sdt.gxTpr_Application) ;
         }

         set {
            sdt.gxTpr_Application = value.sdt;
         }

      }

      [DataMember( Name = "Permission" , Order = 3 )]
      public SdtGAMExternalAuthorization_v10InSDT_Permission_RESTInterface gxTpr_Permission
      {
         get {
            return new SdtGAMExternalAuthorization_v10InSDT_Permission_RESTInterface(sdt.gxTpr_Permission) ;
         }

         set {
            sdt.gxTpr_Permission = value.sdt;
         }

      }

      #endregion

      /// <summary>
      /// A typed view of the base class's Sdt property. Every REST member reads and writes through
      /// it.
      /// </summary>
      public SdtGAMExternalAuthorization_v10InSDT sdt
      {
         get {
            return (SdtGAMExternalAuthorization_v10InSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract sets any members, so the setters above have an object to write
      /// into. Without it they would dereference a null sdt, because DataContract deserialization
      /// does not call constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMExternalAuthorization_v10InSDT() ;
         }
      }
   }
}
