/*
 * Exposes the Name and Description of a GxDataViewIndexPlatform proxy as read-only GeneXus
 * properties. Nothing in this wrapper creates the proxy, so a caller must supply one through
 * ExternalInstance before reading either property.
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
    public class SdtGxDataViewIndexPlatform : GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Stays empty, so JsonMap yields null for any name.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        protected Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndexPlatform GxDataViewIndexPlatform_externalReference = null;
        public SdtGxDataViewIndexPlatform()
        {
        }

        public SdtGxDataViewIndexPlatform( IGxContext context )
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
        /// Throws NullReferenceException if read before ExternalInstance has been given a proxy;
        /// Description behaves the same.
        /// </summary>
        public string gxTpr_Name
        {
            get {
                return GxDataViewIndexPlatform_externalReference.Name ;
             }
        }

        public string gxTpr_Description
        {
            get {
                return GxDataViewIndexPlatform_externalReference.Description ;
             }
        }

      #region ExternalInstance

      [SoapIgnore]
      [XmlIgnore]
      public object ExternalInstance
      {
         // Returns null until a value has been set.
         get {
            return GxDataViewIndexPlatform_externalReference ;
         }

         // Any object of another type fails this cast with InvalidCastException.
         set {
            GxDataViewIndexPlatform_externalReference = ( Jalnora.Elderen.WebIdeProxy.Parts.GxDataViewIndexPlatform ) ( value );
         }
      }
#endregion
        public void initialize( )
        {
        }
    }
}
