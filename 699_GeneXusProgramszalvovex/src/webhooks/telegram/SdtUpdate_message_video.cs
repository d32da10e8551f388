/*
 * Defines the video part of a message in two forms. One is a GeneXus user type with duration,
 * dimensions, file name, MIME type, file ids, size and an optional thumbnail. The other is a REST
 * data contract that wraps it. Numeric values are held as decimals, shown as invariant-culture
 * text in XML and as fixed five-decimal text over REST. The thumbnail is the only nested part.
 * Reading its property creates one if absent, so ToJSON and the REST wrapper test the field or its
 * null check first to avoid creating an empty thumbnail just by serializing. Changes made through
 * the wrapper go through the user type's setters and are marked dirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Programs.zalvovex.webhooks.telegram;
namespace GeneXus.Programs.zalvovex.webhooks.telegram
{
   [XmlRoot(ElementName="Update.message.video")]
   [XmlType(TypeName="Update.message.video" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUpdate_message_video : GxUserType
   {
      /// <summary>
      /// Used without a context. It sets the four strings to empty, leaves the numbers at 0 and the
      /// thumbnail null, and does not set the thumbnail's null flag the way initialize does.
      /// </summary>
      public SdtUpdate_message_video( )
      {
         /* Constructor for serialization */
         gxTv_SdtUpdate_message_video_File_name = "";
         gxTv_SdtUpdate_message_video_Mime_type = "";
         gxTv_SdtUpdate_message_video_File_id = "";
         gxTv_SdtUpdate_message_video_File_unique_id = "";
      }

      /// <summary>
      /// Stores the context, which the thumbnail getter later hands to a new thumbnail, then runs
      /// initialize.
      /// </summary>
      public SdtUpdate_message_video(IGxContext context)
      {
         this.context = context;
         initialize();
      }




      public override string JsonMap( string value )
      {
         // Created on first call and shared by all videos. This class adds no entries, so lookups
         // return null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         // Delegates with includeState true; the overload below does not read the flag.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Numbers go out as decimals under fixed keys, in this order: duration, width, height,
         // then the strings, then file_size.
         AddObjectProperty("duration", gxTpr_Duration, false);


         AddObjectProperty("width", gxTpr_Width, false);


         AddObjectProperty("height", gxTpr_Height, false);


         AddObjectProperty("file_name", gxTpr_File_name, false);


         AddObjectProperty("mime_type", gxTpr_Mime_type, false);


         AddObjectProperty("file_id", gxTpr_File_id, false);


         AddObjectProperty("file_unique_id", gxTpr_File_unique_id, false);


         // file_size is added after the two file ids, so key order here differs from field order.
         AddObjectProperty("file_size", gxTpr_File_size, false);

         // Tests the field rather than the property, because the property getter would create an
         // empty thumbnail and mark it dirty. With no thumbnail, the "thumb" key is left out.
         if ( gxTv_SdtUpdate_message_video_Thumb != null)
         {
            AddObjectProperty("thumb", gxTv_SdtUpdate_message_video_Thumb, false);
         }
         return  ;
      }

      [SoapElement(ElementName="duration" )]
      [XmlElement(ElementName="duration"   )]
																																			public string gxTpr_Duration_double
      {
         get {
            // The invariant culture keeps "." as the separator, so a duration of 12.5 is written
            // as "12.5".
            return System.Convert.ToString(gxTv_SdtUpdate_message_video_Duration, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // Writes the field without SetDirty, unlike the decimal property below.
            gxTv_SdtUpdate_message_video_Duration = NumberUtil.Val( value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, which use the text form; code and JSON use this decimal.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
																																									public decimal gxTpr_Duration
      {
         get {
            return gxTv_SdtUpdate_message_video_Duration ;
         }
         set {
            gxTv_SdtUpdate_message_video_Duration = value;
            // Records Duration as assigned for the base class's dirty tracking.
            SetDirty("Duration");
         }
      }

      [SoapElement(ElementName="width" )]
      [XmlElement(ElementName="width"   )]
																																			public string gxTpr_Width_double
      {
         // Same invariant-culture text form as duration; a width of 640 reads "640".
         get {
            return System.Convert.ToString(gxTv_SdtUpdate_message_video_Width, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            gxTv_SdtUpdate_message_video_Width = NumberUtil.Val( value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
																																									public decimal gxTpr_Width
      {
         get {
            return gxTv_SdtUpdate_message_video_Width ;
         }
         set {
            gxTv_SdtUpdate_message_video_Width = value;
            SetDirty("Width");
         }
      }

      [SoapElement(ElementName="height" )]
      [XmlElement(ElementName="height"   )]
																																			public string gxTpr_Height_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtUpdate_message_video_Height, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // As with width, this text setter skips SetDirty.
            gxTv_SdtUpdate_message_video_Height = NumberUtil.Val( value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
																																									public decimal gxTpr_Height
      {
         get {
            return gxTv_SdtUpdate_message_video_Height ;
         }
         set {
            gxTv_SdtUpdate_message_video_Height = value;
            SetDirty("Height");
         }
      }

      [SoapElement(ElementName="file_name" )]
      [XmlElement(ElementName="file_name"   )]
																																		   public string gxTpr_File_name
      {
         get {
            return gxTv_SdtUpdate_message_video_File_name ;
         }
         set {
            gxTv_SdtUpdate_message_video_File_name = value;
            // Each string setter marks its own property name dirty; assigning the same value still
            // marks it.
            SetDirty("File_name");
         }
      }

      [SoapElement(ElementName="mime_type" )]
      [XmlElement(ElementName="mime_type"   )]
																																		   public string gxTpr_Mime_type
      {
         get {
            return gxTv_SdtUpdate_message_video_Mime_type ;
         }
         set {
            gxTv_SdtUpdate_message_video_Mime_type = value;
            SetDirty("Mime_type");
         }
      }

      [SoapElement(ElementName="file_id" )]
      [XmlElement(ElementName="file_id"   )]
																																		   public string gxTpr_File_id
      {
         get {
            return gxTv_SdtUpdate_message_video_File_id ;
         }
         set {
            gxTv_SdtUpdate_message_video_File_id = value;
            SetDirty("File_id");
         }
      }

      [SoapElement(ElementName="file_unique_id" )]
      [XmlElement(ElementName="file_unique_id"   )]
																																		   public string gxTpr_File_unique_id
      {
         get {
            return gxTv_SdtUpdate_message_video_File_unique_id ;
         }
         set {
            gxTv_SdtUpdate_message_video_File_unique_id = value;
            SetDirty("File_unique_id");
         }
      }

      /// <summary>
      /// File size also travels as text in XML, so a size of 1048576 is written as "1048576" in
      /// invariant form.
      /// </summary>
      [SoapElement(ElementName="file_size" )]
      [XmlElement(ElementName="file_size"   )]
																																			public string gxTpr_File_size_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtUpdate_message_video_File_size, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            gxTv_SdtUpdate_message_video_File_size = NumberUtil.Val( value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
																																									public decimal gxTpr_File_size
      {
         get {
            return gxTv_SdtUpdate_message_video_File_size ;
         }
         set {
            gxTv_SdtUpdate_message_video_File_size = value;
            SetDirty("File_size");
         }
      }

      /// <summary>
      /// Serialized as a nested element when XML writes the object.
      /// </summary>
      [SoapElement(ElementName="thumb" )]
      [XmlElement(ElementName="thumb"  )]
																														public SdtUpdate_message_video_thumb gxTpr_Thumb
      {
         get {
            // Reading the property when no thumbnail exists creates one with this object's
            // context. As a result, a getter call alone changes state.
            if ( gxTv_SdtUpdate_message_video_Thumb == null )
            {
               gxTv_SdtUpdate_message_video_Thumb = new SdtUpdate_message_video_thumb(context);
            }
            // Any read clears the null flag and marks Thumb dirty, whether or not the thumbnail
            // was just created.
            gxTv_SdtUpdate_message_video_Thumb_N = false;
            SetDirty("Thumb");
            return gxTv_SdtUpdate_message_video_Thumb ;
         }
         set {
            // The flag is cleared even when the assigned value is null. Afterwards the field is
            // null, so IsNull reports true.
            gxTv_SdtUpdate_message_video_Thumb_N = false;
            gxTv_SdtUpdate_message_video_Thumb = value;
            SetDirty("Thumb");
         }
      }

      /// <summary>
      /// Clears both the flag and the reference. This is the way to drop a thumbnail without the
      /// getter recreating it.
      /// </summary>
      public void gxTv_SdtUpdate_message_video_Thumb_SetNull()
      {
         gxTv_SdtUpdate_message_video_Thumb_N = true;
         gxTv_SdtUpdate_message_video_Thumb = null;
      }

      public bool gxTv_SdtUpdate_message_video_Thumb_IsNull()
      {
         // Tests only the reference, not the null flag. Any thumbnail instance, even an empty one,
         // counts as present.
         if (gxTv_SdtUpdate_message_video_Thumb == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Thumb_Json()
      {
         // Writes the thumbnail only if it exists and the thumbnail itself reports content. The
         // null check comes first, so a missing thumbnail never reaches the call.
         return gxTv_SdtUpdate_message_video_Thumb != null && gxTv_SdtUpdate_message_video_Thumb.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// True whatever the field values, so a video with only defaults is still treated as having
      /// content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }



      #region Originals

      #endregion

      /// <summary>
      /// The static backing field shares this type information across all video instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Resets the strings and marks the thumbnail as null. It leaves the numbers and any existing
      /// thumbnail reference in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUpdate_message_video_File_name = "" ;
         gxTv_SdtUpdate_message_video_Mime_type = "" ;
         gxTv_SdtUpdate_message_video_File_id = "" ;
         gxTv_SdtUpdate_message_video_File_unique_id = "" ;
         // Only the context constructor reaches this line, so the flag starts true there but false
         // after the parameterless constructor.
         gxTv_SdtUpdate_message_video_Thumb_N = true ;
         return  ;
      }

      protected decimal gxTv_SdtUpdate_message_video_Duration;
      protected decimal gxTv_SdtUpdate_message_video_Width;
      protected decimal gxTv_SdtUpdate_message_video_Height;
      protected string gxTv_SdtUpdate_message_video_File_name;
      protected string gxTv_SdtUpdate_message_video_Mime_type;
      protected string gxTv_SdtUpdate_message_video_File_id;
      protected string gxTv_SdtUpdate_message_video_File_unique_id;
      protected decimal gxTv_SdtUpdate_message_video_File_size;
      protected bool gxTv_SdtUpdate_message_video_Thumb_N;
      /// <summary>
      /// Starts null and is filled on demand by the property getter or set explicitly.
      /// </summary>
      protected SdtUpdate_message_video_thumb gxTv_SdtUpdate_message_video_Thumb = null ;
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
	}

   #region Rest interface
   /// <summary>
   /// The contract name and namespace match the user type's XML names.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"Update.message.video", Namespace = "ZalvoVex")]
   public class SdtUpdate_message_video_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_video>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_message_video_RESTInterface( ) : base()
      {
      }

      public SdtUpdate_message_video_RESTInterface( SdtUpdate_message_video psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "duration" , Order = 0 )]
																			public string gxTpr_Duration
      {
         get {
            // Width 10 with five decimals, left-trimmed, so a duration of 30 reads "30.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Duration, 10, 5));
         }

         set {
            // Parses with "." as the separator; the user type's setter then marks Duration dirty.
            sdt.gxTpr_Duration = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "width" , Order = 1 )]
																			public string gxTpr_Width
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
         }

         set {
            sdt.gxTpr_Width = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "height" , Order = 2 )]
																			public string gxTpr_Height
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
         }

         set {
            sdt.gxTpr_Height = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "file_name" , Order = 3 )]
																			public string gxTpr_File_name
      {
         get {
            return sdt.gxTpr_File_name ;
         }

         set {
            sdt.gxTpr_File_name = value;
         }

      }

      [DataMember( Name = "mime_type" , Order = 4 )]
																			public string gxTpr_Mime_type
      {
         get {
            return sdt.gxTpr_Mime_type ;
         }

         set {
            sdt.gxTpr_Mime_type = value;
         }

      }

      [DataMember( Name = "file_id" , Order = 5 )]
																			public string gxTpr_File_id
      {
         get {
            return sdt.gxTpr_File_id ;
         }

         set {
            sdt.gxTpr_File_id = value;
         }

      }

      [DataMember( Name = "file_unique_id" , Order = 6 )]
																			public string gxTpr_File_unique_id
      {
         get {
            return sdt.gxTpr_File_unique_id ;
         }

         set {
            sdt.gxTpr_File_unique_id = value;
         }

      }

      [DataMember( Name = "file_size" , Order = 7 )]
																			public string gxTpr_File_size
      {
         get {
            // Same fixed format as the other numbers. Width 10 includes the point and the five
            // decimals.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_File_size, 10, 5));
         }

         set {
            sdt.gxTpr_File_size = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "thumb" , Order = 8, EmitDefaultValue=false )]
																			public SdtUpdate_message_video_thumb_RESTInterface gxTpr_Thumb
      {
         get {
            // Checks IsNull first, so a missing thumbnail short-circuits to null without touching
            // the getter, which would create one. Only an existing thumbnail with content is
            // wrapped. Null plus EmitDefaultValue false leaves the key out.
            if ( sdt.gxTv_SdtUpdate_message_video_Thumb_IsNull() || !sdt.ShouldSerializegxTpr_Thumb_Json() )
                return null ;
             else
                return new SdtUpdate_message_video_thumb_RESTInterface(sdt.gxTpr_Thumb) ;
         }

         set {
            // Goes through the user type's setter, which clears the null flag and marks Thumb
            // dirty.
            sdt.gxTpr_Thumb = value.sdt;
         }

      }




      public SdtUpdate_message_video sdt
      {
         get {
            // Casts the base class's stored object to a video; every property here reads and
            // writes through it.
            return (SdtUpdate_message_video)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Deserialization does not run constructors, so this supplies an empty video for the
         // setters to write into. An instance that already exists is kept.
         if ( sdt == null )
         {
            sdt = new SdtUpdate_message_video() ;
         }
      }
   }
	#endregion
}
