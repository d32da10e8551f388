/*
 * Defines the serializable data shapes for a role-query response: an error entry, a role result
 * that holds one role, the role record itself, and response metadata carrying a request id. Each
 * shape is a GxUserType that keeps its values in protected fields and exposes them through gxTpr_
 * properties whose setters call SetDirty. It writes JSON through ToJSON, while attributes supply
 * its XML and SOAP element names. Each shape is paired with a _RESTInterface class that wraps one
 * instance through the base Sdt slot, republishes the same fields as DataContract members in a
 * fixed order, and forwards every read and write to the wrapped object. Nesting is by reference:
 * the role result owns a role, and the role owns an optional tag list. Optional members carry an
 * _N flag plus SetNull and IsNull helpers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.iam
{
   /// <summary>
   /// Holds one error entry as three strings. Both construction paths start every field as an empty
   /// string, so no getter returns null unless a caller assigns null.
   /// </summary>
   [XmlType(TypeName =  "RoleResponse.ErrorResponse.Error" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName="RoleResponse.ErrorResponse.Error")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtRoleResponse_ErrorResponse_Error : GxUserType
   {
      /// <summary>
      /// Parameterless path used by the XML serializer; it presets the fields but does not assign a
      /// context.
      /// </summary>
      public SdtRoleResponse_ErrorResponse_Error( )
      {
         gxTv_SdtRoleResponse_ErrorResponse_Error_Type = "";
         gxTv_SdtRoleResponse_ErrorResponse_Error_Code = "";
         gxTv_SdtRoleResponse_ErrorResponse_Error_Message = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, the same order every shape here follows;
      /// initialize resets the three strings to empty.
      /// </summary>
      public SdtRoleResponse_ErrorResponse_Error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks a name up in a static table shared by all instances and creates the table on first
      /// call. Hashtable returns null for a missing key, and nothing in this class adds entries, so
      /// the lookup here yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Emits the three fields under their JSON names in a fixed order: Type, then Code, then
      /// Message.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("Code", gxTpr_Code, false);
         AddObjectProperty("Message", gxTpr_Message, false);
         return  ;
      }



      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtRoleResponse_ErrorResponse_Error_Type ;
         }

         // Writes the field, then records the change under the name Type through SetDirty; Code
         // and Message follow the same pattern with their own names.
         set {
            gxTv_SdtRoleResponse_ErrorResponse_Error_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Code")]
      [XmlElement(ElementName="Code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtRoleResponse_ErrorResponse_Error_Code ;
         }

         set {
            gxTv_SdtRoleResponse_ErrorResponse_Error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="Message")]
      [XmlElement(ElementName="Message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtRoleResponse_ErrorResponse_Error_Message ;
         }

         set {
            gxTv_SdtRoleResponse_ErrorResponse_Error_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Always reports true, so this shape never asks to be left out of JSON output.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (true );
      }


      /// <summary>
      /// Backs the base class type metadata with a static field, so a value set through one
      /// instance is seen by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtRoleResponse_ErrorResponse_Error_Type = "";
         gxTv_SdtRoleResponse_ErrorResponse_Error_Code = "";
         gxTv_SdtRoleResponse_ErrorResponse_Error_Message = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      private static System.Collections.Hashtable mapper;
      protected string gxTv_SdtRoleResponse_ErrorResponse_Error_Type;
      protected string gxTv_SdtRoleResponse_ErrorResponse_Error_Code;
      protected string gxTv_SdtRoleResponse_ErrorResponse_Error_Message;
   }

   /// <summary>
   /// REST and DataContract face of the error entry; every property forwards to the wrapped object.
   /// IRequiresSessionState is the ASP.NET session-state marker interface.
   /// </summary>
   [DataContract(Name = @"RoleResponse.ErrorResponse.Error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRoleResponse_ErrorResponse_Error_RESTInterface : GxGenericCollectionItem<SdtRoleResponse_ErrorResponse_Error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRoleResponse_ErrorResponse_Error_RESTInterface( ) : base()
      {	
      }

      public SdtRoleResponse_ErrorResponse_Error_RESTInterface( SdtRoleResponse_ErrorResponse_Error psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// The Order values pin the DataContract member sequence to Type, Code, Message, matching the
      /// sequence ToJSON uses.
      /// </summary>
      [DataMember( Name = "Type", Order = 0 )]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type ;
         }

         set { 
            // The write goes through the wrapped object's setter, so SetDirty runs there rather
            // than in this wrapper.
            sdt.gxTpr_Type = (string)(value);
         }

      }

      [DataMember( Name = "Code", Order = 1 )]
      public  string gxTpr_Code
      {
         get { 
            return sdt.gxTpr_Code ;
         }

         set { 
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember( Name = "Message", Order = 2 )]
      public  string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message ;
         }

         set { 
            sdt.gxTpr_Message = (string)(value);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt slot. The cast assumes the stored object is this error shape,
      /// which the typed setter and checkSdt provide.
      /// </summary>
      public SdtRoleResponse_ErrorResponse_Error sdt
      {
         get { 
            return (SdtRoleResponse_ErrorResponse_Error)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer builds objects without running constructors. This hook runs before
      /// members are read and supplies a fresh backing object; without it, the forwarding setters
      /// would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleResponse_ErrorResponse_Error() ;
         }
      }
   }

   /// <summary>
   /// Wraps a single optional role. The role is created lazily, and its presence is tracked both by
   /// the reference and by the _N flag.
   /// </summary>
   [XmlType(TypeName =  "RoleResponse.RoleResult" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName="RoleResponse.RoleResult")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtRoleResponse_RoleResult : GxUserType
   {
      /// <summary>
      /// Unlike the context constructor, this one does not call initialize. The null flag keeps its
      /// default of false while the role reference is still null.
      /// </summary>
      public SdtRoleResponse_RoleResult( )
      {
      }

      public SdtRoleResponse_RoleResult( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Role is written only when the reference exists, so a result whose role was never
         // touched, or was cleared with SetNull, produces no Role property.
         if ( gxTv_SdtRoleResponse_RoleResult_Role != null )
         {
            AddObjectProperty("Role", gxTv_SdtRoleResponse_RoleResult_Role, false);
         }
         return  ;
      }



      [SoapElement(ElementName="Role" )]
      [XmlElement(ElementName="Role"   )]
      public SdtRoleResponse_RoleResult_Role gxTpr_Role
      {
         // Reading Role has side effects: a missing role is created with this object's context,
         // the null flag is cleared, and the property is marked dirty. Even a read-only access
         // therefore makes Role appear in later ToJSON output.
         get {
            if ( gxTv_SdtRoleResponse_RoleResult_Role == null )
            {
               gxTv_SdtRoleResponse_RoleResult_Role = new SdtRoleResponse_RoleResult_Role(context);
            }
            gxTv_SdtRoleResponse_RoleResult_Role_N = false;
            SetDirty("Role");
            return gxTv_SdtRoleResponse_RoleResult_Role ;
         }

         // Assigning null stores a null reference with the flag cleared; SetNull is the call that
         // sets the flag and drops the reference together.
         set {
            gxTv_SdtRoleResponse_RoleResult_Role_N = false;
            gxTv_SdtRoleResponse_RoleResult_Role = value;
            SetDirty("Role");
         }

      }

      public void gxTv_SdtRoleResponse_RoleResult_Role_SetNull( )
      {
         gxTv_SdtRoleResponse_RoleResult_Role_N = true;
         gxTv_SdtRoleResponse_RoleResult_Role = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtRoleResponse_RoleResult_Role_IsNull( )
      {
         return (gxTv_SdtRoleResponse_RoleResult_Role==null) ;
      }

      /// <summary>
      /// True only when a role exists and reports itself serializable. The role shape always
      /// reports true, so in practice this is a non-null check.
      /// </summary>
      public bool ShouldSerializegxTpr_Role_Json( )
      {
         bool ret__ = false;
         ret__ = (bool)((gxTv_SdtRoleResponse_RoleResult_Role != null)&&gxTv_SdtRoleResponse_RoleResult_Role.ShouldSerializeSdtJson());
         return ret__ ;
      }

      /// <summary>
      /// The result is serialized only if its role would be, so a result with no role is left out
      /// of JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         bool ret__ = false;
         ret__ = (bool)(ShouldSerializegxTpr_Role_Json());
         return (ret__) ;
      }


      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Marks the role as null without creating it, so a fresh result stays empty until Role is
      /// read or assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleResponse_RoleResult_Role_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      private static System.Collections.Hashtable mapper;
      protected bool gxTv_SdtRoleResponse_RoleResult_Role_N;
      protected SdtRoleResponse_RoleResult_Role gxTv_SdtRoleResponse_RoleResult_Role=null ;
   }

   /// <summary>
   /// REST and DataContract face of the role result; it exposes the role through its own REST
   /// wrapper type.
   /// </summary>
   [DataContract(Name = @"RoleResponse.RoleResult", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRoleResponse_RoleResult_RESTInterface : GxGenericCollectionItem<SdtRoleResponse_RoleResult>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRoleResponse_RoleResult_RESTInterface( ) : base()
      {	
      }

      public SdtRoleResponse_RoleResult_RESTInterface( SdtRoleResponse_RoleResult psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Because EmitDefaultValue is false, Role is dropped from the output whenever the getter
      /// returns null.
      /// </summary>
      [DataMember( Name = "Role", Order = 0, EmitDefaultValue = false )]
      public  SdtRoleResponse_RoleResult_Role_RESTInterface gxTpr_Role
      {
         get { 
            // The check runs first so that reading this property does not create a role through
            // the lazy getter on the wrapped result. When a role exists, each read returns a new
            // wrapper around the same role object, so changes made through any wrapper reach the
            // underlying role.
            if (sdt.ShouldSerializegxTpr_Role_Json())
                  return new SdtRoleResponse_RoleResult_Role_RESTInterface(sdt.gxTpr_Role) ;
            else
                  return null;
         }

         // Expects a non-null wrapper, since it reads value.sdt; the assignment goes through the
         // role setter, which clears the null flag.
         set { 
            sdt.gxTpr_Role = value.sdt;
         }

      }
      #endregion

      public SdtRoleResponse_RoleResult sdt
      {
         get { 
            return (SdtRoleResponse_RoleResult)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies a backing result before DataContract members are set, for the same reason as the
      /// error wrapper's hook.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleResponse_RoleResult() ;
         }
      }
   }

   /// <summary>
   /// Holds the role record: seven strings, two decimals and an optional list of string tags.
   /// </summary>
   [XmlType(TypeName =  "RoleResponse.RoleResult.Role" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName="RoleResponse.RoleResult.Role")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtRoleResponse_RoleResult_Role : GxUserType
   {
      /// <summary>
      /// Presets only the seven strings. By C# defaults the decimals start at 0 and the tag flag at
      /// false, whereas initialize on the context path sets the tag flag to true.
      /// </summary>
      public SdtRoleResponse_RoleResult_Role( )
      {
         /* Constructor for serialization */
         gxTv_SdtRoleResponse_RoleResult_Role_Arn = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Assumerolepolicydocument = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Description = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Path = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Permissionsboundary = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Roleid = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Rolename = "";
      }

      public SdtRoleResponse_RoleResult_Role( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes every scalar member on each call, but writes Tags only when the list exists. An
      /// existing but empty list is still written here, while the REST view below omits it.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Arn", gxTpr_Arn, false);

         AddObjectProperty("AssumeRolePolicyDocument", gxTpr_Assumerolepolicydocument, false);

         AddObjectProperty("CreateDate", gxTpr_Createdate, false);

         AddObjectProperty("Description", gxTpr_Description, false);

         AddObjectProperty("MaxSessionDuration", gxTpr_Maxsessionduration, false);

         AddObjectProperty("Path", gxTpr_Path, false);

         AddObjectProperty("PermissionsBoundary", gxTpr_Permissionsboundary, false);

         AddObjectProperty("RoleId", gxTpr_Roleid, false);

         AddObjectProperty("RoleName", gxTpr_Rolename, false);
         if ( gxTv_SdtRoleResponse_RoleResult_Role_Tags != null )
         {
            AddObjectProperty("Tags", gxTv_SdtRoleResponse_RoleResult_Role_Tags, false);
         }
         return  ;
      }



      [SoapElement(ElementName="Arn")]
      [XmlElement(ElementName="Arn")]
      public string gxTpr_Arn
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Arn ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Arn = value;
            SetDirty("Arn");
         }

      }

      /// <summary>
      /// Same field-and-SetDirty pattern as the other strings.
      /// </summary>
      [SoapElement(ElementName="AssumeRolePolicyDocument")]
      [XmlElement(ElementName="AssumeRolePolicyDocument")]
      public string gxTpr_Assumerolepolicydocument
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Assumerolepolicydocument ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Assumerolepolicydocument = value;
            // SetDirty receives Assumerolepolicydocument, the property spelling, not the
            // AssumeRolePolicyDocument element name; every setter here uses the property spelling.
            SetDirty("Assumerolepolicydocument");
         }

      }

      /// <summary>
      /// String face of the decimal CreateDate used by XML and SOAP, which see this property while
      /// the decimal one is marked ignored. The getter formats with the invariant culture, so the
      /// decimal separator is a dot whatever the server locale.
      /// </summary>
      [SoapElement(ElementName="CreateDate")]
      [XmlElement(ElementName="CreateDate")]
      public string gxTpr_Createdate_double
      {
         get {
            return Convert.ToString( gxTv_SdtRoleResponse_RoleResult_Role_Createdate, CultureInfo.InvariantCulture) ;
         }

         // Parses through NumberUtil.Val and writes the field directly, so, unlike the decimal
         // setter, it does not call SetDirty.
         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Createdate = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal value used by code and by ToJSON; XML and SOAP skip it in favour of the string
      /// property above.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Createdate
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Createdate ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Createdate = value;
            SetDirty("Createdate");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Description ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// String face of MaxSessionDuration for XML and SOAP, built the same way as CreateDate's:
      /// invariant-culture output, and a setter that skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="MaxSessionDuration")]
      [XmlElement(ElementName="MaxSessionDuration")]
      public string gxTpr_Maxsessionduration_double
      {
         get {
            return Convert.ToString( gxTv_SdtRoleResponse_RoleResult_Role_Maxsessionduration, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Maxsessionduration = NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Maxsessionduration
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Maxsessionduration ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Maxsessionduration = value;
            SetDirty("Maxsessionduration");
         }

      }

      [SoapElement(ElementName="Path")]
      [XmlElement(ElementName="Path")]
      public string gxTpr_Path
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Path ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Path = value;
            SetDirty("Path");
         }

      }

      [SoapElement(ElementName="PermissionsBoundary")]
      [XmlElement(ElementName="PermissionsBoundary")]
      public string gxTpr_Permissionsboundary
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Permissionsboundary ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Permissionsboundary = value;
            SetDirty("Permissionsboundary");
         }

      }

      [SoapElement(ElementName="RoleId")]
      [XmlElement(ElementName="RoleId")]
      public string gxTpr_Roleid
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Roleid ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Roleid = value;
            SetDirty("Roleid");
         }

      }

      [SoapElement(ElementName="RoleName")]
      [XmlElement(ElementName="RoleName")]
      public string gxTpr_Rolename
      {
         get {
            return gxTv_SdtRoleResponse_RoleResult_Role_Rolename ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Rolename = value;
            SetDirty("Rolename");
         }

      }

      /// <summary>
      /// XML and SOAP view of the tags, written as a Tags element with one Item child per string.
      /// Reading creates an empty list when missing, but unlike gxTpr_Tags it neither clears the
      /// null flag nor calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="Tags")]
      [XmlArray(ElementName="Tags")]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Tags_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtRoleResponse_RoleResult_Role_Tags == null )
            {
               gxTv_SdtRoleResponse_RoleResult_Role_Tags = new GxSimpleCollection<string>();
            }
            return gxTv_SdtRoleResponse_RoleResult_Role_Tags ;
         }

         // The setter clears the null flag but does not call SetDirty.
         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Tags_N = false;
            gxTv_SdtRoleResponse_RoleResult_Role_Tags = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Tags
      {
         // Code-facing accessor that shares the same field as the XML view. Reading creates the
         // list if needed, clears the null flag and marks Tags dirty, so after any read ToJSON
         // emits Tags even if no item was added.
         get {
            if ( gxTv_SdtRoleResponse_RoleResult_Role_Tags == null )
            {
               gxTv_SdtRoleResponse_RoleResult_Role_Tags = new GxSimpleCollection<string>();
            }
            gxTv_SdtRoleResponse_RoleResult_Role_Tags_N = false;
            SetDirty("Tags");
            return gxTv_SdtRoleResponse_RoleResult_Role_Tags ;
         }

         set {
            gxTv_SdtRoleResponse_RoleResult_Role_Tags_N = false;
            gxTv_SdtRoleResponse_RoleResult_Role_Tags = value;
            SetDirty("Tags");
         }

      }

      /// <summary>
      /// Sets the flag and drops the list together, so ToJSON and the REST view both omit Tags
      /// afterwards.
      /// </summary>
      public void gxTv_SdtRoleResponse_RoleResult_Role_Tags_SetNull( )
      {
         gxTv_SdtRoleResponse_RoleResult_Role_Tags_N = true;
         gxTv_SdtRoleResponse_RoleResult_Role_Tags = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtRoleResponse_RoleResult_Role_Tags_IsNull( )
      {
         return (gxTv_SdtRoleResponse_RoleResult_Role_Tags==null) ;
      }

      /// <summary>
      /// True only for a list with at least one item. For example, a list created by a read but
      /// left empty gives false, so the REST view leaves Tags out.
      /// </summary>
      public bool ShouldSerializegxTpr_Tags_GxSimpleCollection_Json( )
      {
         bool ret__ = false;
         ret__ = (bool)((gxTv_SdtRoleResponse_RoleResult_Role_Tags != null)&&(gxTv_SdtRoleResponse_RoleResult_Role_Tags.Count > 0));
         return ret__ ;
      }

      /// <summary>
      /// Always reports true, so the containing result serializes whenever a role exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (true );
      }


      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Resets the strings and marks the tag list as null. The two decimals are not touched here,
      /// so they keep their current value, which is 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleResponse_RoleResult_Role_Arn = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Assumerolepolicydocument = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Description = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Path = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Permissionsboundary = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Roleid = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Rolename = "";
         gxTv_SdtRoleResponse_RoleResult_Role_Tags_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      private static System.Collections.Hashtable mapper;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Arn;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Assumerolepolicydocument;
      protected decimal gxTv_SdtRoleResponse_RoleResult_Role_Createdate;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Description;
      protected decimal gxTv_SdtRoleResponse_RoleResult_Role_Maxsessionduration;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Path;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Permissionsboundary;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Roleid;
      protected string gxTv_SdtRoleResponse_RoleResult_Role_Rolename;
      protected bool gxTv_SdtRoleResponse_RoleResult_Role_Tags_N;
      protected GxSimpleCollection<string> gxTv_SdtRoleResponse_RoleResult_Role_Tags=null ;
   }

   /// <summary>
   /// REST and DataContract face of the role. The decimals are carried as strings, and the tag list
   /// is passed through as is.
   /// </summary>
   [DataContract(Name = @"RoleResponse.RoleResult.Role", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRoleResponse_RoleResult_Role_RESTInterface : GxGenericCollectionItem<SdtRoleResponse_RoleResult_Role>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRoleResponse_RoleResult_Role_RESTInterface( ) : base()
      {	
      }

      public SdtRoleResponse_RoleResult_Role_RESTInterface( SdtRoleResponse_RoleResult_Role psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "Arn", Order = 0 )]
      public  string gxTpr_Arn
      {
         get { 
            return sdt.gxTpr_Arn ;
         }

         set { 
            sdt.gxTpr_Arn = (string)(value);
         }

      }

      [DataMember( Name = "AssumeRolePolicyDocument", Order = 1 )]
      public  string gxTpr_Assumerolepolicydocument
      {
         get { 
            return sdt.gxTpr_Assumerolepolicydocument ;
         }

         set { 
            sdt.gxTpr_Assumerolepolicydocument = (string)(value);
         }

      }

      [DataMember( Name = "CreateDate", Order = 2 )]
      public  string gxTpr_Createdate
      {
         // Formats the decimal through Str with width 10 and 5 decimals, then LTrim removes any
         // left padding.
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Createdate, 10, 5)) ;
         }

         set { 
            // Parses with "." as the decimal separator, matching the dot the getter produces.
            sdt.gxTpr_Createdate = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "Description", Order = 3 )]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description ;
         }

         set { 
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMember( Name = "MaxSessionDuration", Order = 4 )]
      public  string gxTpr_Maxsessionduration
      {
         get { 
            // Same formatting as CreateDate. For example, a value of 3600 fills the width exactly
            // as 3600.00000: four digits, the point and five decimals.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Maxsessionduration, 10, 5)) ;
         }

         set { 
            // Parses with "." as the decimal separator, so values from the getter round-trip.
            sdt.gxTpr_Maxsessionduration = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "Path", Order = 5 )]
      public  string gxTpr_Path
      {
         get { 
            return sdt.gxTpr_Path ;
         }

         set { 
            sdt.gxTpr_Path = (string)(value);
         }

      }

      [DataMember( Name = "PermissionsBoundary", Order = 6 )]
      public  string gxTpr_Permissionsboundary
      {
         get { 
            return sdt.gxTpr_Permissionsboundary ;
         }

         set { 
            sdt.gxTpr_Permissionsboundary = (string)(value);
         }

      }

      [DataMember( Name = "RoleId", Order = 7 )]
      public  string gxTpr_Roleid
      {
         get { 
            return sdt.gxTpr_Roleid ;
         }

         set { 
            sdt.gxTpr_Roleid = (string)(value);
         }

      }

      [DataMember( Name = "RoleName", Order = 8 )]
      public  string gxTpr_Rolename
      {
         get { 
            return sdt.gxTpr_Rolename ;
         }

         set { 
            sdt.gxTpr_Rolename = (string)(value);
         }

      }

      [DataMember( Name = "Tags", Order = 9, EmitDefaultValue = false )]
      public  GxSimpleCollection<string> gxTpr_Tags
      {
         get {
            // Returns null for a missing or empty list, so EmitDefaultValue false omits Tags.
            // Otherwise it reads through gxTpr_Tags, which also marks Tags dirty on the wrapped
            // role.
            if (sdt.ShouldSerializegxTpr_Tags_GxSimpleCollection_Json())
                  return sdt.gxTpr_Tags ;
            else
                  return null;
         }

         set { 
            // Assigns through gxTpr_Tags, clearing the null flag; a null value is stored as is,
            // leaving no list with the flag cleared.
            sdt.gxTpr_Tags = value;
         }

      }
      #endregion

      public SdtRoleResponse_RoleResult_Role sdt
      {
         get { 
            return (SdtRoleResponse_RoleResult_Role)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies a backing role before DataContract members are set, since constructors do not run
      /// during that deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleResponse_RoleResult_Role() ;
         }
      }
   }

   /// <summary>
   /// Carries the response's request id as a single string that starts empty on both construction
   /// paths.
   /// </summary>
   [XmlType(TypeName =  "RoleResponse.ResponseMetadata" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName="RoleResponse.ResponseMetadata")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtRoleResponse_ResponseMetadata : GxUserType
   {
      public SdtRoleResponse_ResponseMetadata( )
      {
         /* Constructor for serialization */
         gxTv_SdtRoleResponse_ResponseMetadata_Requestid = "";
      }

      public SdtRoleResponse_ResponseMetadata( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Emits the request id under the JSON name RequestId.
         AddObjectProperty("RequestId", gxTpr_Requestid, false);
         return  ;
      }



      [SoapElement(ElementName="RequestId")]
      [XmlElement(ElementName="RequestId")]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtRoleResponse_ResponseMetadata_Requestid ;
         }

         set {
            gxTv_SdtRoleResponse_ResponseMetadata_Requestid = value;
            SetDirty("Requestid");
         }

      }

      /// <summary>
      /// Always reports true, so the metadata is never left out of JSON for being empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (true );
      }


      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Resets the request id to empty, matching the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleResponse_ResponseMetadata_Requestid = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      private static System.Collections.Hashtable mapper;
      protected string gxTv_SdtRoleResponse_ResponseMetadata_Requestid;
   }

   /// <summary>
   /// REST and DataContract face of the response metadata; its one member forwards to the wrapped
   /// object.
   /// </summary>
   [DataContract(Name = @"RoleResponse.ResponseMetadata", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRoleResponse_ResponseMetadata_RESTInterface : GxGenericCollectionItem<SdtRoleResponse_ResponseMetadata>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRoleResponse_ResponseMetadata_RESTInterface( ) : base()
      {	
      }

      public SdtRoleResponse_ResponseMetadata_RESTInterface( SdtRoleResponse_ResponseMetadata psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "RequestId", Order = 0 )]
      public  string gxTpr_Requestid
      {
         get { 
            return sdt.gxTpr_Requestid ;
         }

         set { 
            sdt.gxTpr_Requestid = (string)(value);
         }

      }
      #endregion

      public SdtRoleResponse_ResponseMetadata sdt
      {
         get { 
            return (SdtRoleResponse_ResponseMetadata)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies a backing metadata object before DataContract members are set, so the forwarding
      /// setter has a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleResponse_ResponseMetadata() ;
         }
      }
   }

}
