/*
 * Wraps an external structure-part object so it can be used as a GeneXus user type. Every member
 * first makes sure the wrapped object exists, creating a default one on first use, and then
 * forwards the call to it. Results that are themselves external objects, such as the root level,
 * the owner, the owner key and a looked-up attribute, come back inside fresh wrapper instances.
 * Each of those wrappers carries this instance's context and holds the external result as its
 * ExternalInstance. A specific part can be supplied through the ExternalInstance setter before any
 * other member is read; otherwise the first access creates a default one.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;

namespace  Jalnora.NormeTra
{
[System.Serializable]
public class SdtGxStructurePart : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
{
   /// <summary>
   /// Shared by all instances and never filled in this class, so JsonMap returns null for every
   /// name.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   /// <summary>
   /// Starts null. Every member creates a default external part on first use unless
   /// ExternalInstance was assigned before.
   /// </summary>
   protected Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart GxStructurePart_externalReference=null;
   public SdtGxStructurePart( )
   {
   }

   /// <summary>
   /// The parameterless constructor neither assigns context nor calls initialize, so wrappers
   /// returned later are built with whatever context the inherited field holds.
   /// </summary>
   public SdtGxStructurePart( IGxContext context )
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
   /// A new wrapper is built on every call, even for the same name, and the name goes to
   /// GetAttribute unchanged.
   /// </summary>
   public SdtGxTransactionAttribute getattribute( string gxTp_attName )
   {
      if (GxStructurePart_externalReference == null )
      {
         GxStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart();
      }
      SdtGxTransactionAttribute objSdtGxTransactionAttribute = new SdtGxTransactionAttribute(context);
      Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionAttribute returnAttribute = GxStructurePart_externalReference.GetAttribute(gxTp_attName);
      objSdtGxTransactionAttribute.ExternalInstance = returnAttribute;
      return objSdtGxTransactionAttribute ;
   }

   /// <summary>
   /// Each read of this property or of Owner or Ownerkey builds a distinct wrapper object around
   /// the value the external part returns at that moment.
   /// </summary>
   public SdtGxTransactionLevel gxTpr_Root
   {
      get {
         if (GxStructurePart_externalReference == null )
         {
            GxStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart();
         }
         SdtGxTransactionLevel intValue = new SdtGxTransactionLevel(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxTransactionLevel externalValue = GxStructurePart_externalReference.Root;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxKBObject gxTpr_Owner
   {
      get {
         if (GxStructurePart_externalReference == null )
         {
            GxStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart();
         }
         SdtGxKBObject intValue = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalValue = GxStructurePart_externalReference.Owner;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public SdtGxEntityKey gxTpr_Ownerkey
   {
      get {
         if (GxStructurePart_externalReference == null )
         {
            GxStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart();
         }
         SdtGxEntityKey intValue = new SdtGxEntityKey(context);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalValue = GxStructurePart_externalReference.OwnerKey;
         intValue.ExternalInstance = externalValue ;
         return intValue ;
      }

   }

   public Object ExternalInstance
   {
      get{
         if (GxStructurePart_externalReference == null )
         {
            GxStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart();
         }
         return GxStructurePart_externalReference ;
      }

      // The cast throws InvalidCastException for an object of any other type. Assigning null makes
      // the next member access create a fresh default part.
      set{
         GxStructurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart)value;
      }

   }

   /// <summary>
   /// Empty; only the context constructor calls it.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

}
}
