/*
 * Exposes the PatternsHelper proxy's pattern list to generated code as a GeneXus collection of
 * SdtGxPatternDefinition. getpatterns creates a blank proxy first if none is held, then asks it
 * for its definitions. It converts the returned List through CollectionUtils.ConvertToInternal and
 * attaches the result to a newly built collection.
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
    public class SdtPatternsHelper : GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Created empty on demand and never filled, so JsonMap yields null for any name.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        protected Jalnora.Elderen.WebIdeProxy.Helpers.PatternsHelper PatternsHelper_externalReference = null;
        public SdtPatternsHelper()
        {
        }

        public SdtPatternsHelper( IGxContext context )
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
        /// Each call fetches the list again and returns a new collection, so two calls never hand
        /// back the same collection object.
        /// </summary>
        public GeneXus.Utils.GXExternalCollection<SdtGxPatternDefinition> getpatterns( )
        {
            if ( PatternsHelper_externalReference == null )
            {
               PatternsHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.PatternsHelper();
            }
            GeneXus.Utils.GXExternalCollection<SdtGxPatternDefinition> externalColl = new GeneXus.Utils.GXExternalCollection<SdtGxPatternDefinition>( context, "SdtGxPatternDefinition", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition> externalParm0 =  PatternsHelper_externalReference.GetPatterns();
            externalColl.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(List<Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition>), externalParm0);
            return externalColl ;
         }

      #region ExternalInstance

      [SoapIgnore]
      [XmlIgnore]
      public object ExternalInstance
      {
         // Never returns null, since a missing proxy is created here.
         get {
            if ( PatternsHelper_externalReference == null )
            {
               PatternsHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.PatternsHelper();
            }
            return PatternsHelper_externalReference ;
         }

         set {
            // A value that is not a PatternsHelper fails the cast; null is accepted and replaced
            // on next access.
            PatternsHelper_externalReference = ( Jalnora.Elderen.WebIdeProxy.Helpers.PatternsHelper ) ( value );
         }

      }

      #endregion

        public void initialize( )
        {
        }

    }
}
