/*
 * Wraps an external GxUserControlPropertiesPart and exposes it read-only: its Source text, its
 * References list, its owner key and a conversion to a source part. Each member creates the
 * wrapped part on first use. It then returns either the raw string or a new SDT wrapper, built
 * with this instance's context, around the external value. ExternalInstance lets callers attach an
 * existing part.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.Serialization.Formatters;
   using System.Xml.Serialization;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Application;
   using System.Web.Services.Protocols;
   using System.Web.Services;
   using System.Xml.Schema;
   using GeneXus.Resources;
   [Serializable]
   public class SdtGxUserControlPropertiesPart : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Null until first use or until ExternalInstance is assigned.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart GxUserControlPropertiesPart_externalReference = null ;
      /// <summary>
      /// Serializer constructor: context stays unset and initialize is skipped.
      /// </summary>
      public SdtGxUserControlPropertiesPart( )
      {
         /* Constructor for serialization */
      }

      public SdtGxUserControlPropertiesPart( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// mapper starts empty and nothing fills it, so every name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Each call returns a new SdtPridaNiaPart around whatever AsSourcePart returns.
      /// </summary>
      public SdtPridaNiaPart assourcepart( )
      {
         // On a wrapper that was never given an instance, this converts a newly constructed, empty
         // part.
         if ( GxUserControlPropertiesPart_externalReference == null )
         {
            GxUserControlPropertiesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart();
         }
         SdtPridaNiaPart intValue = new SdtPridaNiaPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm0;
         externalParm0 = GxUserControlPropertiesPart_externalReference.AsSourcePart();
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

      public string gxTpr_Source
      {
         // Returned as the external object holds it; there is no setter.
         get {
            if ( GxUserControlPropertiesPart_externalReference == null )
            {
               GxUserControlPropertiesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart();
            }
            string value = GxUserControlPropertiesPart_externalReference.Source;
            return value ;
         }

      }

      public GXExternalCollection<SdtSourceReference> gxTpr_References
      {
         // Builds a new collection on each read, naming SdtSourceReference in Jalnora.NormeTra as
         // its item type. Its contents come from the external List passed through
         // CollectionUtils.ConvertToInternal.
         get {
            if ( GxUserControlPropertiesPart_externalReference == null )
            {
               GxUserControlPropertiesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart();
            }
            GXExternalCollection<SdtSourceReference> intValue = new GXExternalCollection<SdtSourceReference>( context, "SdtSourceReference", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm1;
            externalParm1 = GxUserControlPropertiesPart_externalReference.References;
            intValue.ExternalInstance = (System.Collections.IList) CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm1);
            return intValue ;
         }

      }

      public SdtGxEntityKey gxTpr_Ownerkey
      {
         // A new SdtGxEntityKey per read, wrapping the part's OwnerKey.
         get {
            if ( GxUserControlPropertiesPart_externalReference == null )
            {
               GxUserControlPropertiesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart();
            }
            SdtGxEntityKey intValue = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2;
            externalParm2 = GxUserControlPropertiesPart_externalReference.OwnerKey;
            intValue.ExternalInstance = externalParm2;
            return intValue ;
         }

      }

      public object ExternalInstance
      {
         get {
            if ( GxUserControlPropertiesPart_externalReference == null )
            {
               GxUserControlPropertiesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart();
            }
            return GxUserControlPropertiesPart_externalReference ;
         }

         // Replaces the wrapped part. A value of another type throws InvalidCastException, and
         // null makes the next access create an empty one.
         set {
            GxUserControlPropertiesPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxUserControlPropertiesPart)(value);
         }

      }

      public  void initialize( )
      {
      }

   }

}
