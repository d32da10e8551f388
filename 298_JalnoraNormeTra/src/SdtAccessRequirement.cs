/*
 * Wraps an external access-requirement object from the web IDE proxy services so the runtime can
 * read it as a typed user object. The wrapped object lives in one field. Every accessor creates a
 * default object in that field on first use if nothing was assigned, so reads never meet a null
 * reference. Assigning ExternalInstance swaps in a caller's object. The flag is returned as is,
 * while the two permission lists come back inside fresh string collections on each read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using Jalnora.Elderen.WebIdeProxy.Services;
namespace Jalnora.NormeTra {
   [System.Serializable]
   public class SdtAccessRequirement : GxUserType, IGxExternalObject
   {
      public SdtAccessRequirement( )
      {
      }

      public SdtAccessRequirement( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Looks the name up in a static table that is created empty and never filled here, so every
      /// non-null name maps to null; a null name makes the Hashtable indexer throw.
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
      /// Reads the flag straight from the wrapped object; on a wrapper that was never given an
      /// instance, it reports whatever a freshly constructed object holds.
      /// </summary>
      public bool gxTpr_Defined
      {
         get {
            if ( AccessRequirement_externalReference == null )
            {
               AccessRequirement_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement();
            }
            return AccessRequirement_externalReference.defined ;
         }

      }

      /// <summary>
      /// Builds a new collection on every read and points its ExternalInstance at the converted
      /// server permission list, so two reads give two distinct wrappers.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_Serverpermissions
      {
         get {
            if ( AccessRequirement_externalReference == null )
            {
               AccessRequirement_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement();
            }
            GxSimpleCollection<string> returnserverpermissions = new GxSimpleCollection<string>();
            System.Collections.Generic.List<string> externalParm0 = AccessRequirement_externalReference.serverpermissions;
            returnserverpermissions.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), externalParm0);
            return returnserverpermissions ;
         }

      }

      /// <summary>
      /// Same conversion as the server permission list, applied to the knowledge-base permission
      /// list.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_Kbpermissions
      {
         get {
            if ( AccessRequirement_externalReference == null )
            {
               AccessRequirement_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement();
            }
            GxSimpleCollection<string> returnkbpermissions = new GxSimpleCollection<string>();
            System.Collections.Generic.List<string> externalParm0 = AccessRequirement_externalReference.kbpermissions;
            returnkbpermissions.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), externalParm0);
            return returnkbpermissions ;
         }

      }

      /// <summary>
      /// The getter creates a default object when none is held. The setter casts, so a value of
      /// another type throws InvalidCastException; assigning null makes the next read create a
      /// fresh default.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( AccessRequirement_externalReference == null )
            {
               AccessRequirement_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement();
            }
            return AccessRequirement_externalReference ;
         }

         set {
            AccessRequirement_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Jalnora.Elderen.WebIdeProxy.Services.AccessRequirement AccessRequirement_externalReference=null ;
   }

}
