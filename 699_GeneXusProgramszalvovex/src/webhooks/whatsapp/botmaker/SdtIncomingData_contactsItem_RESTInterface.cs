/*
 * Exposes a contacts item to data-contract serialization by forwarding each member to a wrapped
 * SdtIncomingData_contactsItem. Addresses and name come back as new REST wrappers, and are null,
 * and so omitted, when the wrapped item reports them empty or absent.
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
   [DataContract(Name = @"IncomingData.contactsItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtIncomingData_contactsItem_RESTInterface : GxGenericCollectionItem<SdtIncomingData_contactsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtIncomingData_contactsItem_RESTInterface( )  : base()
      {	
      }

      public SdtIncomingData_contactsItem_RESTInterface( SdtIncomingData_contactsItem psdt )  : base(psdt)
      {	
      }

      #region Properties

      [DataMember( Name = "addresses" , Order = 0, EmitDefaultValue = false )]
      public GxGenericCollection<SdtIncomingData_contactsItem_addressesItem_RESTInterface> gxTpr_Addresses
      {
         get {
            // Relies on the item's own check, which needs a created collection holding at least
            // one entry, so an empty list is not written.
            if ( sdt.ShouldSerializegxTpr_Addresses_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtIncomingData_contactsItem_addressesItem_RESTInterface>(sdt.gxTpr_Addresses);
            }
            else
            {
               return null;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Addresses);
         }
      }

      [DataMember( Name = "contact_image" , Order = 1 )]
      public  string gxTpr_Contact_image
      {
         get { 
            return sdt.gxTpr_Contact_image;
         }

         set { 
            sdt.gxTpr_Contact_image = (string)(value);
         }

      }

      [DataMember( Name = "name" , Order = 2, EmitDefaultValue = false )]
      public SdtIncomingData_contactsItem_name_RESTInterface gxTpr_Name
      {
         get {
            // The check reads the field without creating it, but the getter call that follows
            // clears the name null flag and marks the member dirty on the wrapped item.
            if ( sdt.ShouldSerializegxTpr_Name_Json() )
            {
               return  new SdtIncomingData_contactsItem_name_RESTInterface(sdt.gxTpr_Name) ;
            }
            else
            {
               return null;
            }
         }

         set {
            // Stores the incoming wrapper's inner name object itself rather than a copy.
            sdt.gxTpr_Name = value.sdt;
         }

      }


      #endregion

      public SdtIncomingData_contactsItem sdt
      {
         get { 
            return (SdtIncomingData_contactsItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty item before any member is set, because the data-contract serializer does
      /// not run constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtIncomingData_contactsItem() ;
         }
      }

   }
}
