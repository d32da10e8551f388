/*
 * Wraps a structured-data-type structure part from the Jalnora.Elderen.WebIdeProxy library behind
 * the GxUserType and IGxExternalObject contracts. Each member makes sure a proxy part exists,
 * creating a default one if needed. It then reads the root level, the owner, the owner key or an
 * item by key. Each result comes back inside a new wrapper on the same context. The proxy
 * reference is the only per-instance state, and ExternalInstance exposes and replaces it.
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
	public class SdtGxSDTStructurePart : GxUserType, IGxExternalObject
	{
      public SdtGxSDTStructurePart( )
      {
      }

      public SdtGxSDTStructurePart( IGxContext context )
      {
         this.context = context;	
         initialize();
         return  ;
      }

      /// <summary>
      /// Uses a static name table shared by all instances that gets no entries in this class, so
      /// lookups return null.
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
      /// Unwraps the key wrapper and asks the proxy part for the matching item. A null key wrapper
      /// throws NullReferenceException, and a wrapped object that is not a proxy GxEntityKey fails
      /// the cast.
      /// </summary>
      public SdtGxSDTStructureItem getitem( SdtGxEntityKey gxTp_key )
      {
         if ( GxSDTStructurePart_externalReference == null )
         {
            GxSDTStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart();
         }
         SdtGxSDTStructureItem returnobj = new SdtGxSDTStructureItem(context);
         Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructureItem executeResult;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_key_cast = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
         executeResult = GxSDTStructurePart_externalReference.GetItem(gxTp_key_cast);
         returnobj.ExternalInstance = executeResult;
         return returnobj ;
      }

      /// <summary>
      /// Returns a new SdtGxSDTLevel around the proxy's Root on every read.
      /// </summary>
      public SdtGxSDTLevel gxTpr_Root
      {
         get {
            if ( GxSDTStructurePart_externalReference == null )
            {
               GxSDTStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart();
            }
            SdtGxSDTLevel returntb = new SdtGxSDTLevel(context);
            Jalnora.Elderen.WebIdeProxy.Parts.GxSDTLevel intValue;
            intValue = GxSDTStructurePart_externalReference.Root;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Returns a new SdtGxKBObject around the proxy's Owner on every read.
      /// </summary>
      public SdtGxKBObject gxTpr_Owner
      {
         get {
            if ( GxSDTStructurePart_externalReference == null )
            {
               GxSDTStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart();
            }
            SdtGxKBObject returntb = new SdtGxKBObject(context);
            Jalnora.Elderen.WebIdeProxy.GxKBObject intValue;
            intValue = GxSDTStructurePart_externalReference.Owner;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// Returns a new SdtGxEntityKey around the proxy's OwnerKey on every read.
      /// </summary>
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxSDTStructurePart_externalReference == null )
            {
               GxSDTStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart();
            }
            SdtGxEntityKey returntb = new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey intValue;
            intValue = GxSDTStructurePart_externalReference.OwnerKey;
            returntb.ExternalInstance = intValue;
            return returntb;
         }

      }

      /// <summary>
      /// The getter creates and keeps a default proxy part when none is held, so it never returns
      /// null.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxSDTStructurePart_externalReference == null )
            {
               GxSDTStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart();
            }
            return GxSDTStructurePart_externalReference ;
         }

         set {
            // An object of any other type throws InvalidCastException. Null resets the wrapper so
            // the next access builds a default part.
            GxSDTStructurePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart)(value);
            return  ;
         }

      }

      public  void  initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Null until it is set through ExternalInstance or created lazily by the first member that
      /// reads it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart GxSDTStructurePart_externalReference=null ;
		private static Hashtable mapper;
	}

}
