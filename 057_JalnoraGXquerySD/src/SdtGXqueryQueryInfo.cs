/*
 * Wraps a Jalnora.GXquery.API.GXqueryQueryInfo so GeneXus code can read and set its name and its
 * two lists, parameters and output formats. The name forwards directly to the lazily created API
 * object. The list properties convert between the API's generic lists and GeneXus collections with
 * CollectionUtils: ConvertToInternal when reading and ConvertToExternal when writing. The type
 * name and namespace passed to GxExternalCollection name the wrapper used for the items:
 * SdtGXqueryParameter or SdtGXqueryOutputFormat.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.GXquery.API;
namespace Jalnora.GXquery.SD
{
   [Serializable]
   public class SdtGXqueryQueryInfo : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static Hashtable mapper;
      protected System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// Null until a member needs it; every accessor creates it with the current context on first
      /// use.
      /// </summary>
      protected Jalnora.GXquery.API.GXqueryQueryInfo GXqueryQueryInfo_externalReference=null ;
      public SdtGXqueryQueryInfo (  )
      :base()
      {
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Stores the context before anything else, so the lazily built API object and the
      /// collections made in the list getters both receive it.
      /// </summary>
      public SdtGXqueryQueryInfo( IGxContext context )
      :base()
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Returns null for any name while the static table is empty, since a Hashtable lookup of an
      /// absent key yields null.
      /// </summary>
      public override String JsonMap(string value) {
         if (mapper == null) {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Returns the wrapped object's Serialize output, which covers the name and both lists as the
      /// API object renders them.
      /// </summary>
      public String serialize( )
      {
         if (GXqueryQueryInfo_externalReference == null )
         {
            GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXqueryQueryInfo_externalReference.Serialize() ;
         return returntostring ;
      }

      /// <summary>
      /// Fills the wrapped API object from JSON; later reads of the list properties convert
      /// whatever lists that load produced.
      /// </summary>
      public void deserialize( string gxTp_Json )
      {
         if (GXqueryQueryInfo_externalReference == null )
         {
            GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
         }
         GXqueryQueryInfo_externalReference.Deserialize(gxTp_Json);
         return  ;
      }

      public String tostring( )
      {
         if (GXqueryQueryInfo_externalReference == null )
         {
            GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXqueryQueryInfo_externalReference.ToString() ;
         return returntostring ;
      }

      /// <summary>
      /// Forwards to Name on the wrapped object in both directions, creating it first if needed.
      /// </summary>
      public string gxTpr_Name
      {
         get {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            return GXqueryQueryInfo_externalReference.Name ;
         }

         set {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            GXqueryQueryInfo_externalReference.Name = value;
         }

      }

      /// <summary>
      /// Each read builds a new GxExternalCollection around the converted Parameters list, so two
      /// reads return different collection objects. Keep one reference when the same collection is
      /// needed more than once.
      /// </summary>
      public GeneXus.Utils.IGxCollection gxTpr_Parameters
      {
         get {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            GeneXus.Utils.IGxCollection intValue ;
            // The item type name and namespace here name the wrapper class used for elements of
            // this collection.
            intValue = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryParameter", "Jalnora.GXquery.SD");
            System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryParameter> externalParm0;
            externalParm0 = GXqueryQueryInfo_externalReference.Parameters;
            // ConvertToInternal is given the generic list type and the API list. Its result is
            // cast to IList, and the cast throws InvalidCastException if the conversion returns
            // anything else.
            intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryParameter>), externalParm0));
            return intValue ;
         }

         // Reads the incoming collection only through its ExternalInstance, converts that back to
         // a List<GXqueryParameter>, and assigns it to the API object, replacing its Parameters
         // value. A null value throws NullReferenceException at the ExternalInstance read.
         set {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            GeneXus.Utils.IGxCollection intValue ;
            intValue = value;
            System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryParameter> externalParm3;
            // The cast to List<GXqueryParameter> throws InvalidCastException if ConvertToExternal
            // returns another type.
            externalParm3 = (System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryParameter>)(GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryParameter>), intValue.ExternalInstance));
            GXqueryQueryInfo_externalReference.Parameters = externalParm3;
         }

      }

      /// <summary>
      /// Same pattern as gxTpr_Parameters, applied to the OutputFormats list, with
      /// SdtGXqueryOutputFormat as the item wrapper name. Each read likewise returns a new
      /// collection object.
      /// </summary>
      public GeneXus.Utils.IGxCollection gxTpr_Outputformats
      {
         get {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            GeneXus.Utils.IGxCollection intValue ;
            intValue = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryOutputFormat", "Jalnora.GXquery.SD");
            System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryOutputFormat> externalParm4;
            externalParm4 = GXqueryQueryInfo_externalReference.OutputFormats;
            intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryOutputFormat>), externalParm4));
            return intValue ;
         }

         set {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            GeneXus.Utils.IGxCollection intValue ;
            intValue = value;
            System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryOutputFormat> externalParm7;
            externalParm7 = (System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryOutputFormat>)(GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryOutputFormat>), intValue.ExternalInstance));
            GXqueryQueryInfo_externalReference.OutputFormats = externalParm7;
         }

      }

      /// <summary>
      /// The getter creates the API object if none is held, so it never returns null. The setter
      /// keeps the given reference as is, and a value that is not a GXqueryQueryInfo throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (GXqueryQueryInfo_externalReference == null )
            {
               GXqueryQueryInfo_externalReference = new Jalnora.GXquery.API.GXqueryQueryInfo(context);
            }
            return GXqueryQueryInfo_externalReference ;
         }

         set {
            GXqueryQueryInfo_externalReference = (Jalnora.GXquery.API.GXqueryQueryInfo)(value);
         }

      }

      /// <summary>
      /// Run by both constructors and empty, so no API object exists until a member asks for it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }
}
