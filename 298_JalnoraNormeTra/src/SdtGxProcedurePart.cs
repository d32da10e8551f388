/*
 * Lets GeneXus code use a procedure part from the Jalnora.Elderen.WebIdeProxy library through the
 * GxUserType and IGxExternalObject contracts. Every member creates a default proxy part if none is
 * held, then reads from it. Reads that return proxy objects give them back inside new wrappers on
 * this instance's context. The held proxy is the only per-instance state, and ExternalInstance
 * reads and replaces it.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxProcedurePart : GxUserType, IGxExternalObject
	{
      public SdtGxProcedurePart( )
      {
      }

      public SdtGxProcedurePart( IGxContext context )
      {
         this.context = context;	
         initialize();
         return  ;
      }

      /// <summary>
      /// Reads from a static table that nothing in this class fills, so the result is null for
      /// every non-null name.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Returns the proxy's AsSourcePart result inside a new SdtPridaNiaPart on the same context.
      /// </summary>
      public SdtPridaNiaPart assourcepart( )
      {
         if ( GxProcedurePart_externalReference == null )
         {
            GxProcedurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart();
         }
         SdtPridaNiaPart returnobj = new SdtPridaNiaPart(context);
         Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart executeResult;
         executeResult = GxProcedurePart_externalReference.AsSourcePart();
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Returns the proxy's Source text directly, without a wrapper. For a default proxy created
      /// above, the result is whatever that proxy starts with.
      /// </summary>
      public String gxTpr_Source
      {
         get {
            if ( GxProcedurePart_externalReference == null )
            {
               GxProcedurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart();
            }
            return GxProcedurePart_externalReference.Source ;
         }

      }

      /// <summary>
      /// Each read builds a new collection typed by the "SdtSourceReference" name in the
      /// Jalnora.NormeTra namespace. Changes made to one returned collection are not visible
      /// through a later read's new collection object.
      /// </summary>
      public GXExternalCollection<SdtSourceReference> gxTpr_References
      {
         get {
            if ( GxProcedurePart_externalReference == null )
            {
               GxProcedurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart();
            }
            GXExternalCollection<SdtSourceReference> intValue;
            intValue = new GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> external;
            external = GxProcedurePart_externalReference.References;
            // The proxy's list of SourceReference items goes through
            // CollectionUtils.ConvertToInternal, and the result is held by the collection as its
            // IList.
            intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), external);
            return intValue;
         }

      }

      /// <summary>
      /// Each read gives a new SdtGxEntityKey around the proxy's OwnerKey, so compare keys by their
      /// ExternalInstance and not by wrapper identity.
      /// </summary>
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxProcedurePart_externalReference == null )
            {
               GxProcedurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart();
            }
            SdtGxEntityKey returntb = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey intValue;
            intValue = GxProcedurePart_externalReference.OwnerKey;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Never yields null: a missing proxy part is created on first read and kept.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxProcedurePart_externalReference == null )
            {
               GxProcedurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart();
            }
            return GxProcedurePart_externalReference ;
         }

         set {
            // Any non-null object that is not a GxProcedurePart throws InvalidCastException.
            GxProcedurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart)(value);
            return  ;
         }

      }

      public  void  initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.Parts.GxProcedurePart GxProcedurePart_externalReference=null ;
		private static Hashtable mapper;
	}

}
