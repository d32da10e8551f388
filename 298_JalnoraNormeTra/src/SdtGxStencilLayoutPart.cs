/*
 * Wraps one proxy stencil layout part object so program code can reach it as a GxUserType. The
 * part is either set through ExternalInstance or created empty by the first member that finds
 * none. The owner-key property reads OwnerKey through the GxKBObjectPart base and returns it
 * inside an SdtGxEntityKey bound to the same context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra {
   [Serializable]
   public class SdtGxStencilLayoutPart : GxUserType, IGxExternalObject
   {
      public SdtGxStencilLayoutPart( )
      {
      }

      public SdtGxStencilLayoutPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The table is private and never filled in this class, so JsonMap returns null for every
      /// name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      #endregion

      #region Properties

      public  SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxStencilLayoutPart_externalReference == null )
            {
               GxStencilLayoutPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart();
            }
            // Each read returns a new SdtGxEntityKey wrapper; nothing is cached between reads.
            SdtGxEntityKey sdt =  new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey intValue ;
            intValue = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxStencilLayoutPart_externalReference).OwnerKey;
            sdt.ExternalInstance = intValue ;
            return sdt;
         }

      }

      #endregion
      #region ExternalInstance

      protected Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart GxStencilLayoutPart_externalReference = null ;
      public Object ExternalInstance
      {
         get {
            if ( GxStencilLayoutPart_externalReference == null )
            {
               GxStencilLayoutPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart();
            }
            return GxStencilLayoutPart_externalReference;
         }

         set {
            // Assigning null clears the reference, and the next read builds a fresh part. Any
            // other type fails the cast with InvalidCastException.
            GxStencilLayoutPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxStencilLayoutPart)(value);
         }

      }

      #endregion

      public  void initialize( )
      {
         return  ;
      }

   }
}
