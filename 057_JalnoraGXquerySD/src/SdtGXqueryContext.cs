/*
 * Wraps a Jalnora.GXquery.API.GXqueryContext object so GeneXus code can read and write its fields
 * as a GeneXus user type. Each member first checks the held reference. When it is null, the member
 * builds a new GXqueryContext from the current context and then forwards the call to it. No field
 * values are kept in the wrapper itself. Because of this lazy creation, no call has to come before
 * another. Replacing the reference through ExternalInstance changes the object that all later
 * reads and writes reach. The JSON and string forms come from the wrapped object, not from this
 * class.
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
   /// <summary>
   /// Wrapper type exposed to GeneXus. Its state is the single external reference plus the
   /// inherited context, so two wrappers given the same external object through ExternalInstance
   /// share every field value.
   /// </summary>
   [Serializable]
   public class SdtGXqueryContext : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Static, so one table serves every instance of this class; it starts empty when JsonMap
      /// first runs.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Holds the assembly of the method that invoked the constructor, as GetCallingAssembly
      /// reports it at construction time.
      /// </summary>
      protected System.Reflection.Assembly constructorCallingAssembly ;
      /// <summary>
      /// The wrapped API object. It stays null until a member needs it, and each accessor below
      /// repeats the same null check, so whichever runs first creates the object with the context
      /// current at that moment.
      /// </summary>
      protected Jalnora.GXquery.API.GXqueryContext GXqueryContext_externalReference=null ;
      /// <summary>
      /// Parameterless constructor. It does not set the context field, so an object made later by
      /// lazy creation receives whatever context the base class left in place.
      /// </summary>
      public SdtGXqueryContext (  )
      :base()
      {
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Stores the given context before anything else, so lazy creation in the accessors passes
      /// this context to the new GXqueryContext.
      /// </summary>
      public SdtGXqueryContext( IGxContext context )
      :base()
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         /* Constructor for Property initialization */
         initialize();
      }

      /// <summary>
      /// Maps a JSON name through the static table. A Hashtable indexer returns null for a key with
      /// no entry, so while the table is empty the result is null for every name. A null argument
      /// makes the indexer throw ArgumentNullException.
      /// </summary>
      public override String JsonMap(string value) {
         if (mapper == null) {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Returns the text produced by the wrapped object's Serialize. On a wrapper where nothing
      /// has been set yet, this is the serialization of a freshly created GXqueryContext.
      /// </summary>
      public String serialize( )
      {
         if (GXqueryContext_externalReference == null )
         {
            GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXqueryContext_externalReference.Serialize() ;
         return returntostring ;
      }

      /// <summary>
      /// Hands the JSON text to the wrapped object's Deserialize, so the loaded values land in the
      /// API object and become visible through the gxTpr_ properties. On a new wrapper the object
      /// is created first and then filled.
      /// </summary>
      public void deserialize( string gxTp_Json )
      {
         if (GXqueryContext_externalReference == null )
         {
            GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
         }
         GXqueryContext_externalReference.Deserialize(gxTp_Json);
         return  ;
      }

      /// <summary>
      /// Returns ToString of the wrapped API object rather than of this wrapper.
      /// </summary>
      public String tostring( )
      {
         if (GXqueryContext_externalReference == null )
         {
            GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
         }
         String returntostring ;
         returntostring = "";
         returntostring = GXqueryContext_externalReference.ToString() ;
         return returntostring ;
      }

      /// <summary>
      /// Each gxTpr_ property forwards to the matching property of the wrapped object. Both get and
      /// set create that object first if needed, so reading a property on a new wrapper yields the
      /// API object's initial value rather than throwing.
      /// </summary>
      public string gxTpr_Apppath
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.AppPath ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.AppPath = value;
         }

      }

      public string gxTpr_Currentkblocation
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.CurrentKBLocation ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.CurrentKBLocation = value;
         }

      }

      /// <summary>
      /// Typed as short, matching the API property it forwards to, so only values from -32768 to
      /// 32767 can be passed in.
      /// </summary>
      public short gxTpr_Currentversionid
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.CurrentVersionId ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.CurrentVersionId = value;
         }

      }

      public string gxTpr_Currentmetaname
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.CurrentMetaName ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.CurrentMetaName = value;
         }

      }

      public string gxTpr_Currentmetaid
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.CurrentMetaId ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.CurrentMetaId = value;
         }

      }

      /// <summary>
      /// Also a short, forwarded unchanged in both directions with no range check in this wrapper.
      /// </summary>
      public short gxTpr_Currentrepositoryid
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.CurrentRepositoryId ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.CurrentRepositoryId = value;
         }

      }

      public string gxTpr_Currentrepositoryname
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.CurrentRepositoryName ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.CurrentRepositoryName = value;
         }

      }

      public string gxTpr_Sessionid
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.SessionId ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.SessionId = value;
         }

      }

      public string gxTpr_Userguid
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.UserGUID ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.UserGUID = value;
         }

      }

      public string gxTpr_Usertype
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.UserType ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.UserType = value;
         }

      }

      /// <summary>
      /// Read and written on the wrapped object. On a new wrapper the getter returns whatever the
      /// newly built GXqueryContext starts with.
      /// </summary>
      public bool gxTpr_Multiplerepositories
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.MultipleRepositories ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.MultipleRepositories = value;
         }

      }

      public string gxTpr_Username
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference.UserName ;
         }

         set {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            GXqueryContext_externalReference.UserName = value;
         }

      }

      /// <summary>
      /// Implements IGxExternalObject. The getter creates the API object when none is held, so it
      /// never returns null. The setter stores the reference without copying, so a wrapper built
      /// around another holder's object (as SdtGXquerySession does for its context) reads and
      /// writes that same object. A value of another type throws InvalidCastException. Setting null
      /// makes the next access create a new GXqueryContext.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if (GXqueryContext_externalReference == null )
            {
               GXqueryContext_externalReference = new Jalnora.GXquery.API.GXqueryContext(context);
            }
            return GXqueryContext_externalReference ;
         }

         set {
            GXqueryContext_externalReference = (Jalnora.GXquery.API.GXqueryContext)(value);
         }

      }

      /// <summary>
      /// Called by both constructors and has no steps, so construction only records the calling
      /// assembly and, in the second constructor, the context.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

   }
}
