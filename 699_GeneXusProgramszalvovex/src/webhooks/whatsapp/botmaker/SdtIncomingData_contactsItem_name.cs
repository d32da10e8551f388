/*
 * Holds a shared contact's name as last, first and formatted strings. Both constructors start the
 * fields empty, the context constructor by way of initialize, and each setter marks its changed
 * member dirty. ToJSON emits all three members every time. ShouldSerializeSdtJson always answers
 * true, which lets a contact item treat any existing name object as worth serializing.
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
   [XmlRoot(ElementName="IncomingData.contactsItem.name")]
   [XmlType(TypeName="IncomingData.contactsItem.name" , Namespace="ZalvoVex" )]
   [Serializable]
   public class SdtIncomingData_contactsItem_name : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; this one fills the same empty
      /// strings as initialize.
      /// </summary>
      public SdtIncomingData_contactsItem_name( )
      {
         /* Constructor for serialization */
         gxTv_SdtIncomingData_contactsItem_name_Last_name = "";

         gxTv_SdtIncomingData_contactsItem_name_First_name = "";

         gxTv_SdtIncomingData_contactsItem_name_Formatted_name = "";
      }

      /// <summary>
      /// Binds the object to the caller's context, then resets the fields through initialize.
      /// </summary>
      public SdtIncomingData_contactsItem_name(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json

      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON member name in a static table shared by all name objects and created empty
      /// on first call; a key with no entry gives null.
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
      /// Always writes last_name, first_name and formatted_name in that order, so a name that was
      /// never assigned yields three empty strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("last_name", gxTpr_Last_name, false);
         AddObjectProperty("first_name", gxTpr_First_name, false);
         AddObjectProperty("formatted_name", gxTpr_Formatted_name, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="last_name" )]
      [XmlElement(ElementName="last_name"   )]
      public string gxTpr_Last_name
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_name_Last_name ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_name_Last_name = value;
            // Each setter stores the value as given, with no trimming or checks, and then passes
            // its member name to SetDirty.
            SetDirty("Last_name");
         }

      }

      [  XmlElement(ElementName="first_name"   )]
      [SoapElement(ElementName="first_name" )]
      public string gxTpr_First_name
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_name_First_name ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_name_First_name = value;
            SetDirty("First_name");
         }

      }

      [  XmlElement(ElementName="formatted_name"   )]
      [SoapElement(ElementName="formatted_name" )]
      public string gxTpr_Formatted_name
      {
         get {
            return gxTv_SdtIncomingData_contactsItem_name_Formatted_name ;
         }

         set {
            gxTv_SdtIncomingData_contactsItem_name_Formatted_name = value;
            SetDirty("Formatted_name");
         }

      }

      #endregion

      /// <summary>
      /// Constant true, so the contact item's name check depends only on whether a name object
      /// exists.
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

      protected string gxTv_SdtIncomingData_contactsItem_name_Last_name;
      protected string gxTv_SdtIncomingData_contactsItem_name_First_name;
      protected string gxTv_SdtIncomingData_contactsItem_name_Formatted_name;

      public void initialize( )
      {
         gxTv_SdtIncomingData_contactsItem_name_Last_name = "";

         gxTv_SdtIncomingData_contactsItem_name_First_name = "";

         gxTv_SdtIncomingData_contactsItem_name_Formatted_name = "";
         return  ;
      }

   }
}
