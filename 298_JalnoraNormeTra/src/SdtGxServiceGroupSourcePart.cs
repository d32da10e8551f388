/*
 * Wraps a WebIdeProxy GxServiceGroupSourcePart as a GeneXus user type. It exposes the part's
 * source text, its source references and its owner key, plus a conversion to a SdtPridaNiaPart. As
 * in the other wrappers, every member first creates a default external part if none is held, then
 * forwards to it, and results come back in new wrappers or collections built with this instance's
 * context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	#region Source

[System.Xml.Serialization.XmlType(TypeName =  "GxServiceGroupSourcePart" , Namespace =  "Jalnora.NormeTra" )]
[System.Xml.Serialization.XmlRoot(ElementName =  "GxServiceGroupSourcePart" )]
[Serializable]
public class SdtGxServiceGroupSourcePart : GxUserType ,GeneXus.Utils.IGxExternalObject
{
   public SdtGxServiceGroupSourcePart( )
   {
   }

   public SdtGxServiceGroupSourcePart( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Reads from a table shared by all instances, created on first call; a missing key gives null.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string)mapper[value];
   }

   /// <summary>
   /// Calls AsSourcePart on the wrapped part and returns the result in a new SdtPridaNiaPart; a new
   /// wrapper is built on each call.
   /// </summary>
   public SdtPridaNiaPart assourcepart( )
   {
      if ( GxServiceGroupSourcePart_externalReference == null )
      {
         GxServiceGroupSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart();
      }
      SdtPridaNiaPart intValue;
      intValue = new SdtPridaNiaPart(context);
      Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm0;
      externalParm0 = GxServiceGroupSourcePart_externalReference.AsSourcePart();
      intValue.ExternalInstance = externalParm0;
      return intValue ;
   }

   /// <summary>
   /// Read-only, so the source text can be changed only through the external object itself.
   /// </summary>
   [SoapElement(ElementName="Source" )]
   [XmlElement(ElementName="Source" )]
   public string gxTpr_Source
   {
      get { 
         if ( GxServiceGroupSourcePart_externalReference == null )
         {
            GxServiceGroupSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart();
         }
         return GxServiceGroupSourcePart_externalReference.Source;
      }

   }

   /// <summary>
   /// Each read converts the external References list into a new collection of SdtSourceReference
   /// items.
   /// </summary>
   [SoapElement(ElementName="References" )]
   [XmlArray(ElementName="References"  )]
   [XmlArrayItemAttribute(ElementName="SourceReference" , Type= typeof(SdtSourceReference)  , IsNullable=false )]
   public GXExternalCollection<SdtSourceReference> gxTpr_References
   {
      get {
         if ( GxServiceGroupSourcePart_externalReference == null )
         {
            GxServiceGroupSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart();
         }
         GXExternalCollection<SdtSourceReference> intValue;
         intValue = new GXExternalCollection<SdtSourceReference>( context, "SdtSourceReference", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm1;
         externalParm1 = GxServiceGroupSourcePart_externalReference.References;
         intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm1));
         return intValue ;
      }

   }

   [SoapElement(ElementName="Ownerkey" )]
   [XmlElement(ElementName="Ownerkey" )]
   public SdtGxEntityKey gxTpr_Ownerkey
   {
      get {
         if ( GxServiceGroupSourcePart_externalReference == null )
         {
            GxServiceGroupSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart();
         }
         SdtGxEntityKey intValue;
         intValue = new SdtGxEntityKey(context);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
         // OwnerKey is read through the GxKBObjectPart type; the result is wrapped in a new
         // SdtGxEntityKey on each read.
         externalParm2 = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxServiceGroupSourcePart_externalReference).OwnerKey;
         intValue.ExternalInstance = externalParm2;
         return intValue ;
      }

   }

   /// <summary>
   /// The getter never yields null. The setter casts and throws InvalidCastException for any type
   /// other than GxServiceGroupSourcePart.
   /// </summary>
   public Object ExternalInstance
   {
      get {
         if ( GxServiceGroupSourcePart_externalReference == null )
         {
            GxServiceGroupSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart();
         }
         return GxServiceGroupSourcePart_externalReference ;
      }

      set {
         GxServiceGroupSourcePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart)value;
      }

   }

   public void initialize( )
   {
      return  ;
   }

   /// <summary>
   /// The static table is shared across instances; the protected field below is the per-instance
   /// wrapped part.
   /// </summary>
   private static System.Collections.Hashtable mapper ;
   protected Jalnora.Elderen.WebIdeProxy.Parts.GxServiceGroupSourcePart GxServiceGroupSourcePart_externalReference=null ;
}

#endregion
}
