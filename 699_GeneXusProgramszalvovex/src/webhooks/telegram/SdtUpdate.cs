/*
 * Models a Telegram webhook update as a GeneXus data type with an update_id number and an optional
 * message, and makes it available to XML/SOAP and JSON serialization. SdtUpdate holds the state,
 * records changed fields through SetDirty and writes JSON in ToJSON. SdtUpdate_RESTInterface wraps
 * one SdtUpdate for data-contract REST use and converts the id to and from text. The message is
 * created on its first read, so reading it is enough to make it appear in the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Web.Security;
namespace GeneXus.Programs.zalvovex.webhooks.telegram
{
   [XmlRoot(ElementName="Update")]
   [XmlType(TypeName="Update" , Namespace="ZalvoVex" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUpdate : GxUserType
   {
      public SdtUpdate( )
      {
      }

      /// <summary>
      /// Keeps the caller's context, which a message created later on first read also receives;
      /// initialize then marks the message as null.
      /// </summary>
      public SdtUpdate( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks the name up in a static table shared by all instances. The table is created empty on
      /// the first call and nothing in this class adds entries, so the result is null unless other
      /// code fills it.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// update_id is written every time, even when it is zero, while message is written only when
      /// its object exists; includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("update_id", gxTpr_Update_id, false);
         if ( gxTv_SdtUpdate_Message != null )
         {
            AddObjectProperty("message", gxTv_SdtUpdate_Message, false);
         }
         return  ;
      }

      /// <summary>
      /// Text form of update_id for XML and SOAP, formatted with the invariant culture so that 123
      /// is written as "123" whatever the server locale. The setter parses with NumberUtil.Val and,
      /// unlike the decimal property, does not mark the field dirty.
      /// </summary>
      [  SoapElement( ElementName = "update_id" )]
      [  XmlElement( ElementName = "update_id"   )]
      public string gxTpr_Update_id_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtUpdate_Update_id, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtUpdate_Update_id = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Update_id
      {
         get {
            return gxTv_SdtUpdate_Update_id ;
         }

         set {
            gxTv_SdtUpdate_Update_id = value;
            SetDirty("Update_id");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public SdtUpdate_message gxTpr_Message
      {
         // Reading a null message builds an empty one with this object's context, clears the null
         // flag and marks Message dirty, so after any read ToJSON includes a message object.
         get {
            if ( gxTv_SdtUpdate_Message == null )
            {
               gxTv_SdtUpdate_Message = new SdtUpdate_message(context);
            }
            gxTv_SdtUpdate_Message_N = false;
            SetDirty("Message");
            return gxTv_SdtUpdate_Message ;
         }

         set {
            gxTv_SdtUpdate_Message_N = false;
            gxTv_SdtUpdate_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Resets both the flag and the reference, so ToJSON skips the message afterwards; the IsNull
      /// check below looks only at the reference.
      /// </summary>
      public void gxTv_SdtUpdate_Message_SetNull( )
      {
         gxTv_SdtUpdate_Message_N = true;
         gxTv_SdtUpdate_Message = null;
      }

      public bool gxTv_SdtUpdate_Message_IsNull( )
      {
         return gxTv_SdtUpdate_Message==null ;
      }

      /// <summary>
      /// Used by the REST wrapper: it is false when no message object exists and otherwise defers
      /// to the message's own check.
      /// </summary>
      public bool ShouldSerializegxTpr_Message_Json( )
      {
         return gxTv_SdtUpdate_Message != null && gxTv_SdtUpdate_Message.ShouldSerializeSdtJson() ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Starts the message as null. Only the context constructor runs this, so the parameterless
      /// constructor leaves the flag at false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUpdate_Message_N = true;
         return  ;
      }

      #pragma warning disable 169, 414
      /// <summary>
      /// Static, so one type description is shared by every SdtUpdate.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      #pragma warning restore 169, 414

      #pragma warning disable 169, 414
      protected decimal gxTv_SdtUpdate_Update_id ;
      protected bool gxTv_SdtUpdate_Message_N ;

      #pragma warning restore 169, 414
      [SoapIgnore]
      [XmlIgnore]
      private static System.Collections.Hashtable mapper;
      #pragma warning disable 169, 414
      protected SdtUpdate_message gxTv_SdtUpdate_Message=null ;
      #pragma warning restore 169, 414
   }

   [DataContract(Name="Update", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtUpdate_RESTInterface : GxGenericCollectionItem<SdtUpdate>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_RESTInterface( ) : base()
      {
      }

      public SdtUpdate_RESTInterface( SdtUpdate psdt ) : base(psdt)
      {
      }

      #pragma warning disable CS1591

      /// <summary>
      /// Formats the decimal with 10 digits and 5 decimals and trims the left, so 123 becomes
      /// "123.00000". The setter parses with "." as the decimal separator.
      /// </summary>
      [DataMember( Name="update_id" , Order=0 )]
      public  string gxTpr_Update_id
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Update_id, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Update_id = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="message" , Order=1 , EmitDefaultValue=false )]
      public  SdtUpdate_message_RESTInterface gxTpr_Message
      {
         // Returns null when there is no message, and EmitDefaultValue=false then leaves message
         // out of the REST output. The lazy getter is reached only when a message already exists,
         // so serializing never creates one.
         get {
            if (sdt.ShouldSerializegxTpr_Message_Json())
               return new SdtUpdate_message_RESTInterface(sdt.gxTpr_Message) ;
            else
               return null;
         }

         set {
            sdt.gxTpr_Message = value.sdt;
         }

      }

      #pragma warning restore CS1591

      public SdtUpdate sdt
      {
         get {
            return (SdtUpdate)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this creates the wrapped
      /// SdtUpdate before any member setter writes into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUpdate() ;
         }
      }
   }
}
