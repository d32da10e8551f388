/*
 * Forwards country, city and type between data-contract serialization and a wrapped
 * SdtIncomingData_contactsItem_addressesItem, storing nothing itself.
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
   [DataContract(Name = @"IncomingData.contactsItem.addressesItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtIncomingData_contactsItem_addressesItem_RESTInterface : GxGenericCollectionItem<SdtIncomingData_contactsItem_addressesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtIncomingData_contactsItem_addressesItem_RESTInterface( )  : base()
      {	
      }

      public SdtIncomingData_contactsItem_addressesItem_RESTInterface( SdtIncomingData_contactsItem_addressesItem psdt )  : base(psdt)
      {	
      }

      #region Properties

      /// <summary>
      /// Orders 0 to 2 match the sequence the wrapped item's ToJSON uses.
      /// </summary>
      [DataMember( Name = "country" , Order = 0 )]
      public  string gxTpr_Country
      {
         get { 
            return sdt.gxTpr_Country;
         }

         // The cast changes nothing for a string value, which goes straight to the wrapped item's
         // setter, where the member is marked dirty.
         set { 
            sdt.gxTpr_Country = (string)(value);
         }

      }

      [DataMember( Name = "city" , Order = 1 )]
      public  string gxTpr_City
      {
         get { 
            return sdt.gxTpr_City;
         }

         set { 
            sdt.gxTpr_City = (string)(value);
         }

      }

      [DataMember( Name = "type" , Order = 2 )]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type;
         }

         set { 
            sdt.gxTpr_Type = (string)(value);
         }

      }


      #endregion

      /// <summary>
      /// Casts the base Sdt slot to the address type, which the properties above assume it holds.
      /// </summary>
      public SdtIncomingData_contactsItem_addressesItem sdt
      {
         get { 
            return (SdtIncomingData_contactsItem_addressesItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty address before members arrive, because the data-contract serializer skips
      /// constructors and the setters would otherwise hit a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtIncomingData_contactsItem_addressesItem() ;
         }
      }

   }
}
