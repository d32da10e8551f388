/*
 * Wraps a DVAttribute object from the web IDE proxy so GeneXus code can read its internal name,
 * external name and description. The wrapped object lives in one field that ExternalInstance
 * creates on first read or replaces when assigned. Each read-only property reads through that
 * field. JsonMap consults a static table that every instance shares.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Utils;
using System.ServiceModel;
namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtDVAttribute : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Shared by all instances. JsonMap creates it empty on first use and nothing in this class
      /// adds entries, so its lookups give null.
      /// </summary>
      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute DVAttribute_externalReference=null;
      public SdtDVAttribute( )
      {
      }

      public SdtDVAttribute( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public string gxTpr_Internalname
      {
         get {
            // Reading ExternalInstance creates the wrapped object when the field is null, so the
            // field is set before InternalName is read.
            if ( ExternalInstance == null )
            {
              DVAttribute_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute() ;
            }
            return (string)DVAttribute_externalReference.InternalName;
         }

      }

      public string gxTpr_Externalname
      {
         get {
            if ( ExternalInstance == null )
            {
              DVAttribute_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute() ;
            }
            return (string)DVAttribute_externalReference.ExternalName;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( ExternalInstance == null )
            {
              DVAttribute_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute() ;
            }
            return (string)DVAttribute_externalReference.Description;
         }

      }

      /// <summary>
      /// The getter never returns null: with no object held it builds a default DVAttribute.
      /// Assigning null clears the field, so the next read builds a fresh one. Assigning any other
      /// type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( DVAttribute_externalReference == null )
            {
              DVAttribute_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute();
            }
            return DVAttribute_externalReference ;
         }

         set {
            DVAttribute_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.DVAttribute)(value);
         }

      }

      public  void initialize( )
      {
         return  ;
      }

   }
}
