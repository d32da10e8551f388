/*
 * Holds a response context and serializes it to JSON, XML/SOAP and a DataContract REST form. Its
 * fields are an image-response flag, two image values each paired with a _GXI string, an optional
 * conversation id and an optional nested SdtWatsonSystem. The flag and the four image strings are
 * always written. conversation_id is written only after its setter has run, and system only while
 * its object exists. The REST wrapper rewrites each image on output, preferring a relative path of
 * the stored value and falling back to the _GXI string.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs.chatbot.watson {
[XmlType(TypeName =  "WatsonResponse.context" , Namespace = "Chatbot" )]
[Serializable]
[XmlRoot(ElementName = "WatsonResponse.context")]
[XmlSerializerFormat]
public class SdtWatsonResponse_context : GxUserType
{
   /// <summary>
   /// Sets the strings to empty and both null flags to true, matching initialize, so a new object
   /// emits neither conversation_id nor system.
   /// </summary>
   public SdtWatsonResponse_context( )
   {
      /* Constructor for serialization */
      gxTv_SdtWatsonResponse_context_Gxresponseimage = "";

      gxTv_SdtWatsonResponse_context_Gxresponseimage_gxi = "";

      gxTv_SdtWatsonResponse_context_Gximage = "";

      gxTv_SdtWatsonResponse_context_Gximage_gxi = "";

      gxTv_SdtWatsonResponse_context_Conversation_id = "";
      gxTv_SdtWatsonResponse_context_Conversation_id_N = true;
      gxTv_SdtWatsonResponse_context_System_N = true;
   }

   public SdtWatsonResponse_context( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if (mapper == null)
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
   /// Writes the bool and the four image strings unconditionally. A fresh object yields
   /// GXSetImageResponse false and four empty strings.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("GXSetImageResponse", gxTpr_Gxsetimageresponse, false);


      AddObjectProperty("GXResponseImage", gxTpr_Gxresponseimage, false);


      AddObjectProperty("GXResponseImage_GXI", gxTpr_Gxresponseimage_gxi, false);


      AddObjectProperty("GXImage", gxTpr_Gximage, false);


      AddObjectProperty("GXImage_GXI", gxTpr_Gximage_gxi, false);

      // Uses the null flag, not the string value. After gxTpr_Conversation_id = "" the empty id is
      // still written, while a never-set id is omitted.
      if ( ShouldSerializegxTpr_Conversation_id_Json())
      {
         AddObjectProperty("conversation_id", gxTpr_Conversation_id, false);
      }

      if ( gxTv_SdtWatsonResponse_context_System != null )
      {
         AddObjectProperty("system", gxTv_SdtWatsonResponse_context_System, false);
      }
      return;
   }

   [SoapElement(ElementName="GXSetImageResponse" )]
   [XmlElement(ElementName="GXSetImageResponse"   )]
   public bool gxTpr_Gxsetimageresponse
   {
      get {
         return gxTv_SdtWatsonResponse_context_Gxsetimageresponse ;
      }

      set {
         gxTv_SdtWatsonResponse_context_Gxsetimageresponse = value;
         SetDirty("Gxsetimageresponse");
      }

   }

   [SoapElement(ElementName="GXResponseImage" )]
   [XmlElement(ElementName="GXResponseImage"   )]
   [GxUpload()]
   public string gxTpr_Gxresponseimage
   {
      get {
         return gxTv_SdtWatsonResponse_context_Gxresponseimage ;
      }

      set {
         gxTv_SdtWatsonResponse_context_Gxresponseimage = value;
         SetDirty("Gxresponseimage");
      }

   }

   [SoapElement(ElementName="GXResponseImage_GXI" )]
   [XmlElement(ElementName="GXResponseImage_GXI"   )]
   public string gxTpr_Gxresponseimage_gxi
   {
      get {
         return gxTv_SdtWatsonResponse_context_Gxresponseimage_gxi ;
      }

      set {
         gxTv_SdtWatsonResponse_context_Gxresponseimage_gxi = value;
         SetDirty("Gxresponseimage_gxi");
      }

   }

   [SoapElement(ElementName="GXImage" )]
   [XmlElement(ElementName="GXImage"   )]
   [GxUpload()]
   public string gxTpr_Gximage
   {
      get {
         return gxTv_SdtWatsonResponse_context_Gximage ;
      }

      set {
         gxTv_SdtWatsonResponse_context_Gximage = value;
         SetDirty("Gximage");
      }

   }

   [SoapElement(ElementName="GXImage_GXI" )]
   [XmlElement(ElementName="GXImage_GXI"   )]
   public string gxTpr_Gximage_gxi
   {
      get {
         return gxTv_SdtWatsonResponse_context_Gximage_gxi ;
      }

      set {
         gxTv_SdtWatsonResponse_context_Gximage_gxi = value;
         SetDirty("Gximage_gxi");
      }

   }

   [SoapElement(ElementName="conversation_id" )]
   [XmlElement(ElementName="conversation_id"   )]
   public string gxTpr_Conversation_id
   {
      get {
         return gxTv_SdtWatsonResponse_context_Conversation_id ;
      }

      set {
         // Only assignment clears the flag, and reading never does. In the shown code the flag
         // becomes true only at construction.
         gxTv_SdtWatsonResponse_context_Conversation_id_N = false;
         gxTv_SdtWatsonResponse_context_Conversation_id = value;
         SetDirty("Conversation_id");
      }

   }

   public bool ShouldSerializegxTpr_Conversation_id_Json( )
   {
      return !gxTv_SdtWatsonResponse_context_Conversation_id_N;
   }

  [SoapElement(ElementName="system" )]
  [XmlElement(ElementName="system"  )]
   public SdtWatsonSystem gxTpr_System
   {
      // Creates the system object with this context on first read and calls SetDirty only then.
      // Later reads just return the field, which from then on is serialized.
      get {
         if ( gxTv_SdtWatsonResponse_context_System == null )
         {
            gxTv_SdtWatsonResponse_context_System = new SdtWatsonSystem(context);
            SetDirty("System");
         }
         return gxTv_SdtWatsonResponse_context_System ;
      }
      set {
         gxTv_SdtWatsonResponse_context_System = value;
         SetDirty("System");
      }

   }

   /// <summary>
   /// Dropping the object makes ShouldSerializegxTpr_System_Json return false, and the next getter
   /// read creates a fresh one.
   /// </summary>
   public void gxTv_SdtWatsonResponse_context_System_SetNull( )
   {
      gxTv_SdtWatsonResponse_context_System_N = true;
      gxTv_SdtWatsonResponse_context_System=null;
   }

   public bool gxTv_SdtWatsonResponse_context_System_IsNull( )
   {
      return (gxTv_SdtWatsonResponse_context_System==null) ;
   }

   /// <summary>
   /// Depends only on the field being non-null.
   /// </summary>
   public bool ShouldSerializegxTpr_System_Json( )
   {
      return !(gxTv_SdtWatsonResponse_context_System==null) ;
   }

   /// <summary>
   /// Always true, so a parent holding this context treats it as content even when every field is
   /// at its default.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return true ;
   }

   /// <summary>
   /// Static storage, so one value is shared by every instance.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get {
         return _typeProps ;
      }
      set {
         _typeProps = value ;
      }
   }

   public  void initialize( )
   {
      gxTv_SdtWatsonResponse_context_Gxresponseimage = "";
      gxTv_SdtWatsonResponse_context_Gxresponseimage_gxi = "";
      gxTv_SdtWatsonResponse_context_Gximage = "";
      gxTv_SdtWatsonResponse_context_Gximage_gxi = "";
      gxTv_SdtWatsonResponse_context_Conversation_id = "";
      gxTv_SdtWatsonResponse_context_Conversation_id_N = true;
      gxTv_SdtWatsonResponse_context_System_N = true;

      return  ;
   }



   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps ;
   protected bool gxTv_SdtWatsonResponse_context_Gxsetimageresponse ;
   protected string gxTv_SdtWatsonResponse_context_Gxresponseimage_gxi ;
   protected string gxTv_SdtWatsonResponse_context_Gxresponseimage ;
   protected string gxTv_SdtWatsonResponse_context_Gximage_gxi ;
   protected string gxTv_SdtWatsonResponse_context_Gximage ;
   protected string gxTv_SdtWatsonResponse_context_Conversation_id ;
   protected bool gxTv_SdtWatsonResponse_context_Conversation_id_N ;
   protected bool gxTv_SdtWatsonResponse_context_System_N ;
   protected SdtWatsonSystem gxTv_SdtWatsonResponse_context_System=null ;
}
/// <summary>
/// Wraps an SdtWatsonResponse_context from the base class. The bool and both images have no
/// EmitDefaultValue setting, so they are always present in REST output, while conversation_id and
/// system are omitted when null.
/// </summary>
[DataContract(Name = @"WatsonResponse.context", Namespace = "Chatbot")]
[GxJsonSerialization("default")]
public class SdtWatsonResponse_context_RESTInterface : GxGenericCollectionItem<SdtWatsonResponse_context>, System.Web.SessionState.IRequiresSessionState
{
   public SdtWatsonResponse_context_RESTInterface( ) : base()
   {
   }

   public SdtWatsonResponse_context_RESTInterface( SdtWatsonResponse_context psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="GXSetImageResponse", Order=0)]
   public bool gxTpr_Gxsetimageresponse
   {
      get{
         return sdt.gxTpr_Gxsetimageresponse;
      }

      set{
         sdt.gxTpr_Gxsetimageresponse = value;
      }

   }

   [DataMember(Name="GXResponseImage", Order=1)]
   [GxUpload()]
   public  string gxTpr_Gxresponseimage
   {
      get{
         // Trailing spaces are trimmed before the test, so a value of only spaces counts as empty.
         // For example, a stored image "   " with _GXI "pic.png  " returns "pic.png", while a
         // stored "img/a.png" returns PathUtil.RelativePath of it and ignores _GXI.
         if(!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gxresponseimage)))
         {
            return PathUtil.RelativePath( sdt.gxTpr_Gxresponseimage) ;
         }
         return StringUtil.RTrim( sdt.gxTpr_Gxresponseimage_gxi) ;
      }

      set{
         // Only the main image is set, and the _GXI value keeps whatever it held.
         sdt.gxTpr_Gxresponseimage = value;
      }

   }

   [GxUpload()]
   [DataMember(Name="GXImage", Order=2)]
   public  string gxTpr_Gximage
   {
      get{
         // Same rule as GXResponseImage: a non-blank stored value wins, otherwise the trimmed _GXI
         // string is returned.
         if(!string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gximage)))
         {
            return PathUtil.RelativePath( sdt.gxTpr_Gximage) ;
         }
         return StringUtil.RTrim( sdt.gxTpr_Gximage_gxi) ;
      }

      set{
         sdt.gxTpr_Gximage = value;
      }

   }

   [DataMember(Name="conversation_id", Order=3, EmitDefaultValue=false)]
   public  string gxTpr_Conversation_id
   {
      get {
         // Returns null when the id was never set, so the member is dropped. An explicitly set
         // empty string is returned and emitted.
         if (sdt.ShouldSerializegxTpr_Conversation_id_Json() ) return sdt.gxTpr_Conversation_id;
         else return null;
      }

      set {
         sdt.gxTpr_Conversation_id = value;
      }

   }

   [DataMember(Name="system", Order=4, EmitDefaultValue=false)]
   public SdtWatsonSystem_RESTInterface gxTpr_System
   {
      get {
         // Checking first avoids creating a system object through the lazy getter just to
         // serialize it.
         if (sdt.ShouldSerializegxTpr_System_Json() ) return new SdtWatsonSystem_RESTInterface(sdt.gxTpr_System) ;
         else return null;
      }

      set {
         // Reads value.sdt directly, so a non-null wrapper is expected.
         sdt.gxTpr_System = value.sdt;
      }

   }


   #endregion

   #region Rest inside object

   #endregion

   public SdtWatsonResponse_context sdt
   {
      get { 
         return (SdtWatsonResponse_context)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization skips constructors, so this supplies an instance without context
   /// before any member setter runs.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWatsonResponse_context() ;
      }
   }
}
}
