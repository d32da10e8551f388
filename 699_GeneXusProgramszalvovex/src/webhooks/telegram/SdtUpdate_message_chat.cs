/*
 * Defines the chat part of a message in two forms. One is a GeneXus user type that holds the id,
 * names and type and serializes them to XML, SOAP and JSON. The other is a REST wrapper that
 * exposes the same values as a data contract. The wrapper reads and writes through the user type's
 * public properties, so every change made through the wrapper passes through their setters and
 * marks the field dirty. The id is held as a decimal, shown as invariant-culture text in XML and
 * as fixed-decimal text over REST.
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
   [XmlRoot(ElementName="Update.message.chat")]
   [XmlType(TypeName="Update.message.chat" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUpdate_message_chat : GxUserType
   {
      /// <summary>
      /// Used when no context is available. The strings start empty rather than null, and the id
      /// stays 0.
      /// </summary>
      public SdtUpdate_message_chat( )
      {
         /* Constructor for serialization */
         gxTv_SdtUpdate_message_chat_First_name = "";
         gxTv_SdtUpdate_message_chat_Last_name = "";
         gxTv_SdtUpdate_message_chat_Type = "";
      }

      /// <summary>
      /// Keeps the context for later use and resets the string fields through initialize.
      /// </summary>
      public SdtUpdate_message_chat(IGxContext context)
      {
         this.context = context;
         initialize();
      }




      public override string JsonMap( string value )
      {
         // The map is created on first use and shared by all instances. Nothing in this class adds
         // entries, so any lookup returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         // The parameterless form always passes true, though the overload below does not read the
         // flag.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Keys are added in this fixed order: id, first_name, last_name, type. The values come
         // from the public properties.
         AddObjectProperty("id", gxTpr_Id, false);


         AddObjectProperty("first_name", gxTpr_First_name, false);


         AddObjectProperty("last_name", gxTpr_Last_name, false);


         AddObjectProperty("type", gxTpr_Type, false);
         return  ;
      }

      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"   )]
																																			public string gxTpr_Id_double
      {
         get {
            // The invariant culture keeps "." as the decimal separator in XML, so 12.5 is written
            // as "12.5" on any server.
            return System.Convert.ToString(gxTv_SdtUpdate_message_chat_Id, System.Globalization.CultureInfo.InvariantCulture) ;
         }
         set {
            // Writes the field directly, so unlike the decimal property it does not call SetDirty.
            gxTv_SdtUpdate_message_chat_Id = NumberUtil.Val( value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP, which use the text form above. Code and JSON use this decimal.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
																																									public decimal gxTpr_Id
      {
         get {
            return gxTv_SdtUpdate_message_chat_Id ;
         }
         set {
            gxTv_SdtUpdate_message_chat_Id = value;
            // Records the property name so the base class can tell which fields were assigned.
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="first_name" )]
      [XmlElement(ElementName="first_name"   )]
																																		   public string gxTpr_First_name
      {
         get {
            return gxTv_SdtUpdate_message_chat_First_name ;
         }
         set {
            gxTv_SdtUpdate_message_chat_First_name = value;
            SetDirty("First_name");
         }
      }

      [SoapElement(ElementName="last_name" )]
      [XmlElement(ElementName="last_name"   )]
																																		   public string gxTpr_Last_name
      {
         get {
            return gxTv_SdtUpdate_message_chat_Last_name ;
         }
         set {
            gxTv_SdtUpdate_message_chat_Last_name = value;
            SetDirty("Last_name");
         }
      }

      [SoapElement(ElementName="type" )]
      [XmlElement(ElementName="type"   )]
																																		   public string gxTpr_Type
      {
         get {
            return gxTv_SdtUpdate_message_chat_Type ;
         }
         set {
            gxTv_SdtUpdate_message_chat_Type = value;
            SetDirty("Type");
         }
      }

      /// <summary>
      /// Answers true whatever the field values hold, so a chat with only defaults still counts as
      /// content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }



      #region Originals

      #endregion

      /// <summary>
      /// Backed by a static field, so type information set through any instance is shared by all
      /// chats.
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
      /// Resets only the strings; the id keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUpdate_message_chat_First_name = "" ;
         gxTv_SdtUpdate_message_chat_Last_name = "" ;
         gxTv_SdtUpdate_message_chat_Type = "" ;
         return  ;
      }

      protected decimal gxTv_SdtUpdate_message_chat_Id;
      protected string gxTv_SdtUpdate_message_chat_First_name;
      protected string gxTv_SdtUpdate_message_chat_Last_name;
      protected string gxTv_SdtUpdate_message_chat_Type;
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
	}

   #region Rest interface
   /// <summary>
   /// The contract name and namespace match the user type's XML names, so both forms carry the same
   /// type identity.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"Update.message.chat", Namespace = "ZalvoVex")]
   public class SdtUpdate_message_chat_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_chat>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_message_chat_RESTInterface( ) : base()
      {
      }

      public SdtUpdate_message_chat_RESTInterface( SdtUpdate_message_chat psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "id" , Order = 0 )]
																			public string gxTpr_Id
      {
         get {
            // Same formatting as the message id: width 10, five decimals, left padding removed, so
            // 7 becomes "7.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
         }

         set {
            // Parsed with "." as the decimal separator. The setter of gxTpr_Id then marks the
            // field dirty.
            sdt.gxTpr_Id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "first_name" , Order = 1 )]
																			public string gxTpr_First_name
      {
         get {
            return sdt.gxTpr_First_name ;
         }

         set {
            sdt.gxTpr_First_name = value;
         }

      }

      [DataMember( Name = "last_name" , Order = 2 )]
																			public string gxTpr_Last_name
      {
         get {
            return sdt.gxTpr_Last_name ;
         }

         set {
            sdt.gxTpr_Last_name = value;
         }

      }

      [DataMember( Name = "type" , Order = 3 )]
																			public string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }




      public SdtUpdate_message_chat sdt
      {
         get {
            // Casts the base class's stored object back to a chat. All four properties depend on
            // this cast.
            return (SdtUpdate_message_chat)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates an empty chat before members are set, since deserialization skips the
         // constructors.
         if ( sdt == null )
         {
            sdt = new SdtUpdate_message_chat() ;
         }
      }
   }
	#endregion
}
