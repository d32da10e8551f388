/*
 * Wraps an external property-bag object. It exposes lookup of a single property descriptor, one
 * property value as a string, the object class, and the full list of descriptors. As in the other
 * wrappers here, each member first creates a default external object if none was assigned through
 * ExternalInstance. Single descriptors are returned in new SdtGxPropertyDescriptor wrappers. The
 * descriptor list is converted into a GeneXus external collection typed by
 * SdtGxPropertyDescriptor, so callers get a collection typed by the wrapper type rather than the
 * raw external list.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;

namespace  Jalnora.NormeTra
{
[System.Serializable]
public class SdtPrireNorObject : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
{
   /// <summary>
   /// Static and never filled here, so JsonMap returns null for every name.
   /// </summary>
   private static System.Collections.Hashtable mapper;
   /// <summary>
   /// Null until first use or until ExternalInstance is assigned; all members create it lazily.
   /// </summary>
   protected Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject PrireNorObject_externalReference=null;
   public SdtPrireNorObject( )
   {
   }

   public SdtPrireNorObject( IGxContext context )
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
   /// A new descriptor wrapper is built on every call; the name reaches GetProperty unchanged.
   /// </summary>
   public SdtGxPropertyDescriptor getproperty( string gxTp_name )
   {
      if (PrireNorObject_externalReference == null )
      {
         PrireNorObject_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject();
      }
      SdtGxPropertyDescriptor objSdtGxPropertyDescriptor = new SdtGxPropertyDescriptor(context);
      Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor returnPropertyDescriptor = PrireNorObject_externalReference.GetProperty(gxTp_name);
      objSdtGxPropertyDescriptor.ExternalInstance = returnPropertyDescriptor;
      return objSdtGxPropertyDescriptor ;
   }

   /// <summary>
   /// Returns the external result directly. The initial empty string is always replaced by the
   /// value from GetPropertyValueString.
   /// </summary>
   public string getpropertyvaluestring( string gxTp_propName )
   {
      if (PrireNorObject_externalReference == null )
      {
         PrireNorObject_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject();
      }
      string returngetpropertyvaluestring = "";
      returngetpropertyvaluestring = PrireNorObject_externalReference.GetPropertyValueString(gxTp_propName);
      return returngetpropertyvaluestring ;
   }

   public string gxTpr_Objectclass
   {
      get {
         if (PrireNorObject_externalReference == null )
         {
            PrireNorObject_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject();
         }
         return PrireNorObject_externalReference.ObjectClass ;
      }

   }

   /// <summary>
   /// The collection is given the item type name and its namespace. Its ExternalInstance is then
   /// set to the external list after passing it through CollectionUtils.ConvertToInternal with the
   /// list's generic type. A new collection is built on every read.
   /// </summary>
   public GeneXus.Utils.GXExternalCollection<SdtGxPropertyDescriptor> gxTpr_Properties
   {
      get {
         if (PrireNorObject_externalReference == null )
         {
            PrireNorObject_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject();
         }
         GeneXus.Utils.GXExternalCollection<SdtGxPropertyDescriptor> intValue = new GeneXus.Utils.GXExternalCollection<SdtGxPropertyDescriptor>( context, "SdtGxPropertyDescriptor", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor> externalValue = PrireNorObject_externalReference.Properties;
         intValue.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.PrireNor.GxPropertyDescriptor>), externalValue) ;
         return intValue ;
      }

   }

   public Object ExternalInstance
   {
      get{
         if (PrireNorObject_externalReference == null )
         {
            PrireNorObject_externalReference = new Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject();
         }
         return PrireNorObject_externalReference ;
      }

      // Throws InvalidCastException for any other type. Null is accepted, and the next access then
      // creates a default object.
      set{
         PrireNorObject_externalReference = (Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject)value;
      }

   }

   public void initialize( )
   {
      return  ;
   }

}
}
