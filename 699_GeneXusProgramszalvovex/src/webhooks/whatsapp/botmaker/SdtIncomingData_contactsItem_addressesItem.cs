/*
 * Holds one address of a shared contact as three strings: country, city and type. Both
 * constructors start every field as an empty string, one directly and the other through initialize
 * after storing the context. Setters pass the changed member's name to SetDirty. ToJSON writes all
 * three members unconditionally, so an address that was never set still produces three
 * empty-string values.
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
   [XmlRoot(ElementName="IncomingData.contactsItem.addressesItem")]
   [XmlType(TypeName="IncomingData.contactsItem.addressesItem" , Namespace="ZalvoVex" )]
   [Serializable]
   public class SdtIncomingData_contactsItem_addressesItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; this one sets the same empty
      /// strings as initialize but takes no context.
      /// </summary>
      public SdtIncomingData_contactsItem_addressesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtIncomingData_contactsItem_addressesItem_Country = "";

         gxTv_SdtIncomingData_contactsItem_addressesItem_City = "";

         gxTv_SdtIncomingData_contactsItem_addressesItem_Type = "";
      }

      /// <summary>
      /// Stores the context first; initialize itself only resets the three strings.
      /// </summary>
      public SdtIncomingData_contactsItem_addressesItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json

      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON member name in a static table shared by all address items and created
      /// empty on first call; a missing key gives null.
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

      /// <summary>
      /// Writes country, city and type in that order whether or not they were ever set; for
      /// example, a fresh item gives three empty strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("country", gxTpr_Country, false);
         AddObjectProperty("city", gxTpr_City, false);
         AddObjectProperty("type", gxTpr_Type, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="country" )]
      [XmlElement(ElementName="country"   )]
      public string gxTpr_Country
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_addressesItem_Country ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_addressesItem_Country = value;
            SetDirty("Country");
         }

      }

      [SoapElement(ElementName="city" )]
      [XmlElement(ElementName="city"   )]
      public string gxTpr_City
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_addressesItem_City ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_addressesItem_City = value;
            SetDirty("City");
         }

      }

      [SoapElement(ElementName="type" )]
      [XmlElement(ElementName="type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_addressesItem_Type ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_addressesItem_Type = value;
            SetDirty("Type");
         }

      }

      #endregion

      /// <summary>
      /// Always true, so a parent's check never excludes an address item on this ground.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }



      #region Static type variable and method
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

      protected string gxTv_SdtIncomingData_contactsItem_addressesItem_Country;
      protected string gxTv_SdtIncomingData_contactsItem_addressesItem_City;
      protected string gxTv_SdtIncomingData_contactsItem_addressesItem_Type;

      /// <summary>
      /// Resets all three fields to empty strings; the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtIncomingData_contactsItem_addressesItem_Country = "";

         gxTv_SdtIncomingData_contactsItem_addressesItem_City = "";

         gxTv_SdtIncomingData_contactsItem_addressesItem_Type = "";
         return  ;
      }

   }
}
