/*
 * Wraps a GxPatternPart object from the WebIdeProxy parts library as a GeneXus user type
 * serialized under the GxPatternPart element. The wrapped object lives in one field and is created
 * empty by whichever member first finds it null. getproperties and the Root and OwnerKey getters
 * read from it and return a new wrapper around what they read. ExternalInstance lets callers read
 * or replace the wrapped object directly.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Services;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// SdtGxPatternPart
   /// </summary>
   [XmlRoot(ElementName="GxPatternPart")]
   [XmlType(TypeName="GxPatternPart" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtGxPatternPart : GxUserType, IGxExternalObject
   {
      public SdtGxPatternPart( )
      {
      }

      /// <summary>
      /// Stores the context that every wrapper handed out by this instance is built with; the
      /// parameterless constructor does not assign it.
      /// </summary>
      public SdtGxPatternPart( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap( string value )
      {
         // The map is a static table shared by all instances and is only ever created empty in
         // this class, so the lookup yields null for every key.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Properties are looked up by element key and wrapped in a new SdtPrireNorObject on each
      /// call, so repeated calls return distinct wrappers.
      /// </summary>
      public SdtPrireNorObject getproperties( string gxTp_elementKey )
      {
         // Creates an empty underlying part when none has been supplied, so the GetProperties call
         // below always has an object to run on.
         if ( GxPatternPart_externalReference == null )
         {
            GxPatternPart_externalReference = new GxPatternPart();
         }
         SdtPrireNorObject intValue;
         intValue = new SdtPrireNorObject(context);
         PrireNorObject externalParm0 ;
         externalParm0 = GxPatternPart_externalReference.GetProperties(gxTp_elementKey);
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

      /// <summary>
      /// Read-only; each read builds a new SdtGxPatternPartElement around the part's current Root,
      /// so a later change to Root on the underlying part shows up in later reads.
      /// </summary>
      [ SoapElement( ElementName = "Root" )]
      [ XmlElement( ElementName = "Root"  )]
      public SdtGxPatternPartElement gxTpr_Root
      {
         get {
            if ( GxPatternPart_externalReference == null )
            {
               GxPatternPart_externalReference = new GxPatternPart();
            }
            SdtGxPatternPartElement intValue;
            intValue = new SdtGxPatternPartElement(context);
            GxPatternPartElement externalParm1 ;
            externalParm1 = GxPatternPart_externalReference.Root;
            intValue.ExternalInstance = externalParm1;
            return intValue ;
         }
      }

      /// <summary>
      /// Read-only, with the same lazy creation and new wrapper per read as Root.
      /// </summary>
      [ SoapElement( ElementName = "OwnerKey" )]
      [ XmlElement( ElementName = "OwnerKey"  )]
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxPatternPart_externalReference == null )
            {
               GxPatternPart_externalReference = new GxPatternPart();
            }
            SdtGxEntityKey intValue;
            intValue = new SdtGxEntityKey(context);
            GxEntityKey externalParm2 ;
            externalParm2 = GxPatternPart_externalReference.OwnerKey;
            intValue.ExternalInstance = externalParm2;
            return intValue ;
         }
      }

      public object ExternalInstance
      {
         get {
            if ( GxPatternPart_externalReference == null )
            {
               GxPatternPart_externalReference = new GxPatternPart();
            }
            return GxPatternPart_externalReference ;
         }

         set {
            // The cast throws InvalidCastException for any object that is not a GxPatternPart;
            // null is accepted, and the next read then creates a fresh empty part.
            GxPatternPart_externalReference = (GxPatternPart)(value);
         }

      }

      public  void initialize( )
      {
      }

      /// <summary>
      /// Null until first use or until ExternalInstance assigns it; every member checks it before
      /// reading.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPart GxPatternPart_externalReference=null ;
      private static Hashtable mapper;
   }

}
