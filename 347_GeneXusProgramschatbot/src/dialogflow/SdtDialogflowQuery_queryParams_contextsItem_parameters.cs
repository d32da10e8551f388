/*
 * Carries the parameters attached to a context entry: two flags and seven strings, among them two
 * image values that each have a companion _gxi string. The SDT stores every value in its own
 * protected field, marks members dirty by name on assignment, and starts every string empty and
 * both flags false. Its JSON writer emits all nine members, while the REST wrapper exposes seven,
 * folding each image and its _gxi companion into one member whose value is picked at read time.
 * Both views share the same fields, since every wrapper property forwards to the wrapped SDT.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs.chatbot.dialogflow
{
   [XmlRoot(ElementName = "DialogflowQuery.queryParams.contextsItem.parameters")]
   [XmlType(TypeName =  "DialogflowQuery.queryParams.contextsItem.parameters" , Namespace = "Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowQuery_queryParams_contextsItem_parameters : GxUserType
   {
      /// <summary>
      /// Constructor used by the serializers: the strings are set to empty here directly, the
      /// booleans keep their default false, and no context is stored.
      /// </summary>
      public SdtDialogflowQuery_queryParams_contextsItem_parameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage_gxi = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage_gxi = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsession = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxaction = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxuserinput = "";
      }

      /// <summary>
      /// Stores the context first and then runs initialize, which resets the same seven strings as
      /// the parameterless constructor.
      /// </summary>
      public SdtDialogflowQuery_queryParams_contextsItem_parameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Name lookup against a static table that starts empty and receives no entries in this
      /// class, so each lookup yields null from the Hashtable indexer.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Emits all nine members unconditionally, empty strings and false flags included; unlike the
      /// REST view, each image and its _gxi value are written as separate members.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GXSetImageResponse", gxTpr_Gxsetimageresponse, false);
         AddObjectProperty("GXResponseImage", gxTpr_Gxresponseimage, false);
         AddObjectProperty("GXResponseImage_GXI", gxTpr_Gxresponseimage_gxi, false);
         AddObjectProperty("GXImage", gxTpr_Gximage, false);
         AddObjectProperty("GXImage_GXI", gxTpr_Gximage_gxi, false);
         AddObjectProperty("GXSession", gxTpr_Gxsession, false);
         AddObjectProperty("GXAction", gxTpr_Gxaction, false);
         AddObjectProperty("GXUserInput", gxTpr_Gxuserinput, false);
         AddObjectProperty("GXPreviousRedirect", gxTpr_Gxpreviousredirect, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "GXSetImageResponse" )]
      [  XmlElement( ElementName = "GXSetImageResponse"   )]
      public bool gxTpr_Gxsetimageresponse
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsetimageresponse ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsetimageresponse = value;
            SetDirty("Gxsetimageresponse");
         }
      }

      /// <summary>
      /// Carries the GxUpload attribute, like GXImage; the REST wrapper prefers this value over
      /// GXResponseImage_GXI whenever it is non-blank after trailing spaces are trimmed.
      /// </summary>
      [  SoapElement( ElementName = "GXResponseImage" )]
      [  XmlElement( ElementName = "GXResponseImage"   )]
      [GxUpload()]
      public string gxTpr_Gxresponseimage
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage = value;
            SetDirty("Gxresponseimage");
         }
      }

      [  SoapElement( ElementName = "GXResponseImage_GXI" )]
      [  XmlElement( ElementName = "GXResponseImage_GXI"   )]
      public string gxTpr_Gxresponseimage_gxi
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage_gxi ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage_gxi = value;
            SetDirty("Gxresponseimage_gxi");
         }
      }

      [  SoapElement( ElementName = "GXImage" )]
      [  XmlElement( ElementName = "GXImage"   )]
      [GxUpload()]
      public string gxTpr_Gximage
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage = value;
            SetDirty("Gximage");
         }
      }

      [  SoapElement( ElementName = "GXImage_GXI" )]
      [  XmlElement( ElementName = "GXImage_GXI"   )]
      public string gxTpr_Gximage_gxi
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage_gxi ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage_gxi = value;
            SetDirty("Gximage_gxi");
         }
      }

      [  SoapElement( ElementName = "GXSession" )]
      [  XmlElement( ElementName = "GXSession"   )]
      public string gxTpr_Gxsession
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsession ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsession = value;
            SetDirty("Gxsession");
         }
      }

      [  SoapElement( ElementName = "GXAction" )]
      [  XmlElement( ElementName = "GXAction"   )]
      public string gxTpr_Gxaction
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxaction ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxaction = value;
            SetDirty("Gxaction");
         }
      }

      [  SoapElement( ElementName = "GXUserInput" )]
      [  XmlElement( ElementName = "GXUserInput"   )]
      public string gxTpr_Gxuserinput
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxuserinput ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxuserinput = value;
            SetDirty("Gxuserinput");
         }
      }

      [  SoapElement( ElementName = "GXPreviousRedirect" )]
      [  XmlElement( ElementName = "GXPreviousRedirect"   )]
      public bool gxTpr_Gxpreviousredirect
      {
         get {
            return gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxpreviousredirect ;
         }
         set {
            gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxpreviousredirect = value;
            SetDirty("Gxpreviousredirect");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Declaration
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Backing fields; the two booleans are never assigned by the constructors or initialize, so
      /// they start as false.
      /// </summary>
      protected bool gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsetimageresponse;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage_gxi;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage_gxi;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsession;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxaction;
      protected string gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxuserinput;
      protected bool gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxpreviousredirect;
      #endregion

      /// <summary>
      /// Resets only the strings; the flags are left as they are, so calling this on a used object
      /// keeps earlier true values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxresponseimage_gxi = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gximage_gxi = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxsession = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxaction = "";
         gxTv_SdtDialogflowQuery_queryParams_contextsItem_parameters_Gxuserinput = "";
         return  ;
      }

   }

   [DataContract(Name = @"DialogflowQuery.queryParams.contextsItem.parameters", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtDialogflowQuery_queryParams_contextsItem_parameters_RESTInterface : GxGenericCollectionItem<SdtDialogflowQuery_queryParams_contextsItem_parameters>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowQuery_queryParams_contextsItem_parameters_RESTInterface( ) : base()
      {
      }

      public SdtDialogflowQuery_queryParams_contextsItem_parameters_RESTInterface( SdtDialogflowQuery_queryParams_contextsItem_parameters psdt ) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// Order values fix the data-contract member sequence: this flag first, then the two images,
      /// session, action, user input and the redirect flag.
      /// </summary>
      [DataMember( Name = "GXSetImageResponse", Order = 0)]
      public  bool gxTpr_Gxsetimageresponse
      {
         get {
            return sdt.gxTpr_Gxsetimageresponse ;
         }
         set {
            sdt.gxTpr_Gxsetimageresponse= value;
         }
      }

      [DataMember( Name = "GXResponseImage", Order = 1)]
      [GxUpload()]
      public  string gxTpr_Gxresponseimage
      {
         // Chooses between the two stored values: a main value that is non-blank after RTrim wins
         // and is returned through PathUtil.RelativePath; otherwise the _gxi companion is returned
         // with trailing spaces removed. For example, GXResponseImage "" with GXResponseImage_GXI
         // "abc  " yields "abc".
         get {
            if (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gxresponseimage))) 
            { 
               return PathUtil.RelativePath( sdt.gxTpr_Gxresponseimage) ;
            }
            else
            {
               return StringUtil.RTrim( sdt.gxTpr_Gxresponseimage_gxi) ;
            }
         }
         set {
            // Writes only the main field; the _gxi companion is left unchanged and is used again
            // if a later write sets the main value blank.
            sdt.gxTpr_Gxresponseimage= value;
         }
      }

      [DataMember( Name = "GXImage", Order = 2)]
      [GxUpload()]
      public  string gxTpr_Gximage
      {
         // Same selection as GXResponseImage: a value that stays non-blank after RTrim goes
         // through PathUtil.RelativePath, otherwise GXImage_GXI is returned right-trimmed.
         get {
            if (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gximage))) 
            { 
               return PathUtil.RelativePath( sdt.gxTpr_Gximage) ;
            }
            else
            {
               return StringUtil.RTrim( sdt.gxTpr_Gximage_gxi) ;
            }
         }
         set {
            // Like the GXResponseImage setter, this leaves GXImage_GXI untouched.
            sdt.gxTpr_Gximage= value;
         }
      }

      [DataMember( Name = "GXSession", Order = 3)]
      public  string gxTpr_Gxsession
      {
         // Session, action and user input pass straight through with no trimming or conversion,
         // unlike the image members.
         get {
            return sdt.gxTpr_Gxsession ;
         }
         set {
            sdt.gxTpr_Gxsession= value;
         }
      }

      [DataMember( Name = "GXAction", Order = 4)]
      public  string gxTpr_Gxaction
      {
         get {
            return sdt.gxTpr_Gxaction ;
         }
         set {
            sdt.gxTpr_Gxaction= value;
         }
      }

      [DataMember( Name = "GXUserInput", Order = 5)]
      public  string gxTpr_Gxuserinput
      {
         get {
            return sdt.gxTpr_Gxuserinput ;
         }
         set {
            sdt.gxTpr_Gxuserinput= value;
         }
      }

      [DataMember( Name = "GXPreviousRedirect", Order = 6)]
      public  bool gxTpr_Gxpreviousredirect
      {
         get {
            return sdt.gxTpr_Gxpreviousredirect ;
         }
         set {
            sdt.gxTpr_Gxpreviousredirect= value;
         }
      }
      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; the cast expects the stored object to be this
      /// parameters type.
      /// </summary>
      public SdtDialogflowQuery_queryParams_contextsItem_parameters sdt
      {
         get {
            return (SdtDialogflowQuery_queryParams_contextsItem_parameters)Sdt;
         }
         set {
            Sdt=value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data-contract deserialization skips constructors, so this hook supplies an SDT, with
         // empty strings from its parameterless constructor, before the member setters forward
         // into it.
         if ( sdt == null )
         {
            sdt = new SdtDialogflowQuery_queryParams_contextsItem_parameters() ;
         }
      }
   }
}
