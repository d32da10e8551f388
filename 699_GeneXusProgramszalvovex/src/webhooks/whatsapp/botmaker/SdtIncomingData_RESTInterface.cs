/*
 * Exposes an incoming-message payload to data-contract JSON serialization by wrapping an
 * SdtIncomingData object held in the GxGenericCollectionItem base. Each public property reads from
 * or writes to the wrapped object through the sdt accessor, so the wrapper keeps no field values
 * of its own. Scalar members pass straight through, and the date is converted to and from text.
 * The contacts, location and messages members are re-wrapped in their own REST interface types and
 * left out of output when the wrapped object reports nothing to send. Deserialization depends on
 * checkSdt running first, so that every setter has an object to write into.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
   /// <summary>
   /// The contract name and namespace set the type name seen by the data-contract serializer,
   /// independent of the C# class name.
   /// </summary>
   [DataContract(Name = @"IncomingData", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtIncomingData_RESTInterface : GxGenericCollectionItem<SdtIncomingData>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped object to the base; if it is still null when deserialization starts,
      /// checkSdt creates one.
      /// </summary>
      public SdtIncomingData_RESTInterface( )  : base()
      {	
      }

      public SdtIncomingData_RESTInterface( SdtIncomingData psdt )  : base(psdt)
      {	
      }

      #region Properties

      /// <summary>
      /// Order values fix the member sequence in serialized output, running from 0 to 20 across
      /// this class.
      /// </summary>
      [DataMember( Name = "date" , Order = 0 )]
      public  string gxTpr_Date
      {
         // Formats the wrapped date-time as text with DateTimeUtil.TToC2 using the base context,
         // and the setter's CToT2 parses text back the same way.
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Date, context);
         }

         set { 
            sdt.gxTpr_Date = DateTimeUtil.CToT2( value, context);
         }

      }

      [DataMember( Name = "chatPlatform" , Order = 1 )]
      public  string gxTpr_Chatplatform
      {
         get { 
            return sdt.gxTpr_Chatplatform;
         }

         set { 
            sdt.gxTpr_Chatplatform = (string)(value);
         }

      }

      [DataMember( Name = "contactId" , Order = 2 )]
      public  string gxTpr_Contactid
      {
         get { 
            return sdt.gxTpr_Contactid;
         }

         set { 
            sdt.gxTpr_Contactid = (string)(value);
         }

      }

      [DataMember( Name = "customerId" , Order = 3 )]
      public  string gxTpr_Customerid
      {
         get { 
            return sdt.gxTpr_Customerid;
         }

         set { 
            sdt.gxTpr_Customerid = (string)(value);
         }

      }

      [DataMember( Name = "fromName" , Order = 4 )]
      public  string gxTpr_Fromname
      {
         get { 
            return sdt.gxTpr_Fromname;
         }

         set { 
            sdt.gxTpr_Fromname = (string)(value);
         }

      }

      /// <summary>
      /// The JSON key _id_ is carried by gxTpr_Item_0 on the wrapped object.
      /// </summary>
      [DataMember( Name = "_id_" , Order = 5 )]
      public  string gxTpr_Item_0
      {
         get { 
            return sdt.gxTpr_Item_0;
         }

         set { 
            sdt.gxTpr_Item_0 = (string)(value);
         }

      }

      [DataMember( Name = "message" , Order = 6 )]
      public  string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message;
         }

         set { 
            sdt.gxTpr_Message = (string)(value);
         }

      }

      [DataMember( Name = "fromCustomer" , Order = 7 )]
      public bool gxTpr_Fromcustomer
      {
         get { 
            return sdt.gxTpr_Fromcustomer;
         }

         set { 
            sdt.gxTpr_Fromcustomer = value;
         }

      }

      [DataMember( Name = "whatsappNumber" , Order = 8 )]
      public  string gxTpr_Whatsappnumber
      {
         get { 
            return sdt.gxTpr_Whatsappnumber;
         }

         set { 
            sdt.gxTpr_Whatsappnumber = (string)(value);
         }

      }

      /// <summary>
      /// This key differs from whatsappNumber only in spelling and case, and each maps to its own
      /// property, so a payload may fill either one or both.
      /// </summary>
      [DataMember( Name = "WHATSAPP_NUMBER" , Order = 9 )]
      public  string gxTpr_Whatsapp_number
      {
         get { 
            return sdt.gxTpr_Whatsapp_number;
         }

         set { 
            sdt.gxTpr_Whatsapp_number = (string)(value);
         }

      }

      [DataMember( Name = "hasAttachment" , Order = 10 )]
      public bool gxTpr_Hasattachment
      {
         get { 
            return sdt.gxTpr_Hasattachment;
         }

         set { 
            sdt.gxTpr_Hasattachment = value;
         }

      }

      [DataMember( Name = "audio" , Order = 11 )]
      public  string gxTpr_Audio
      {
         get { 
            return sdt.gxTpr_Audio;
         }

         set { 
            sdt.gxTpr_Audio = (string)(value);
         }

      }

      [DataMember( Name = "video" , Order = 12 )]
      public  string gxTpr_Video
      {
         get { 
            return sdt.gxTpr_Video;
         }

         set { 
            sdt.gxTpr_Video = (string)(value);
         }

      }

      [DataMember( Name = "image" , Order = 13 )]
      public  string gxTpr_Image
      {
         get { 
            return sdt.gxTpr_Image;
         }

         set { 
            sdt.gxTpr_Image = (string)(value);
         }

      }

      [DataMember( Name = "caption" , Order = 14 )]
      public  string gxTpr_Caption
      {
         get { 
            return sdt.gxTpr_Caption;
         }

         set { 
            sdt.gxTpr_Caption = (string)(value);
         }

      }

      [DataMember( Name = "file" , Order = 15 )]
      public  string gxTpr_File
      {
         get { 
            return sdt.gxTpr_File;
         }

         set { 
            sdt.gxTpr_File = (string)(value);
         }

      }

      [DataMember( Name = "isButton" , Order = 16 )]
      public bool gxTpr_Isbutton
      {
         get { 
            return sdt.gxTpr_Isbutton;
         }

         set { 
            sdt.gxTpr_Isbutton = value;
         }

      }

      /// <summary>
      /// With EmitDefaultValue false, a null from the getter drops the member from output. The
      /// getter returns null whenever the wrapped object's serialize check is false, and otherwise
      /// returns a new collection over sdt.gxTpr_Contacts.
      /// </summary>
      [DataMember( Name = "contacts" , Order = 17, EmitDefaultValue = false )]
      public GxGenericCollection<SdtIncomingData_contactsItem_RESTInterface> gxTpr_Contacts
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Contacts_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtIncomingData_contactsItem_RESTInterface>(sdt.gxTpr_Contacts);
            }
            else
            {
               return null;
            }
         }

         set {
            // The wrapped object's own collection is passed to LoadCollection as the target, so
            // its reference is kept rather than replaced.
            value.LoadCollection(sdt.gxTpr_Contacts);
         }
      }

      [DataMember( Name = "location" , Order = 18, EmitDefaultValue = false )]
      public SdtIncomingData_location_RESTInterface gxTpr_Location
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Location_Json() )
            {
               // A new wrapper is built on every read, around whatever sdt.gxTpr_Location returns.
               return  new SdtIncomingData_location_RESTInterface(sdt.gxTpr_Location) ;
            }
            else
            {
               return null;
            }
         }

         set {
            // Hands the incoming wrapper's inner object itself, not a copy, to the wrapped
            // payload's setter.
            sdt.gxTpr_Location = value.sdt;
         }

      }

      [DataMember( Name = "error" , Order = 19 )]
      public  string gxTpr_Error
      {
         get { 
            return sdt.gxTpr_Error;
         }

         set { 
            sdt.gxTpr_Error = (string)(value);
         }

      }

      /// <summary>
      /// Follows the same pattern as contacts: the member is null, and so absent from output,
      /// unless the wrapped object's check allows it.
      /// </summary>
      [DataMember( Name = "messages" , Order = 20, EmitDefaultValue = false )]
      public GxGenericCollection<SdtIncomingData_messagesItem_RESTInterface> gxTpr_Messages
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Messages_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtIncomingData_messagesItem_RESTInterface>(sdt.gxTpr_Messages);
            }
            else
            {
               return null;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Messages);
         }
      }


      #endregion

      /// <summary>
      /// Typed view of the base Sdt slot that every property above goes through; the cast assumes
      /// the base holds an SdtIncomingData.
      /// </summary>
      public SdtIncomingData sdt
      {
         get { 
            return (SdtIncomingData)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before any member is set during data-contract deserialization. That serializer does
      /// not run constructors, so without this the first setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtIncomingData() ;
         }
      }

   }
}
