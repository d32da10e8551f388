/*
 * Wraps an external cache of users per work item, each entry stored with a role, and exposes it as
 * a GeneXus external object. Every member creates the cache object if the field is null and then
 * forwards to it. Lookups take the work item first and the user second, the reverse of the user
 * worklist wrapper. getworkitems and getusers convert the cache's generic lists into
 * GxSimpleCollection values, and tostring passes on the cache's own text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Notifications;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWFCacheWorklistUsers : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtWFCacheWorklistUsers( )
      {
      }

      /// <summary>
      /// Only this constructor sets context, and nothing in this class reads it afterwards.
      /// </summary>
      public SdtWFCacheWorklistUsers( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is created empty and never filled, so JsonMap returns null for every name.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Stores a work item, user and role together. getrole later returns the role for that same
      /// work item and user pair.
      /// </summary>
      public void add( long gxTp_workitem ,
                       string gxTp_user ,
                       int gxTp_role )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         WFCacheWorklistUsers_externalReference.Add(gxTp_workitem, gxTp_user, gxTp_role);
         return  ;
      }

      /// <summary>
      /// Tests the work item alone. containsuser below also requires the user.
      /// </summary>
      public bool containsworkitem( long gxTp_workitem )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         bool returnconst = false;
         returnconst = WFCacheWorklistUsers_externalReference.Contains(gxTp_workitem);
         return returnconst ;
      }

      public bool containsuser( long gxTp_workitem ,
                                string gxTp_user )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         bool returnconst = false;
         returnconst = WFCacheWorklistUsers_externalReference.Contains(gxTp_workitem, gxTp_user);
         return returnconst ;
      }

      /// <summary>
      /// The cache's List of longs is converted by CollectionUtils.ConvertToInternal into the IList
      /// that backs the returned collection.
      /// </summary>
      public GxSimpleCollection<long> getworkitems( )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         GxSimpleCollection<long> returnsdt ;
         returnsdt = new GxSimpleCollection<long>();
         System.Collections.Generic.List<long> externalParm0 ;
         externalParm0 = WFCacheWorklistUsers_externalReference.GetWorkitems();
         returnsdt.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<long>), externalParm0);
         return returnsdt ;
      }

      /// <summary>
      /// Works like getworkitems, but converts the List of strings holding the users recorded for
      /// one work item.
      /// </summary>
      public GxSimpleCollection<string> getusers( long gxTp_workitem )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         GxSimpleCollection<string> returnsdt ;
         returnsdt = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm0 ;
         externalParm0 = WFCacheWorklistUsers_externalReference.GetUsers(gxTp_workitem);
         returnsdt.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), externalParm0);
         return returnsdt ;
      }

      /// <summary>
      /// The initial 0 is always replaced by the cache's answer, so the result for an unknown pair
      /// is whatever the cache returns.
      /// </summary>
      public int getrole( long gxTp_workitem ,
                          string gxTp_user )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         int returnconst = 0;
         returnconst = WFCacheWorklistUsers_externalReference.GetRole(gxTp_workitem, gxTp_user);
         return returnconst ;
      }

      /// <summary>
      /// Clears the shared cache object, which affects every wrapper given this instance through
      /// ExternalInstance.
      /// </summary>
      public void clear( )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         WFCacheWorklistUsers_externalReference.Clear();
         return  ;
      }

      /// <summary>
      /// Returns the cache object's own ToString text. The wrapper adds nothing to it beyond
      /// creating the cache if needed.
      /// </summary>
      public string tostring( )
      {
         if ( WFCacheWorklistUsers_externalReference == null )
         {
            WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
         }
         string returnconst = "";
         returnconst = WFCacheWorklistUsers_externalReference.ToString();
         return returnconst ;
      }

      /// <summary>
      /// Reading Count creates the cache first, so it works before any add.
      /// </summary>
      public long gxTpr_Count
      {
         get {
            if ( WFCacheWorklistUsers_externalReference == null )
            {
               WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
            }
            return WFCacheWorklistUsers_externalReference.Count ;
         }

      }

      /// <summary>
      /// The getter creates the cache on demand and never returns null. The setter casts its value,
      /// so an object of another type throws InvalidCastException, while null is stored and
      /// replaced on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( WFCacheWorklistUsers_externalReference == null )
            {
               WFCacheWorklistUsers_externalReference = new PelnoDor.Cache.WorklistUsersCache();
            }
            return WFCacheWorklistUsers_externalReference ;
         }

         set {
            WFCacheWorklistUsers_externalReference = (PelnoDor.Cache.WorklistUsersCache)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Starts as null and is filled by the first member that needs it or by the ExternalInstance
      /// setter.
      /// </summary>
      protected PelnoDor.Cache.WorklistUsersCache WFCacheWorklistUsers_externalReference=null ;
   }

}
