/*
 * Exposes the read-only fields of an external translation item as GeneXus user-type properties:
 * translation text, message, type and two flags. Each getter creates a default external item on
 * first use if none was assigned through ExternalInstance. It then returns the external value
 * directly, with no conversion or wrapping. Because of this lazy creation, reading a property
 * before ExternalInstance is set yields the values of a new default item, and a later
 * ExternalInstance assignment replaces that item.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;

namespace  Jalnora.NormeTra
{
[System.Serializable]
public class SdtGxTranslationItem : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
{
   /// <summary>
   /// Static and never populated here, so JsonMap yields null for any key.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   /// <summary>
   /// Null until first read or until ExternalInstance is assigned; all getters share it.
   /// </summary>
   protected Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem GxTranslationItem_externalReference=null;
   public SdtGxTranslationItem( )
   {
   }

   /// <summary>
   /// Stores the context and runs initialize, which does nothing in this class.
   /// </summary>
   public SdtGxTranslationItem( IGxContext context )
   {
      this.context = context;
      initialize();
   }


   public override string JsonMap( string value )
   {
      if (mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string) mapper[value];;
   }

   /// <summary>
   /// None of these properties has a setter, so changes have to be made on the external object
   /// obtained from ExternalInstance.
   /// </summary>
   public string gxTpr_Translation
   {
      get {
         if (GxTranslationItem_externalReference == null )
         {
            GxTranslationItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem();
         }
         return GxTranslationItem_externalReference.Translation ;
      }

   }

   public string gxTpr_Message
   {
      get {
         if (GxTranslationItem_externalReference == null )
         {
            GxTranslationItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem();
         }
         return GxTranslationItem_externalReference.Message ;
      }

   }

   public string gxTpr_Type
   {
      get {
         if (GxTranslationItem_externalReference == null )
         {
            GxTranslationItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem();
         }
         return GxTranslationItem_externalReference.Type ;
      }

   }

   /// <summary>
   /// The bool flags come straight from the external item, so a default-created item reports
   /// whatever its defaults are.
   /// </summary>
   public bool gxTpr_Issystemmessage
   {
      get {
         if (GxTranslationItem_externalReference == null )
         {
            GxTranslationItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem();
         }
         return GxTranslationItem_externalReference.IsSystemMessage ;
      }

   }

   public bool gxTpr_Isusertype
   {
      get {
         if (GxTranslationItem_externalReference == null )
         {
            GxTranslationItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem();
         }
         return GxTranslationItem_externalReference.IsUserType ;
      }

   }

   public Object ExternalInstance
   {
      get{
         if (GxTranslationItem_externalReference == null )
         {
            GxTranslationItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem();
         }
         return GxTranslationItem_externalReference ;
      }

      // Throws InvalidCastException for any other type. Assigning null makes the next read create
      // a new default item.
      set{
         GxTranslationItem_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTranslationItem)value;
      }

   }

   public void initialize( )
   {
      return  ;
   }

}
}
