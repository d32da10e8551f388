/*
 * Wraps one proxy table indexes part object so program code can reach it as a GxUserType. The part
 * is either set through ExternalInstance or created empty by the first member that finds none. The
 * two properties read the part's index list and its owner key, and return them as a
 * GXExternalCollection of SdtGxTableIndex and an SdtGxEntityKey, rebuilt on each read.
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
   public class SdtGxTableIndexesPart : GxUserType, IGxExternalObject
   {
      public SdtGxTableIndexesPart( )
      {
      }

      public SdtGxTableIndexesPart( IGxContext context )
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

      public  GXExternalCollection<SdtGxTableIndex> gxTpr_Indexes
      {
         get {
            if ( GxTableIndexesPart_externalReference == null )
            {
               GxTableIndexesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexesPart();
            }
            GXExternalCollection<SdtGxTableIndex> intValue ;
            // The type name and namespace strings name SdtGxTableIndex in Jalnora.NormeTra.
            // Renaming or moving that class would leave them stale.
            intValue = new GXExternalCollection<SdtGxTableIndex>( context, "SdtGxTableIndex", "Jalnora.NormeTra") ;
            // Indexes is converted by CollectionUtils.ConvertToInternal as a List of proxy
            // GxTableIndex and installed as the collection's backing list. Every read repeats the
            // conversion.
            intValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndex>), GxTableIndexesPart_externalReference.Indexes);
            return intValue ;
         }

      }

      public  SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxTableIndexesPart_externalReference == null )
            {
               GxTableIndexesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexesPart();
            }
            // OwnerKey is reached through the GxKBObjectPart base, and each read wraps it in a new
            // SdtGxEntityKey.
            SdtGxEntityKey sdt =  new SdtGxEntityKey(context);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey intValue ;
            intValue = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxTableIndexesPart_externalReference).OwnerKey;
            sdt.ExternalInstance = intValue ;
            return sdt;
         }

      }

      #endregion
      #region ExternalInstance

      protected Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexesPart GxTableIndexesPart_externalReference = null ;
      public Object ExternalInstance
      {
         get {
            if ( GxTableIndexesPart_externalReference == null )
            {
               GxTableIndexesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexesPart();
            }
            return GxTableIndexesPart_externalReference;
         }

         set {
            // Assigning null clears the reference, and the next read builds a fresh part. Any
            // other type fails the cast with InvalidCastException.
            GxTableIndexesPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexesPart)(value);
         }

      }

      #endregion

      public  void initialize( )
      {
         return  ;
      }

   }
}
