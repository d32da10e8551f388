/*
 * Wraps a GxTableStructurePart proxy so generated code can read its attribute lists and owner key
 * as GeneXus types. Each list property takes the proxy's List of TableStructItem and passes it
 * through CollectionUtils.ConvertToInternal. The result becomes the external instance of a new
 * GXExternalCollection of SdtTableStructItem. The owner key is read through the GxKBObjectPart
 * type and wrapped in a new SdtGxEntityKey. Every read lazily creates a blank proxy when none is
 * held.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Metadata;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
    [Serializable]
    public class SdtGxTableStructurePart : GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Never filled, so JsonMap returns null for every name.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        protected Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart GxTableStructurePart_externalReference = null;
        public SdtGxTableStructurePart()
        {
        }

        public SdtGxTableStructurePart( IGxContext context )
        {
            this.context = context;
            initialize();
        }

        public override string JsonMap( string value )
        {
            if (mapper == null)
            {
                mapper = new System.Collections.Hashtable();
            }
            return (string)mapper[value];
        }

        /// <summary>
        /// Builds a new collection on every read, giving it the context plus the item wrapper's
        /// type name and this namespace. The proxy's Attributes list is converted and cast to IList
        /// before being attached.
        /// </summary>
        public GeneXus.Utils.GXExternalCollection<SdtTableStructItem> gxTpr_Attributes
        {
            get {
                if ( GxTableStructurePart_externalReference == null )
                {
                   GxTableStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart();
                }
                GeneXus.Utils.GXExternalCollection<SdtTableStructItem> externalColl = new GeneXus.Utils.GXExternalCollection<SdtTableStructItem>( context, "SdtTableStructItem", "Jalnora.NormeTra");
                System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem> externalParm0 =  GxTableStructurePart_externalReference.Attributes;
                externalColl.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem>), externalParm0);
                return externalColl ;
             }

        }

        /// <summary>
        /// Same steps as Attributes except that the source is LogicalAttributes; both produce
        /// collections of the same item wrapper type.
        /// </summary>
        public GeneXus.Utils.GXExternalCollection<SdtTableStructItem> gxTpr_Logicalattributes
        {
            get {
                if ( GxTableStructurePart_externalReference == null )
                {
                   GxTableStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart();
                }
                GeneXus.Utils.GXExternalCollection<SdtTableStructItem> externalColl = new GeneXus.Utils.GXExternalCollection<SdtTableStructItem>( context, "SdtTableStructItem", "Jalnora.NormeTra");
                System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem> externalParm0 =  GxTableStructurePart_externalReference.LogicalAttributes;
                externalColl.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem>), externalParm0);
                return externalColl ;
             }

        }

        /// <summary>
        /// OwnerKey is reached through the GxKBObjectPart type; each read returns a new
        /// SdtGxEntityKey wrapper.
        /// </summary>
        public SdtGxEntityKey gxTpr_Ownerkey
        {
            get {
                if ( GxTableStructurePart_externalReference == null )
                {
                   GxTableStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart();
                }
                SdtGxEntityKey _GXt_SdtGxEntityKey1 = new SdtGxEntityKey(context);
                Jalnora.Elderen.WebIdeProxy.GxEntityKey _GXv_GxEntityKey2 =  ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxTableStructurePart_externalReference).OwnerKey;
                _GXt_SdtGxEntityKey1.ExternalInstance = _GXv_GxEntityKey2;
                return _GXt_SdtGxEntityKey1 ;
             }

        }

      #region ExternalInstance

      [SoapIgnore]
      [XmlIgnore]
      public object ExternalInstance
      {
         // Creates the proxy on demand, so this never yields null.
         get {
            if ( GxTableStructurePart_externalReference == null )
            {
               GxTableStructurePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart();
            }
            return GxTableStructurePart_externalReference ;
         }

         // Throws InvalidCastException for other types; null is stored and replaced by a blank
         // proxy on the next access.
         set {
            GxTableStructurePart_externalReference = ( Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart ) ( value );
         }

      }

      #endregion

        public void initialize( )
        {
        }

    }
}
