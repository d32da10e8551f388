/*
 * Wraps an external property object from the WebIdeProxy parts library as a GeneXus user type and
 * exposes its fields as read-only gxTpr_ properties. Every accessor first builds an empty
 * underlying object when none is held, so reads never hit a null reference. The only way to put a
 * real object in place is the ExternalInstance setter, so callers should set it before reading;
 * otherwise they read the defaults of a freshly built instance. Nested values come back as new
 * wrapper objects that point at the underlying parts.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.NormeTra;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.NormeTra
{
   /// <summary>
   /// Holds one underlying object in GxExternalProperty_externalReference. The constructor that
   /// takes a context stores it, and that context is handed on to the wrappers built by
   /// gxTpr_Properties and gxTpr_Definition; the parameterless constructor does not assign it.
   /// </summary>
   [Serializable]
   public class SdtGxExternalProperty : GxUserType, IGxExternalObject
   {
      public SdtGxExternalProperty( )
      {
      }

      public SdtGxExternalProperty( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks value up in the static mapper table, which is created empty on first use. Nothing in
      /// this class adds entries, so any non-null value yields null, and a null value makes the
      /// Hashtable indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public string gxTpr_Name
      {
         get {
            // On a wrapper that was never given an object, this builds a default one and keeps it,
            // so later reads and a later ExternalInstance get all see that same instance.
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference.Name ;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference.Description ;
         }

      }

      public string gxTpr_Internaltype
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference.InternalType ;
         }

      }

      public string gxTpr_Externaltype
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference.ExternalType ;
         }

      }

      public bool gxTpr_Iscollection
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference.IsCollection ;
         }

      }

      public string gxTpr_Datatypestring
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference.DataTypeString ;
         }

      }

      /// <summary>
      /// Each read builds a new SdtPrireNorObject bound to this wrapper's context and points it at
      /// the underlying Properties value. The wrapper is not cached, so two reads return two
      /// distinct wrapper objects.
      /// </summary>
      public SdtPrireNorObject gxTpr_Properties
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            SdtPrireNorObject intValue = new SdtPrireNorObject(context);
            intValue.ExternalInstance = GxExternalProperty_externalReference.Properties;
            return intValue ;
         }

      }

      /// <summary>
      /// Same pattern as gxTpr_Properties: every read returns a new SdtPrireNorObjectDefinition
      /// around the current Definition value.
      /// </summary>
      public SdtPrireNorObjectDefinition gxTpr_Definition
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
            intValue.ExternalInstance = GxExternalProperty_externalReference.Definition;
            return intValue ;
         }

      }


      /// <summary>
      /// The getter lazily creates the underlying object like every other accessor. The setter
      /// casts directly, so a value of another type throws InvalidCastException, and null clears
      /// the field so that the next read builds a fresh default object.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxExternalProperty_externalReference == null )
            {
               GxExternalProperty_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty();
            }
            return GxExternalProperty_externalReference;
         }

         set {
            GxExternalProperty_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty)(value);
         }

      }

      public  void initialize( )
      {
      }

      /// <summary>
      /// Static, so one table is shared by all instances of this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The underlying object that every accessor reads. It stays null until it is set or first
      /// read.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxExternalProperty GxExternalProperty_externalReference=null;
   }

}
