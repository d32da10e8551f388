/*
 * Wraps an external cache of work items per user, where each entry is stored with a role. It is
 * exposed as a GeneXus external object. Each member creates the cache object if the field is null
 * and then forwards to it. add stores a user, work item and role, the contains methods and
 * getworkitems query by user, getrole reads the stored role, and getusers lists the users present.
 * Lookups here take the user first, then the work item.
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
   public class SdtWFCacheUserWorklist : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtWFCacheUserWorklist( )
      {
      }

      public SdtWFCacheUserWorklist( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is created empty and never filled, so JsonMap returns null for any name.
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
      /// Stores the role together with the user and work item pair, so getrole can return it later
      /// for that same pair.
      /// </summary>
      public void add( string gxTp_user ,
                       long gxTp_workitem ,
                       int gxTp_role )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         WFCacheUserWorklist_externalReference.Add(gxTp_user, gxTp_workitem, gxTp_role);
         return  ;
      }

      /// <summary>
      /// Tests a single user and work item pair, while containsuser below tests only the user.
      /// </summary>
      public bool containsworkitem( string gxTp_user ,
                                    long gxTp_workitem )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserWorklist_externalReference.Contains(gxTp_user, gxTp_workitem);
         return returnconst ;
      }

      public bool containsuser( string gxTp_user )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserWorklist_externalReference.Contains(gxTp_user);
         return returnconst ;
      }

      /// <summary>
      /// The cache's List of strings is converted by CollectionUtils.ConvertToInternal into the
      /// IList that backs the returned collection.
      /// </summary>
      public GxSimpleCollection<string> getusers( )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         GxSimpleCollection<string> returnsdt ;
         returnsdt = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm0 ;
         externalParm0 = WFCacheUserWorklist_externalReference.GetUsers();
         returnsdt.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), externalParm0);
         return returnsdt ;
      }

      /// <summary>
      /// Works like getusers, but converts a List of longs holding the work item ids for one user.
      /// </summary>
      public GxSimpleCollection<long> getworkitems( string gxTp_user )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         GxSimpleCollection<long> returnsdt ;
         returnsdt = new GxSimpleCollection<long>();
         System.Collections.Generic.List<long> externalParm0 ;
         externalParm0 = WFCacheUserWorklist_externalReference.GetWorkitems(gxTp_user);
         returnsdt.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<long>), externalParm0);
         return returnsdt ;
      }

      /// <summary>
      /// The initial 0 is always overwritten by the cache's answer. What an absent pair returns
      /// depends on the cache object.
      /// </summary>
      public int getrole( string gxTp_user ,
                          long gxTp_workitem )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         int returnconst = 0;
         returnconst = WFCacheUserWorklist_externalReference.GetRole(gxTp_user, gxTp_workitem);
         return returnconst ;
      }

      /// <summary>
      /// Empties the cache object itself, so any other wrapper that shares it through
      /// ExternalInstance sees the change too.
      /// </summary>
      public void clear( )
      {
         if ( WFCacheUserWorklist_externalReference == null )
         {
            WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
         }
         WFCacheUserWorklist_externalReference.Clear();
         return  ;
      }

      /// <summary>
      /// Reading Count creates the cache if needed, so it works before any add.
      /// </summary>
      public long gxTpr_Count
      {
         get {
            if ( WFCacheUserWorklist_externalReference == null )
            {
               WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
            }
            return WFCacheUserWorklist_externalReference.Count ;
         }

      }

      /// <summary>
      /// The getter creates the cache on demand and never returns null. The setter casts, so a
      /// value of another type throws InvalidCastException, while null is stored and replaced by a
      /// new cache on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( WFCacheUserWorklist_externalReference == null )
            {
               WFCacheUserWorklist_externalReference = new PelnoDor.Cache.UserWorklistCache();
            }
            return WFCacheUserWorklist_externalReference ;
         }

         set {
            WFCacheUserWorklist_externalReference = (PelnoDor.Cache.UserWorklistCache)(value);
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
      protected PelnoDor.Cache.UserWorklistCache WFCacheUserWorklist_externalReference=null ;
   }

}
