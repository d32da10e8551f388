/*
 * Presents a GxExternalObject proxy to generated code as a GeneXus user type, converting between
 * proxies and wrappers wherever values cross this class. Lookups take wrapped model and key
 * objects and unwrap them through ExternalInstance. They then ask the proxy and return a new
 * wrapper bound to the same context. Each lookup, save and getter first creates a blank proxy if
 * none is held, so this wrapper's own proxy is both the receiver of lookups and the object that
 * saves and exposes parts. Part and property getters build a fresh wrapper on every read, so two
 * reads never return the same wrapper instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Metadata;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
    [Serializable]
    public class SdtGxExternalObject : GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Static and only ever created empty, so JsonMap maps every name to null.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        /// <summary>
        /// The wrapped proxy; it is null until set or until a member that needs it creates a blank
        /// one.
        /// </summary>
        protected Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject GxExternalObject_externalReference = null;
        public SdtGxExternalObject()
        {
        }

        public SdtGxExternalObject( IGxContext context )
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
        /// Looks up an object by model and key. Both arguments are unwrapped through
        /// ExternalInstance, and a wrapper holding a proxy of another type throws
        /// InvalidCastException. A null argument throws NullReferenceException before the proxy is
        /// called. The result goes into a new wrapper instead of replacing this wrapper's proxy.
        /// </summary>
        public SdtGxExternalObject @get( SdtGxKBModel gxTp_model ,
                                         SdtGxEntityKey gxTp_key )
        {
            if ( GxExternalObject_externalReference == null )
            {
               GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
            }
            SdtGxExternalObject _GXt_SdtGxExternalObject1 = new SdtGxExternalObject(context);
            Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject _GXv_GxExternalObject2;
            Jalnora.Elderen.WebIdeProxy.GxKBModel _GXv_GxKBModel3 = ((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey _GXv_GxEntityKey4 = ((Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance);
            // Called on this wrapper's proxy, which the check above made non-null even if none was
            // ever set.
            _GXv_GxExternalObject2 = GxExternalObject_externalReference.Get(_GXv_GxKBModel3, _GXv_GxEntityKey4);
            // If Get returns null, the new wrapper stores null and creates a blank proxy the first
            // time one of its members is used.
            _GXt_SdtGxExternalObject1.ExternalInstance = _GXv_GxExternalObject2;
            return _GXt_SdtGxExternalObject1 ;
         }

        /// <summary>
        /// Same flow as get, with the version id handed to GetVersion unchanged; no range check is
        /// made here, so zero or negative ids reach the proxy.
        /// </summary>
        public SdtGxExternalObject getversion( SdtGxKBModel gxTp_model ,
                                               SdtGxEntityKey gxTp_key ,
                                               int gxTp_versionId )
        {
            if ( GxExternalObject_externalReference == null )
            {
               GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
            }
            SdtGxExternalObject _GXt_SdtGxExternalObject1 = new SdtGxExternalObject(context);
            Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject _GXv_GxExternalObject2;
            Jalnora.Elderen.WebIdeProxy.GxKBModel _GXv_GxKBModel3 = ((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance);
            Jalnora.Elderen.WebIdeProxy.GxEntityKey _GXv_GxEntityKey4 = ((Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance);
            _GXv_GxExternalObject2 = GxExternalObject_externalReference.GetVersion(_GXv_GxKBModel3, _GXv_GxEntityKey4, gxTp_versionId);
            _GXt_SdtGxExternalObject1.ExternalInstance = _GXv_GxExternalObject2;
            return _GXt_SdtGxExternalObject1 ;
         }

        /// <summary>
        /// Saves the held proxy through the GxKBObject type; when no proxy was set, Save is called
        /// on a newly created blank one.
        /// </summary>
        public void save( )
        {
            if ( GxExternalObject_externalReference == null )
            {
               GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
            }
             ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxExternalObject_externalReference).Save();
            return  ;
         }

        /// <summary>
        /// Wraps the proxy's asGxKBObject result in a new SdtGxKBObject that shares this wrapper's
        /// context.
        /// </summary>
        public SdtGxKBObject asgxkbobject( )
        {
            if ( GxExternalObject_externalReference == null )
            {
               GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
            }
            SdtGxKBObject _GXt_SdtGxKBObject1 = new SdtGxKBObject(context);
            Jalnora.Elderen.WebIdeProxy.GxKBObject _GXv_GxKBObject2 =  GxExternalObject_externalReference.asGxKBObject();
            _GXt_SdtGxKBObject1.ExternalInstance = _GXv_GxKBObject2;
            return _GXt_SdtGxKBObject1 ;
         }

        /// <summary>
        /// Each read wraps whatever the proxy's Structure returns at that moment in a new
        /// SdtGxEXOStructurePart, so comparing two reads by reference gives false.
        /// </summary>
        public SdtGxEXOStructurePart gxTpr_Structure
        {
            get {
                if ( GxExternalObject_externalReference == null )
                {
                   GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
                }
                SdtGxEXOStructurePart _GXt_SdtGxEXOStructurePart1 = new SdtGxEXOStructurePart(context);
                Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart _GXv_GxEXOStructurePart2 =  GxExternalObject_externalReference.Structure;
                _GXt_SdtGxEXOStructurePart1.ExternalInstance = _GXv_GxEXOStructurePart2;
                return _GXt_SdtGxEXOStructurePart1 ;
             }

        }

        /// <summary>
        /// Built like Structure: a new SdtGxDocumentationPart on every read.
        /// </summary>
        public SdtGxDocumentationPart gxTpr_Documentation
        {
            get {
                if ( GxExternalObject_externalReference == null )
                {
                   GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
                }
                SdtGxDocumentationPart _GXt_SdtGxDocumentationPart1 = new SdtGxDocumentationPart(context);
                Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart _GXv_GxDocumentationPart2 =  GxExternalObject_externalReference.Documentation;
                _GXt_SdtGxDocumentationPart1.ExternalInstance = _GXv_GxDocumentationPart2;
                return _GXt_SdtGxDocumentationPart1 ;
             }

        }

        /// <summary>
        /// Reads Properties through the GxKBObject type and wraps it in a new SdtPrireNorObject on
        /// each read.
        /// </summary>
        public SdtPrireNorObject gxTpr_Properties
        {
            get {
                if ( GxExternalObject_externalReference == null )
                {
                   GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
                }
                SdtPrireNorObject _GXt_SdtPrireNorObject1 = new SdtPrireNorObject(context);
                Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject _GXv_PrireNorObject2 =  ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxExternalObject_externalReference).Properties;
                _GXt_SdtPrireNorObject1.ExternalInstance = _GXv_PrireNorObject2;
                return _GXt_SdtPrireNorObject1 ;
             }

        }

        /// <summary>
        /// Definition is also reached through the GxKBObject type and wrapped anew on each read.
        /// </summary>
        public SdtPrireNorObjectDefinition gxTpr_Definition
        {
            get {
                if ( GxExternalObject_externalReference == null )
                {
                   GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
                }
                SdtPrireNorObjectDefinition _GXt_SdtPrireNorObjectDefinition1 = new SdtPrireNorObjectDefinition(context);
                Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition _GXv_PrireNorObjectDefinition2 =  ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxExternalObject_externalReference).Definition;
                _GXt_SdtPrireNorObjectDefinition1.ExternalInstance = _GXv_PrireNorObjectDefinition2;
                return _GXt_SdtPrireNorObjectDefinition1 ;
             }

        }

      #region ExternalInstance

      [SoapIgnore]
      [XmlIgnore]
      public object ExternalInstance
      {
         // Never returns null: a missing proxy is created before it is returned, including after
         // null was assigned.
         get {
            if ( GxExternalObject_externalReference == null )
            {
               GxExternalObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject();
            }
            return GxExternalObject_externalReference ;
         }

         // The cast throws InvalidCastException for an object of another type; null is accepted
         // and replaced by a blank proxy on next use.
         set {
            GxExternalObject_externalReference = ( Jalnora.Elderen.WebIdeProxy.Objects.GxExternalObject ) ( value );
         }

      }

      #endregion

        public void initialize( )
        {
        }

    }
}
