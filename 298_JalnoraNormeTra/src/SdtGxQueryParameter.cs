/*
 * Exposes the fields of an external query-parameter object, GxQuery_Parameter, as readable and
 * writable properties for the GeneXus runtime. Each getter and setter creates the wrapped object
 * on first use, then reads or writes the matching field directly. ExternalInstance lets callers
 * attach an existing parameter instead. Unlike SdtExtensionDefinition, the setters here do not
 * call SetDirty.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.Serialization.Formatters;
   using System.Xml.Serialization;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Application;
   using System.Web.Services.Protocols;
   using System.Web.Services;
   using System.Xml.Schema;
   using GeneXus.Resources;
   [Serializable]
   public class SdtGxQueryParameter : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Null until first use or until ExternalInstance is assigned; all five properties share it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter GxQueryParameter_externalReference = null ;
      /// <summary>
      /// Serializer constructor: context stays unset and initialize is skipped.
      /// </summary>
      public SdtGxQueryParameter( )
      {
         /* Constructor for serialization */
      }

      public SdtGxQueryParameter( IGxContext context )
      {
         this.context = context ;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// mapper starts empty and nothing fills it, so every JSON name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Description has no setter. Assign ExternalInstance to change what it returns.
      /// </summary>
      public string gxTpr_Name
      {
         // Reading a property on a fresh wrapper creates the external object, so the first read
         // returns whatever that type's constructor sets rather than throwing.
         get {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            string value = GxQueryParameter_externalReference.Name;
            return value ;
         }

         // Writes go straight to the wrapped object. A value set before ExternalInstance is
         // reassigned stays with the old object and is not seen afterwards.
         set {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            GxQueryParameter_externalReference.Name = value;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            string value = GxQueryParameter_externalReference.Description;
            return value ;
         }
         // Description, Type and Value follow the same get and set pattern as Name.
         set {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            GxQueryParameter_externalReference.Description = value;
         }

      }

      public string gxTpr_Type
      {
         get {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            string value = GxQueryParameter_externalReference.Type;
            return value ;
         }

         set {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            GxQueryParameter_externalReference.Type = value;
         }

      }

      public string gxTpr_Value
      {
         get {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            string value = GxQueryParameter_externalReference.Value;
            return value ;
         }

         set {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            GxQueryParameter_externalReference.Value = value;
         }

      }

      /// <summary>
      /// The only bool field; like the strings, it is read and written straight through to the
      /// wrapped object.
      /// </summary>
      public bool gxTpr_Iscollection
      {
         get {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            bool value = GxQueryParameter_externalReference.IsCollection;
            return value ;
         }

         set {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            GxQueryParameter_externalReference.IsCollection = value;
         }

      }

      /// <summary>
      /// The getter also creates the object, so it never returns null. The setter casts, so a value
      /// of another type throws InvalidCastException, and null makes the next access create a new
      /// one.
      /// </summary>
      public object ExternalInstance
      {
         get {
            if ( GxQueryParameter_externalReference == null )
            {
               GxQueryParameter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter();
            }
            return GxQueryParameter_externalReference ;
         }

         set {
            GxQueryParameter_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Parameter)(value);
         }

      }

      /// <summary>
      /// Empty, so the context constructor only stores the context.
      /// </summary>
      public  void initialize( )
      {
      }

   }

}
