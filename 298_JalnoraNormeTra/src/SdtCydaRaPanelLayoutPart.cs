/*
 * Wraps one proxy panel layout part object so program code can reach it as a GxUserType. The
 * wrapped object is either set through the ExternalInstance setter or created empty by the first
 * member that finds none. The owner-key property reads the part's OwnerKey through its
 * GxKBObjectPart base and hands it back inside an SdtGxEntityKey bound to the same context.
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
   public class SdtCydaRaPanelLayoutPart : GxUserType, IGxExternalObject
   {
      public SdtCydaRaPanelLayoutPart( )
      {
      }

      public SdtCydaRaPanelLayoutPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The table is private and never filled in this class, so JsonMap returns null for every
      /// name. It is only created on the first call.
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
            if ( CydaRaPanelLayoutPart_externalReference == null )
            {
               CydaRaPanelLayoutPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart();
            }
            // Each read builds a new wrapper, so two reads give two distinct SdtGxEntityKey
            // objects.
            SdtGxEntityKey sdt =  new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey intValue ;
            intValue = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)CydaRaPanelLayoutPart_externalReference).OwnerKey;
            sdt.ExternalInstance = intValue ;
            return sdt;
         }

      }

      #endregion
      #region ExternalInstance

      protected Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart CydaRaPanelLayoutPart_externalReference = null ;
      public Object ExternalInstance
      {
         get {
            if ( CydaRaPanelLayoutPart_externalReference == null )
            {
               CydaRaPanelLayoutPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart();
            }
            return CydaRaPanelLayoutPart_externalReference;
         }

         set {
            // Assigning null clears the reference, and the next read then creates a fresh empty
            // part. An object of any other type fails the cast with InvalidCastException.
            CydaRaPanelLayoutPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.CydaRaPanelLayoutPart)(value);
         }

      }

      #endregion

      public  void initialize( )
      {
         return  ;
      }

   }
}
