/*
 * Wraps an external theme-colors part and exposes its palette colors as a runtime collection of
 * SdtGxPaletteColor items. Like the other wrappers, it keeps the external part in one field and
 * creates a default part on first access when none was assigned. A replacement can be set through
 * ExternalInstance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Elderen.WebIdeProxy.Parts;
namespace Jalnora.NormeTra {
   [System.Serializable]
   public class SdtGxThemeColorsPart : GxUserType, IGxExternalObject
   {
      public SdtGxThemeColorsPart( )
      {
      }

      public SdtGxThemeColorsPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// The static mapper is created empty on first call and no names are added to it, so each
      /// non-null lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Each read builds a new collection bound to this context and tagged with the item type name
      /// and namespace, then attaches the color list converted from the part.
      /// </summary>
      public GXExternalCollection<SdtGxPaletteColor> gxTpr_Colors
      {
         get {
            if ( GxThemeColorsPart_externalReference == null )
            {
               GxThemeColorsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeColorsPart();
            }
            GXExternalCollection<SdtGxPaletteColor> returnColors = new GXExternalCollection<SdtGxPaletteColor>( context, "SdtGxPaletteColor", "Jalnora.NormeTra");
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor> externalParm0 = GxThemeColorsPart_externalReference.Colors;
            returnColors.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxPaletteColor>), externalParm0);
            return returnColors ;
         }

      }

      /// <summary>
      /// The getter returns the held part or creates one. The setter casts, so it accepts only a
      /// proxy GxThemeColorsPart or null.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxThemeColorsPart_externalReference == null )
            {
               GxThemeColorsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxThemeColorsPart();
            }
            return GxThemeColorsPart_externalReference ;
         }

         set {
            GxThemeColorsPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxThemeColorsPart)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.Parts.GxThemeColorsPart GxThemeColorsPart_externalReference=null ;
   }

}
