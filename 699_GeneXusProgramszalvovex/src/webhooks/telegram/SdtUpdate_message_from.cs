/*
 * Defines the sender part of a message in two forms. One is a GeneXus user type with an id, a bot
 * flag, names and a language code, serializable to XML, SOAP and JSON. The other is a REST data
 * contract that wraps it. The wrapper forwards every get and set to the user type's properties, so
 * assignments through it are marked dirty just like direct ones. The id travels as text in XML and
 * REST. The bot flag stays a boolean in every form.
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
   [XmlRoot(ElementName="Update.message.from")]
   [XmlType(TypeName="Update.message.from" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUpdate_message_from : GxUserType
   {
      /// <summary>
      /// Used for serialization without a context. The three strings start empty, the id is 0 and
      /// the bot flag is false.
      /// </summary>
      public SdtUpdate_message_from( )
      {
         /* Constructor for serialization */
         gxTv_SdtUpdate_message_from_First_name = "";
         gxTv_SdtUpdate_message_from_Last_name = "";
         gxTv_SdtUpdate_message_from_Language_code = "";
      }

      /// <summary>
      /// Stores the context and resets the strings through initialize; the id and bot flag keep
      /// their default values.
      /// </summary>
      public SdtUpdate_message_from(IGxContext context)
      {
         this.context = context;
         initialize();
      }




      public override string JsonMap( string value )
      {
         // The map is lazily created, static and never filled in this class, so every key maps to
         // null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         // Always delegates with includeState set to true.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // The includeState flag is not read. The five keys are added in this order: id, is_bot,
         // first_name, last_name, language_code.
         AddObjectProperty("id", gxTpr_Id, false);


         AddObjectProperty("is_bot", gxTpr_Is_bot, false);


         AddObjectProperty("first_name", gxTpr_First_name, false);


         AddObjectProperty("last_name", gxTpr_Last_name, false);


         AddObjectProperty("language_code", gxTpr_Language_code, false);
         return  ;
      }

      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"   )]
																																			public string gxTpr_Id_double
      {
         get {
            // Written with the invariant culture, so a fractional id such as 3.5 appears as "3.5"
            // regardless of the server's locale.
            return System.Convert.ToString(gxTv_SdtUpdate_message_from_Id, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // Parsed straight into the field, so this path does not call SetDirty the way the
            // decimal property does.
            gxTv_SdtUpdate_message_from_Id = NumberUtil.Val( value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so that the id is written only once, through the text property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
																																									public decimal gxTpr_Id
      {
         get {
            return gxTv_SdtUpdate_message_from_Id ;
         }
         set {
            gxTv_SdtUpdate_message_from_Id = value;
            // Marks Id as assigned for the base class's dirty tracking.
            SetDirty("Id");
         }
      }

      /// <summary>
      /// Serialized as a plain boolean element, with no text conversion.
      /// </summary>
      [SoapElement(ElementName="is_bot" )]
      [XmlElement(ElementName="is_bot"   )]
																																		   public bool gxTpr_Is_bot
      {
         get {
            return gxTv_SdtUpdate_message_from_Is_bot ;
         }
         set {
            gxTv_SdtUpdate_message_from_Is_bot = value;
            // Marks Is_bot as assigned, including when false is set explicitly.
            SetDirty("Is_bot");
         }
      }

      [SoapElement(ElementName="first_name" )]
      [XmlElement(ElementName="first_name"   )]
																																		   public string gxTpr_First_name
      {
         get {
            return gxTv_SdtUpdate_message_from_First_name ;
         }
         set {
            gxTv_SdtUpdate_message_from_First_name = value;
            SetDirty("First_name");
         }
      }

      [SoapElement(ElementName="last_name" )]
      [XmlElement(ElementName="last_name"   )]
																																		   public string gxTpr_Last_name
      {
         get {
            return gxTv_SdtUpdate_message_from_Last_name ;
         }
         set {
            gxTv_SdtUpdate_message_from_Last_name = value;
            SetDirty("Last_name");
         }
      }

      [SoapElement(ElementName="language_code" )]
      [XmlElement(ElementName="language_code"   )]
																																		   public string gxTpr_Language_code
      {
         get {
            return gxTv_SdtUpdate_message_from_Language_code ;
         }
         set {
            gxTv_SdtUpdate_message_from_Language_code = value;
            SetDirty("Language_code");
         }
      }

      /// <summary>
      /// True regardless of content, so a sender with default values is still treated as having
      /// data to write.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }



      #region Originals

      #endregion

      /// <summary>
      /// The static backing field makes this type information common to every sender instance.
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
      /// Resets the three strings only, leaving the id and the bot flag unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUpdate_message_from_First_name = "" ;
         gxTv_SdtUpdate_message_from_Last_name = "" ;
         gxTv_SdtUpdate_message_from_Language_code = "" ;
         return  ;
      }

      /// <summary>
      /// The id is a decimal rather than an integer type, which is why it needs the text
      /// conversions above.
      /// </summary>
      protected decimal gxTv_SdtUpdate_message_from_Id;
      protected bool gxTv_SdtUpdate_message_from_Is_bot;
      protected string gxTv_SdtUpdate_message_from_First_name;
      protected string gxTv_SdtUpdate_message_from_Last_name;
      protected string gxTv_SdtUpdate_message_from_Language_code;
      /// <summary>
      /// Static and private, so every instance shares this one map.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
	}

   #region Rest interface
   /// <summary>
   /// The contract name matches the XML root name of the user type.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"Update.message.from", Namespace = "ZalvoVex")]
   public class SdtUpdate_message_from_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_from>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_message_from_RESTInterface( ) : base()
      {
      }

      public SdtUpdate_message_from_RESTInterface( SdtUpdate_message_from psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "id" , Order = 0 )]
																			public string gxTpr_Id
      {
         get {
            // Width 10 with five decimals, left-trimmed: an id of 15 reads as "15.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
         }

         set {
            // Accepts text such as "15" or "15.5", using "." as the decimal separator.
            sdt.gxTpr_Id = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Passed through as a boolean, unlike the id, which is converted to text.
      /// </summary>
      [DataMember( Name = "is_bot" , Order = 1 )]
																			public bool gxTpr_Is_bot
      {
         get {
            return sdt.gxTpr_Is_bot ;
         }

         set {
            sdt.gxTpr_Is_bot = value;
         }

      }

      [DataMember( Name = "first_name" , Order = 2 )]
																			public string gxTpr_First_name
      {
         get {
            return sdt.gxTpr_First_name ;
         }

         set {
            sdt.gxTpr_First_name = value;
         }

      }

      [DataMember( Name = "last_name" , Order = 3 )]
																			public string gxTpr_Last_name
      {
         get {
            return sdt.gxTpr_Last_name ;
         }

         set {
            sdt.gxTpr_Last_name = value;
         }

      }

      [DataMember( Name = "language_code" , Order = 4 )]
																			public string gxTpr_Language_code
      {
         get {
            return sdt.gxTpr_Language_code ;
         }

         set {
            sdt.gxTpr_Language_code = value;
         }

      }




      public SdtUpdate_message_from sdt
      {
         get {
            // Casts the base class's stored object to a sender; every property goes through this.
            return (SdtUpdate_message_from)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Ensures a target object exists before the serializer assigns members, since
         // constructors are skipped during deserialization.
         if ( sdt == null )
         {
            sdt = new SdtUpdate_message_from() ;
         }
      }
   }
	#endregion
}
