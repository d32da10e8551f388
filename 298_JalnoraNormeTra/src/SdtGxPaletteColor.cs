/*
 * Exposes the name, color and RGB strings of a GxPaletteColor proxy as read-only GeneXus
 * properties. Every getter creates a blank proxy when none is held. Reads on an unset wrapper
 * therefore return whatever a new GxPaletteColor reports instead of throwing.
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
    public class SdtGxPaletteColor : GxUserType, GeneXus.Utils.IGxExternalObject
    {
        /// <summary>
        /// Created empty and never filled, so JsonMap returns null for every name.
        /// </summary>
        private static System.Collections.Hashtable mapper;
        protected Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor GxPaletteColor_externalReference = null;
        public SdtGxPaletteColor()
        {
        }

        public SdtGxPaletteColor( IGxContext context )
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

        public string gxTpr_Name
        {
            get {
                if ( GxPaletteColor_externalReference == null )
                {
                   GxPaletteColor_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor();
                }
                return GxPaletteColor_externalReference.Name ;
             }

        }

        public string gxTpr_Color
        {
            get {
                if ( GxPaletteColor_externalReference == null )
                {
                   GxPaletteColor_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor();
                }
                return GxPaletteColor_externalReference.Color ;
             }

        }

        /// <summary>
        /// Reads the proxy's RGB member; Color and RGB are separate proxy values, and nothing here
        /// converts one into the other.
        /// </summary>
        public string gxTpr_Rgb
        {
            get {
                if ( GxPaletteColor_externalReference == null )
                {
                   GxPaletteColor_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor();
                }
                return GxPaletteColor_externalReference.RGB ;
             }

        }

      #region ExternalInstance

      [SoapIgnore]
      [XmlIgnore]
      public object ExternalInstance
      {
         // Lazily creates the proxy, so the returned object is never null.
         get {
            if ( GxPaletteColor_externalReference == null )
            {
               GxPaletteColor_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor();
            }
            return GxPaletteColor_externalReference ;
         }

         // Objects of another type fail the cast; assigning null makes the next read build a blank
         // proxy.
         set {
            GxPaletteColor_externalReference = ( Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor ) ( value );
         }

      }

      #endregion

        public void initialize( )
        {
        }

    }
}
