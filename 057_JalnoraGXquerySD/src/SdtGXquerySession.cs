/*
 * Wraps a Jalnora.GXquery.API.GXquerySession and exposes its operations to GeneXus code. Every
 * operation method follows one pattern. It assigns a new error collection to the out parameter,
 * creates the API session from the current context if none is held, and calls the matching API
 * method. It then converts the returned generic lists into GeneXus collections with
 * CollectionUtils.ConvertToInternal. Nested API objects come back wrapped in SdtGXqueryContext,
 * SdtGXqueryConnection or SdtGXqueryQuery through their ExternalInstance setters. This wrapper
 * enforces no order of calls; any order the session needs is kept by the API object.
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
   public class SdtGXquerySession : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static Hashtable mapper;
      protected System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// The single API session that every method and property uses. It is created lazily and
      /// replaced only by the ExternalInstance setter.
      /// </summary>
      protected Jalnora.GXquery.API.GXquerySession GXquerySession_externalReference=null ;
      public SdtGXquerySession (  )
      :base()
      {
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Stores the context first, so the lazily created session and every collection or wrapper
      /// built in the methods receive it.
      /// </summary>
      public SdtGXquerySession( IGxContext context )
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
      /// Returns the API session's IsValid result and fills gxTp_Errors with its converted error
      /// list. The error collection is assigned first, as C# requires every out parameter to be
      /// assigned before the method returns normally.
      /// </summary>
      public bool isvalid( out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         bool returnisvalid ;
         returnisvalid = false;
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm8;
         // On a brand-new wrapper this runs on a GXquerySession just built from this context, with
         // no other setup done here.
         returnisvalid = GXquerySession_externalReference.IsValid( out externalParm8);
         // The converted error list is placed inside the collection created at the top, so the
         // object handed back in gxTp_Errors is that same collection.
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm8));
         return returnisvalid ;
      }

      /// <summary>
      /// Returns the API session's metadata list as a new GeneXus collection whose items use
      /// SdtGXqueryMetadata as their wrapper name. Errors from the same call are converted into
      /// gxTp_Errors. Both collections are new on each call.
      /// </summary>
      public GeneXus.Utils.IGxCollection getmetadatas( out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         GeneXus.Utils.IGxCollection returngetmetadatas ;
         returngetmetadatas = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryMetadata", "Jalnora.GXquery.SD");
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryMetadata> externalParm11;
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm12;
         externalParm11 = GXquerySession_externalReference.GetMetadatas( out externalParm12);
         returngetmetadatas.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryMetadata>), externalParm11));
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm12));
         return returngetmetadatas ;
      }

      /// <summary>
      /// Passes the metadata name unchanged to the API session's SetMetadata. The name is not
      /// checked here, and the only result returned is the converted error list.
      /// </summary>
      public void setmetadata( string gxTp_MetadataName ,
                               out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm17;
         GXquerySession_externalReference.SetMetadata(gxTp_MetadataName, out externalParm17);
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm17));
      }

      /// <summary>
      /// Creates a new SdtGXqueryQuery with this context before the lookup, then points it at the
      /// API query that GetQueryByName returned. The returned wrapper is therefore never null;
      /// whether it holds a query depends on what GetQueryByName gave back.
      /// </summary>
      public SdtGXqueryQuery getquerybyname( string gxTp_QueryName ,
                                             out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         SdtGXqueryQuery returngetquerybyname ;
         returngetquerybyname = new SdtGXqueryQuery(context);
         Jalnora.GXquery.API.GXqueryQuery externalParm20;
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm21;
         externalParm20 = GXquerySession_externalReference.GetQueryByName(gxTp_QueryName, out externalParm21);
         returngetquerybyname.ExternalInstance = externalParm20;
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm21));
         return returngetquerybyname ;
      }

      /// <summary>
      /// Passes the option string unchanged to GetQueries. The results become a new collection with
      /// SdtGXqueryQuery as the item wrapper name, and the errors from that call fill gxTp_Errors.
      /// </summary>
      public GeneXus.Utils.IGxCollection getqueries( string gxTp_Option ,
                                                     out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         GeneXus.Utils.IGxCollection returngetqueries ;
         returngetqueries = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryQuery", "Jalnora.GXquery.SD");
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryQuery> externalParm24;
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm25;
         externalParm24 = GXquerySession_externalReference.GetQueries(gxTp_Option, out externalParm25);
         returngetqueries.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryQuery>), externalParm24));
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm25));
         return returngetqueries ;
      }

      /// <summary>
      /// Returns the nodes GetQueriesTree reports for the parent given by node type and node name,
      /// with both strings passed through unchanged. The nodes are wrapped in a collection under
      /// the SdtGXqueryQueriesTreeNode item name.
      /// </summary>
      public GeneXus.Utils.IGxCollection getqueriestree( string gxTp_ParentNodeType ,
                                                         string gxTp_ParentNodeName ,
                                                         out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         GeneXus.Utils.IGxCollection returngetqueriestree ;
         returngetqueriestree = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD");
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryQueriesTreeNode> externalParm30;
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm31;
         externalParm30 = GXquerySession_externalReference.GetQueriesTree(gxTp_ParentNodeType, gxTp_ParentNodeName, out externalParm31);
         returngetqueriestree.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryQueriesTreeNode>), externalParm30));
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm31));
         return returngetqueriestree ;
      }

      /// <summary>
      /// Returns the held session's Serialize output; on a new wrapper this is the text of a
      /// freshly created GXquerySession.
      /// </summary>
      public String serialize( )
      {
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXquerySession_externalReference.Serialize() ;
         return returntostring ;
      }

      /// <summary>
      /// Loads the JSON into the held API session, creating one first on a new wrapper, so a
      /// session can be rebuilt from text that serialize produced.
      /// </summary>
      public void deserialize( string gxTp_Json )
      {
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         GXquerySession_externalReference.Deserialize(gxTp_Json);
         return  ;
      }

      /// <summary>
      /// Calls End on the API session and returns only its converted errors. The held reference is
      /// kept afterwards, so later calls on this wrapper reach the same API object rather than
      /// creating a new one.
      /// </summary>
      public void end( out GeneXus.Utils.IGxCollection gxTp_Errors )
      {
         gxTp_Errors = new GeneXus.Utils.GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError> externalParm36;
         GXquerySession_externalReference.End( out externalParm36);
         gxTp_Errors.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.GXquery.API.GXqueryError>), externalParm36));
      }

      public String tostring( )
      {
         if (GXquerySession_externalReference == null )
         {
            GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXquerySession_externalReference.ToString() ;
         return returntostring ;
      }

      /// <summary>
      /// Forwards to SessionToken on the API session, creating the session first if none is held.
      /// </summary>
      public string gxTpr_Sessiontoken
      {
         get {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            return GXquerySession_externalReference.SessionToken ;
         }

         set {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            GXquerySession_externalReference.SessionToken = value;
         }

      }

      /// <summary>
      /// Each read returns a new SdtGXqueryContext whose ExternalInstance is the object
      /// SessionContext returned, so writes through its gxTpr_ properties change that object. If
      /// SessionContext returned null, the wrapper's first access builds a separate GXqueryContext
      /// that the session does not hold.
      /// </summary>
      public SdtGXqueryContext gxTpr_Sessioncontext
      {
         get {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            SdtGXqueryContext intValue ;
            intValue = new SdtGXqueryContext(context);
            Jalnora.GXquery.API.GXqueryContext externalParm39;
            externalParm39 = GXquerySession_externalReference.SessionContext;
            intValue.ExternalInstance = externalParm39;
            return intValue ;
         }

         // Stores in the session the GXqueryContext held by the given wrapper. Reading
         // ExternalInstance creates one inside that wrapper if it had none, so assigning a new
         // SdtGXqueryContext gives the session a new context object. A null value throws
         // NullReferenceException.
         set {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            SdtGXqueryContext intValue ;
            intValue = value;
            Jalnora.GXquery.API.GXqueryContext externalParm40;
            externalParm40 = (Jalnora.GXquery.API.GXqueryContext)(intValue.ExternalInstance);
            GXquerySession_externalReference.SessionContext = externalParm40;
         }

      }

      /// <summary>
      /// Same wrapping as gxTpr_Sessioncontext, using SdtGXqueryConnection around the session's
      /// Connection object. Each read makes a new wrapper.
      /// </summary>
      public SdtGXqueryConnection gxTpr_Connection
      {
         get {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            SdtGXqueryConnection intValue ;
            intValue = new SdtGXqueryConnection(context);
            Jalnora.GXquery.API.GXqueryConnection externalParm41;
            externalParm41 = GXquerySession_externalReference.Connection;
            intValue.ExternalInstance = externalParm41;
            return intValue ;
         }

         // The cast throws InvalidCastException if the wrapper's ExternalInstance is not a
         // GXqueryConnection, and a null value throws NullReferenceException.
         set {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            SdtGXqueryConnection intValue ;
            intValue = value;
            Jalnora.GXquery.API.GXqueryConnection externalParm42;
            externalParm42 = (Jalnora.GXquery.API.GXqueryConnection)(intValue.ExternalInstance);
            GXquerySession_externalReference.Connection = externalParm42;
         }

      }

      /// <summary>
      /// The getter always returns a GXquerySession, creating one if needed. The setter keeps the
      /// given reference, so two wrappers can share one session. A value of another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (GXquerySession_externalReference == null )
            {
               GXquerySession_externalReference = new Jalnora.GXquery.API.GXquerySession(context);
            }
            return GXquerySession_externalReference ;
         }

         set {
            GXquerySession_externalReference = (Jalnora.GXquery.API.GXquerySession)(value);
         }

      }

      /// <summary>
      /// Run by both constructors and empty, so no API session exists until the first member call
      /// creates one.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }
}
