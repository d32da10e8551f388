/*
 * Wraps a Jalnora.GXquery.API.GXqueryMetadata object for GeneXus code, exposing its Id, Name and
 * Status as strings. As in the other wrappers, each member creates the API object from the current
 * context when none is held and then forwards to it, so all state lives in that object.
 * SdtGXquerySession.getmetadatas returns collections whose item type name refers to this class.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.GXquery.API;
namespace Jalnora.GXquery.SD
{
   [Serializable]
   public class SdtGXqueryMetadata : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static Hashtable mapper;
      protected System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// Null until first use, and replaced directly, without copying, by the ExternalInstance
      /// setter.
      /// </summary>
      protected Jalnora.GXquery.API.GXqueryMetadata GXqueryMetadata_externalReference=null ;
      public SdtGXqueryMetadata (  )
      :base()
      {
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Stores the context first, so lazily created metadata objects are built with it.
      /// </summary>
      public SdtGXqueryMetadata( IGxContext context )
      :base()
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Returns null for any name while the static table is empty, since a Hashtable lookup of an
      /// absent key gives null.
      /// </summary>
      public override String JsonMap(string value) {
         if (mapper == null) {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public String serialize( )
      {
         if (GXqueryMetadata_externalReference == null )
         {
            GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXqueryMetadata_externalReference.Serialize() ;
         return returntostring ;
      }

      /// <summary>
      /// Loads JSON into the wrapped object, creating it first on a new wrapper, so a following
      /// gxTpr_ read returns the loaded values.
      /// </summary>
      public void deserialize( string gxTp_Json )
      {
         if (GXqueryMetadata_externalReference == null )
         {
            GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
         }
         GXqueryMetadata_externalReference.Deserialize(gxTp_Json);
         return  ;
      }

      public String tostring( )
      {
         if (GXqueryMetadata_externalReference == null )
         {
            GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXqueryMetadata_externalReference.ToString() ;
         return returntostring ;
      }

      /// <summary>
      /// Forwards to Id on the wrapped object. A write on a new wrapper first creates the object
      /// and then sets the value on it.
      /// </summary>
      public string gxTpr_Id
      {
         get {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            return GXqueryMetadata_externalReference.Id ;
         }

         set {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            GXqueryMetadata_externalReference.Id = value;
         }

      }

      public string gxTpr_Name
      {
         get {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            return GXqueryMetadata_externalReference.Name ;
         }

         set {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            GXqueryMetadata_externalReference.Name = value;
         }

      }

      /// <summary>
      /// Passed through as a string with no check here; any allowed values are decided by the API
      /// object.
      /// </summary>
      public string gxTpr_Status
      {
         get {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            return GXqueryMetadata_externalReference.Status ;
         }

         set {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            GXqueryMetadata_externalReference.Status = value;
         }

      }

      /// <summary>
      /// The getter always yields a GXqueryMetadata, creating one if needed. The setter keeps the
      /// reference itself, so two wrappers given the same object share Id, Name and Status. A value
      /// of another type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (GXqueryMetadata_externalReference == null )
            {
               GXqueryMetadata_externalReference = new Jalnora.GXquery.API.GXqueryMetadata(context);
            }
            return GXqueryMetadata_externalReference ;
         }

         set {
            GXqueryMetadata_externalReference = (Jalnora.GXquery.API.GXqueryMetadata)(value);
         }

      }

      /// <summary>
      /// Run by both constructors and empty, so a new wrapper holds no API object until a member
      /// asks for one.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }
}
