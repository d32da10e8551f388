/*
 * Holds one shared contact from an incoming payload: a collection of address items, a contact
 * image string and a name object. The addresses and name are created on first read through their
 * getters, which also mark the member dirty; the setters replace them and clear their null flags.
 * ToJSON always writes the image, but writes the two nested members only once they exist, so
 * merely reading gxTpr_Addresses or gxTpr_Name makes them appear in later JSON output. The
 * ShouldSerialize methods answer for the REST wrapper, which omits addresses when the list is
 * empty and name when it is absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="IncomingData.contactsItem")]
   [XmlType(TypeName="IncomingData.contactsItem" , Namespace="ZalvoVex" )]
   [Serializable]
   public class SdtIncomingData_contactsItem : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so both null flags keep their default of false, whereas the
      /// context constructor sets both to true.
      /// </summary>
      public SdtIncomingData_contactsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtIncomingData_contactsItem_Contact_image = "";
      }

      public SdtIncomingData_contactsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json

      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON member name in a static table shared by all instances and created empty on
      /// first call; a key with no entry gives null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // A null addresses field is skipped entirely, but a collection that has been created,
         // even an empty one, is still written.
         if (gxTv_SdtIncomingData_contactsItem_Addresses != null)
         {
            AddObjectProperty("addresses", gxTv_SdtIncomingData_contactsItem_Addresses, false);
         }
         AddObjectProperty("contact_image", gxTpr_Contact_image, false);

         if (gxTv_SdtIncomingData_contactsItem_Name != null)
         {
            AddObjectProperty("name", gxTv_SdtIncomingData_contactsItem_Name, false);
         }
         return;
      }

      #endregion

      #region Properties

      [  XmlArray(ElementName="addresses"  )]
      [  XmlArrayItem(ElementName="addressesItem"  , IsNullable=false )]
      [SoapElement(ElementName="addresses" )]
      public GXBaseCollection<SdtIncomingData_contactsItem_addressesItem> gxTpr_Addresses
      {
         // Creates an empty collection named IncomingData.contactsItem.addressesItem on first
         // access, and marks the member dirty on every read, not only on writes.
         get {
            if ( gxTv_SdtIncomingData_contactsItem_Addresses == null )
            {
               gxTv_SdtIncomingData_contactsItem_Addresses = new GXBaseCollection<SdtIncomingData_contactsItem_addressesItem>(context, "IncomingData.contactsItem.addressesItem", "");
            }
            SetDirty("Addresses");
            return gxTv_SdtIncomingData_contactsItem_Addresses ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_Addresses_N = false;
            gxTv_SdtIncomingData_contactsItem_Addresses = value;
            SetDirty("Addresses");
         }

      }

      /// <summary>
      /// Sets the flag and clears the field together, after which both the IsNull check and ToJSON
      /// treat addresses as absent.
      /// </summary>
      public void gxTv_SdtIncomingData_contactsItem_Addresses_SetNull( )
      {
         gxTv_SdtIncomingData_contactsItem_Addresses_N = true;
         gxTv_SdtIncomingData_contactsItem_Addresses = null;
      }

      /// <summary>
      /// Tests only the field and not the _N flag, so a collection created by a mere read counts as
      /// present.
      /// </summary>
      public bool gxTv_SdtIncomingData_contactsItem_Addresses_IsNull( )
      {
         return (gxTv_SdtIncomingData_contactsItem_Addresses == null) ;
      }
      /// <summary>
      /// True only for a created collection with at least one item. For example, a read that
      /// creates an empty collection gives Count 0 and therefore false, even though ToJSON would
      /// still write that collection.
      /// </summary>
      public bool ShouldSerializegxTpr_Addresses_GxSimpleCollection_Json()
      {
         return (gxTv_SdtIncomingData_contactsItem_Addresses!=null && gxTv_SdtIncomingData_contactsItem_Addresses.Count>0) ;
      }

      [  XmlElement(ElementName="contact_image"   )]
      [SoapElement(ElementName="contact_image" )]
      public string gxTpr_Contact_image
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_Contact_image ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_Contact_image = value;
            SetDirty("Contact_image");
         }

      }

      [  XmlElement(ElementName="name"  )]
      [SoapElement(ElementName="name" )]
      public SdtIncomingData_contactsItem_name gxTpr_Name
      {
         get {
            if ( gxTv_SdtIncomingData_contactsItem_Name == null )
            {
               gxTv_SdtIncomingData_contactsItem_Name = new SdtIncomingData_contactsItem_name(context);
            }
            // Reading the name clears its null flag and marks it dirty, after first creating a
            // default name object if none exists.
            gxTv_SdtIncomingData_contactsItem_Name_N = false;
            SetDirty("Name");
            return gxTv_SdtIncomingData_contactsItem_Name ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_Name_N = false;
            gxTv_SdtIncomingData_contactsItem_Name = value;
            SetDirty("Name");
         }

      }

      public void gxTv_SdtIncomingData_contactsItem_Name_SetNull( )
      {
         gxTv_SdtIncomingData_contactsItem_Name_N = true;
         gxTv_SdtIncomingData_contactsItem_Name = null;
      }

      public bool gxTv_SdtIncomingData_contactsItem_Name_IsNull( )
      {
         return (gxTv_SdtIncomingData_contactsItem_Name == null) ;
      }
      /// <summary>
      /// The name type's ShouldSerializeSdtJson always returns true, so this check reduces to
      /// testing that the field is non-null.
      /// </summary>
      public bool ShouldSerializegxTpr_Name_Json()
      {
         return (gxTv_SdtIncomingData_contactsItem_Name!=null &&  gxTv_SdtIncomingData_contactsItem_Name.ShouldSerializeSdtJson() ) ;
      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }



      #region Static type variable and method
      /// <summary>
      /// Static, so one type-info value is shared by every contactsItem instance, and setting
      /// TypeInfo on one instance sets it for all.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      override protected GXTypeInfo TypeInfo {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      #endregion

      protected bool gxTv_SdtIncomingData_contactsItem_Addresses_N;
      protected string gxTv_SdtIncomingData_contactsItem_Contact_image;
      protected bool gxTv_SdtIncomingData_contactsItem_Name_N;

      protected GXBaseCollection<SdtIncomingData_contactsItem_addressesItem> gxTv_SdtIncomingData_contactsItem_Addresses = null ;
      protected SdtIncomingData_contactsItem_name gxTv_SdtIncomingData_contactsItem_Name = null ;
      /// <summary>
      /// Sets both null flags to true and the image to an empty string; the collection and name
      /// fields stay null until they are read or assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtIncomingData_contactsItem_Addresses_N = true;

         gxTv_SdtIncomingData_contactsItem_Contact_image = "";

         gxTv_SdtIncomingData_contactsItem_Name_N = true;
         return  ;
      }

   }
}
