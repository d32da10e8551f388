/*
 * Wraps a GxVariablesPart from the WebIdeProxy parts library as a GeneXus user type serialized
 * under the GxVariablesPart element. A single field holds the wrapped part, and each member
 * creates an empty one if it is still null, so callers need no setup call first. The get method
 * and the Variables, Owner and OwnerKey getters read from that part and hand back new wrapper
 * objects: SdtGxVariable, a GXExternalCollection of SdtGxVariable, SdtGxKBObject and
 * SdtGxEntityKey. ExternalInstance exposes or replaces the wrapped part itself.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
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
   /// SdtGxVariablesPart
   /// </summary>
   [XmlRoot(ElementName="GxVariablesPart")]
   [XmlType(TypeName="GxVariablesPart" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtGxVariablesPart : GxUserType, IGxExternalObject
   {
      public SdtGxVariablesPart( )
      {
      }

      public SdtGxVariablesPart( IGxContext context )
      {
         // The context set here is passed to every wrapper and collection this instance creates.
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap( string value )
      {
         // Static and shared by all instances; nothing in this class adds entries, so every key
         // maps to null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Passes the name straight to GxVariablesPart.Get with no check of its own and wraps
      /// whatever comes back in a new SdtGxVariable, so repeated calls with the same name return
      /// distinct wrappers.
      /// </summary>
      public SdtGxVariable get( string gxTp_name )
      {
         if ( GxVariablesPart_externalReference == null )
         {
            GxVariablesPart_externalReference = new GxVariablesPart();
         }
         SdtGxVariable intValue;
         intValue = new SdtGxVariable(context);
         GxVariable externalParm0 ;
         externalParm0 = GxVariablesPart_externalReference.Get(gxTp_name);
         intValue.ExternalInstance = externalParm0;
         return intValue ;
      }

      /// <summary>
      /// Serialized as a Variables element holding GxVariable items; with IsNullable false, null
      /// items are not written with a nil marker.
      /// </summary>
      [ SoapElement( ElementName = "Variables" )]
      [ XmlArray( ElementName = "Variables"  )]
      [ XmlArrayItemAttribute( ElementName= "GxVariable"  , IsNullable=false)]
      public GXExternalCollection<SdtGxVariable> gxTpr_Variables
      {
         // Each read allocates a new collection and re-reads Variables from the underlying part,
         // so two reads return two different collection objects.
         get {
            if ( GxVariablesPart_externalReference == null )
            {
               GxVariablesPart_externalReference = new GxVariablesPart();
            }
            GXExternalCollection<SdtGxVariable> intValue ;
            intValue = new GXExternalCollection<SdtGxVariable>(context, "SdtGxVariable", "Jalnora.NormeTra") ;
            List<GxVariable> externalParm1 ;
            externalParm1 = GxVariablesPart_externalReference.Variables;
            // The list is passed through CollectionUtils.ConvertToInternal, and the result is cast
            // to IList before the collection takes it as its external instance.
            intValue.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(List<GxVariable>), (Object) externalParm1 );
            return intValue ;
         }
      }

      /// <summary>
      /// Read-only; each read wraps the part's current Owner in a new SdtGxKBObject.
      /// </summary>
      [ SoapElement( ElementName = "Owner" )]
      [ XmlElement( ElementName = "Owner"  )]
      public SdtGxKBObject gxTpr_Owner
      {
         get {
            if ( GxVariablesPart_externalReference == null )
            {
               GxVariablesPart_externalReference = new GxVariablesPart();
            }
            SdtGxKBObject intValue;
            intValue = new SdtGxKBObject(context);
            GxKBObject externalParm2 ;
            externalParm2 = GxVariablesPart_externalReference.Owner;
            intValue.ExternalInstance = externalParm2;
            return intValue ;
         }
      }

      /// <summary>
      /// Read-only; each read wraps the part's current OwnerKey in a new SdtGxEntityKey.
      /// </summary>
      [ SoapElement( ElementName = "OwnerKey" )]
      [ XmlElement( ElementName = "OwnerKey"  )]
      public SdtGxEntityKey gxTpr_Ownerkey
      {
         get {
            if ( GxVariablesPart_externalReference == null )
            {
               GxVariablesPart_externalReference = new GxVariablesPart();
            }
            SdtGxEntityKey intValue;
            intValue = new SdtGxEntityKey(context);
            GxEntityKey externalParm3 ;
            externalParm3 = GxVariablesPart_externalReference.OwnerKey;
            intValue.ExternalInstance = externalParm3;
            return intValue ;
         }
      }

      public object ExternalInstance
      {
         get {
            if ( GxVariablesPart_externalReference == null )
            {
               GxVariablesPart_externalReference = new GxVariablesPart();
            }
            return GxVariablesPart_externalReference ;
         }

         set {
            // Throws InvalidCastException for objects that are not a GxVariablesPart; null makes
            // the next read create a new empty part.
            GxVariablesPart_externalReference = (GxVariablesPart)(value);
         }

      }

      public  void initialize( )
      {
      }

      /// <summary>
      /// Null until first use or until ExternalInstance assigns it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart GxVariablesPart_externalReference=null ;
      private static Hashtable mapper;
   }

}
