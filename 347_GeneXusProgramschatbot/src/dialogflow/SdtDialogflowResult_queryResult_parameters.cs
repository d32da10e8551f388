/*
 * Holds a flat set of eight fields: a short flag, two image strings each paired with a _gxi
 * string, and three plain strings named GXSession, GXAction and GXUserInput. Both constructors set
 * every string to empty, so no getter returns null unless null is assigned. ToJSON writes all
 * eight fields unconditionally. The REST wrapper exposes six members and folds each image pair
 * into one value. Every setter calls SetDirty with its own field name, and the getters have no
 * side effects.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.chatbot.dialogflow
{
   /// <summary>
   /// The XML names come from these attributes, in the Chatbot namespace; AddObjectProperty,
   /// SetDirty and context come from GxUserType.
   /// </summary>
   [XmlRoot(ElementName="DialogflowResult.queryResult.parameters" )]
   [XmlType(TypeName="DialogflowResult.queryResult.parameters" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDialogflowResult_queryResult_parameters : GxUserType
   {
      /// <summary>
      /// The seven string fields become empty, and the short flag keeps its default of zero. The
      /// context constructor reaches the same values through initialize and also stores the
      /// context.
      /// </summary>
      public SdtDialogflowResult_queryResult_parameters( )
      {
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage_gxi = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gximage = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gximage_gxi = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxsession = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxaction = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxuserinput = "";

      }

      /// <summary>
      /// Stores the context, then sets the same empty strings as the parameterless constructor.
      /// </summary>
      public SdtDialogflowResult_queryResult_parameters(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static and shared by all instances; nothing in this class adds entries, so every lookup in
      /// JsonMap returns null.
      /// </summary>
      static Hashtable mapper;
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
         // Delegates to the overload with includeState set to true.
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Writes every field, including empty strings, the zero flag and both _GXI fields. The
         // REST wrapper does not expose the _GXI fields as members of their own.
         AddObjectProperty("GXSetImageResponse", gxTpr_Gxsetimageresponse, false);

         AddObjectProperty("GXResponseImage", gxTpr_Gxresponseimage, false);

         AddObjectProperty("GXResponseImage_GXI", gxTpr_Gxresponseimage_gxi, false);

         AddObjectProperty("GXImage", gxTpr_Gximage, false);

         AddObjectProperty("GXImage_GXI", gxTpr_Gximage_gxi, false);

         AddObjectProperty("GXSession", gxTpr_Gxsession, false);

         AddObjectProperty("GXAction", gxTpr_Gxaction, false);

         AddObjectProperty("GXUserInput", gxTpr_Gxuserinput, false);
         return;
      }

      /// <summary>
      /// A short flag mapped as GXSetImageResponse; it reads zero until assigned.
      /// </summary>
      [SoapElement(ElementName="GXSetImageResponse" )]
      [XmlElement(ElementName="GXSetImageResponse"   )]
      public short gxTpr_Gxsetimageresponse
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gxsetimageresponse ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gxsetimageresponse = value;
            SetDirty("Gxsetimageresponse");
         }

      }

      /// <summary>
      /// Marked with GxUpload, as is the matching REST property; the paired _gxi property carries
      /// no such attribute.
      /// </summary>
      [SoapElement(ElementName="GXResponseImage" )]
      [XmlElement(ElementName="GXResponseImage"   )]
      [GxUpload()]
      public string gxTpr_Gxresponseimage
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage = value;
            SetDirty("Gxresponseimage");
         }

      }

      /// <summary>
      /// The REST getter reads this only when GXResponseImage is blank after trailing spaces are
      /// removed.
      /// </summary>
      [SoapElement(ElementName="GXResponseImage_GXI" )]
      [XmlElement(ElementName="GXResponseImage_GXI"   )]
      public string gxTpr_Gxresponseimage_gxi
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage_gxi ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage_gxi = value;
            SetDirty("Gxresponseimage_gxi");
         }

      }

      /// <summary>
      /// Same structure as GXResponseImage, with GxUpload and a paired _gxi field.
      /// </summary>
      [SoapElement(ElementName="GXImage" )]
      [XmlElement(ElementName="GXImage"   )]
      [GxUpload()]
      public string gxTpr_Gximage
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gximage ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gximage = value;
            SetDirty("Gximage");
         }

      }

      /// <summary>
      /// The REST getter falls back to this when GXImage is blank after trailing spaces are
      /// trimmed.
      /// </summary>
      [SoapElement(ElementName="GXImage_GXI" )]
      [XmlElement(ElementName="GXImage_GXI"   )]
      public string gxTpr_Gximage_gxi
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gximage_gxi ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gximage_gxi = value;
            SetDirty("Gximage_gxi");
         }

      }

      /// <summary>
      /// This and the two string properties below are passed through with no conversion, both here
      /// and in the REST wrapper.
      /// </summary>
      [SoapElement(ElementName="GXSession" )]
      [XmlElement(ElementName="GXSession"   )]
      public string gxTpr_Gxsession
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gxsession ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gxsession = value;
            SetDirty("Gxsession");
         }

      }

      [SoapElement(ElementName="GXAction" )]
      [XmlElement(ElementName="GXAction"   )]
      public string gxTpr_Gxaction
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gxaction ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gxaction = value;
            SetDirty("Gxaction");
         }

      }

      [SoapElement(ElementName="GXUserInput" )]
      [XmlElement(ElementName="GXUserInput"   )]
      public string gxTpr_Gxuserinput
      {
         get {
            return gxTv_SdtDialogflowResult_queryResult_parameters_Gxuserinput ;
         }

         set {
            gxTv_SdtDialogflowResult_queryResult_parameters_Gxuserinput = value;
            SetDirty("Gxuserinput");
         }

      }

      /// <summary>
      /// Always true, so this object counts as content even when every string is empty and the flag
      /// is zero.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Static TypeProps
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }
      #endregion
      /// <summary>
      /// Sets the same empty strings as the parameterless constructor; the flag stays zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage_gxi = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gximage = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gximage_gxi = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxsession = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxaction = "";
         gxTv_SdtDialogflowResult_queryResult_parameters_Gxuserinput = "";
         return  ;
      }


      #region private variables

      /// <summary>
      /// Protected backing fields; the public properties above are what XML, JSON and REST
      /// serialization read.
      /// </summary>
      protected short gxTv_SdtDialogflowResult_queryResult_parameters_Gxsetimageresponse;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage_gxi;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gxresponseimage;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gximage_gxi;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gximage;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gxsession;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gxaction;
      protected string gxTv_SdtDialogflowResult_queryResult_parameters_Gxuserinput;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// REST view with members in Order 0 to 5. No member sets EmitDefaultValue=false, so empty
   /// strings and zero are still emitted, unlike the text members of the message types.
   /// </summary>
   [DataContract(Name = @"DialogflowResult.queryResult.parameters", Namespace = "Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtDialogflowResult_queryResult_parameters_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult_parameters>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDialogflowResult_queryResult_parameters_RESTInterface( ) : base()
      {	
      }

      public SdtDialogflowResult_queryResult_parameters_RESTInterface( SdtDialogflowResult_queryResult_parameters psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="GXSetImageResponse", Order=0)]
      public  short gxTpr_Gxsetimageresponse
      {
         get {
            // Plain pass-through of the short flag.
            return sdt.gxTpr_Gxsetimageresponse ;
         }

         set {
            sdt.gxTpr_Gxsetimageresponse = value;
         }

      }

      [DataMember(Name="GXResponseImage", Order=1)]
      [GxUpload()]
      public  String gxTpr_Gxresponseimage
      {
         get {
            // If the trimmed image text is non-empty, returns PathUtil.RelativePath of the
            // untrimmed value; otherwise returns the _GXI value with trailing spaces removed.
            // Example: "photo.png" gives its relative path, while "   " trims to empty and yields
            // the trimmed _GXI value.
            return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gxresponseimage))) ? PathUtil.RelativePath( sdt.gxTpr_Gxresponseimage) : StringUtil.RTrim( sdt.gxTpr_Gxresponseimage_gxi) ;
         }

         set {
            // Writes only the image field and leaves the _GXI field as it was, so a blank value
            // written here makes later reads fall back to the old _GXI text.
            sdt.gxTpr_Gxresponseimage = value;
         }

      }

      [DataMember(Name="GXImage", Order=2)]
      [GxUpload()]
      public  String gxTpr_Gximage
      {
         get {
            // Applies the same choice as GXResponseImage to the GXImage pair: the relative path of
            // GXImage if it is non-blank, otherwise the trimmed GXImage_GXI.
            return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gximage))) ? PathUtil.RelativePath( sdt.gxTpr_Gximage) : StringUtil.RTrim( sdt.gxTpr_Gximage_gxi) ;
         }

         set {
            // Like the GXResponseImage setter, it does not touch GXImage_GXI.
            sdt.gxTpr_Gximage = value;
         }

      }

      [DataMember(Name="GXSession", Order=3)]
      public  String gxTpr_Gxsession
      {
         get {
            return sdt.gxTpr_Gxsession ;
         }

         set {
            sdt.gxTpr_Gxsession = value;
         }

      }

      [DataMember(Name="GXAction", Order=4)]
      public  String gxTpr_Gxaction
      {
         get {
            return sdt.gxTpr_Gxaction ;
         }

         set {
            sdt.gxTpr_Gxaction = value;
         }

      }

      [DataMember(Name="GXUserInput", Order=5)]
      public  String gxTpr_Gxuserinput
      {
         get {
            return sdt.gxTpr_Gxuserinput ;
         }

         set {
            sdt.gxTpr_Gxuserinput = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed access to the wrapped instance kept in the base Sdt property.
      /// </summary>
      public SdtDialogflowResult_queryResult_parameters sdt
      {
         get {
            return (SdtDialogflowResult_queryResult_parameters)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled in and creates a wrapped object, with no context, when none
      /// exists, so every setter above has a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowResult_queryResult_parameters() ;
         }
      }
   }
   #endregion
}
