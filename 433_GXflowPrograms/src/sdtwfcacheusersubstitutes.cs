/*
 * Wraps an external cache that records substitute ids for each user id, exposing it as a GeneXus
 * external object. Each member creates the cache object on first use if the field is null and then
 * forwards to it. add stores a user and substitute pair, containsuser and containssubstitute test
 * for them, and getsubstitutes returns a user's substitutes as a GxSimpleCollection.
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
   public class SdtWFCacheUserSubstitutes : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      public SdtWFCacheUserSubstitutes( )
      {
      }

      /// <summary>
      /// Only this constructor sets context. The parameterless one leaves it unset, which is
      /// harmless here because no member reads it.
      /// </summary>
      public SdtWFCacheUserSubstitutes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper starts empty and is never filled, so JsonMap returns null for any name.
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
      /// The cache returns a generic List of strings, and CollectionUtils.ConvertToInternal turns
      /// it into the IList that the new collection takes as its contents.
      /// </summary>
      public GxSimpleCollection<string> getsubstitutes( string gxTp_userId )
      {
         if ( WFCacheUserSubstitutes_externalReference == null )
         {
            WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
         }
         GxSimpleCollection<string> returnsdt ;
         returnsdt = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm0 ;
         externalParm0 = WFCacheUserSubstitutes_externalReference.GetSubstitutes(gxTp_userId);
         returnsdt.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), externalParm0);
         return returnsdt ;
      }

      /// <summary>
      /// Records one substitute for a user, passing both ids to the cache unchanged.
      /// </summary>
      public void add( string gxTp_userId ,
                       string gxTp_substituteId )
      {
         if ( WFCacheUserSubstitutes_externalReference == null )
         {
            WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
         }
         WFCacheUserSubstitutes_externalReference.Add(gxTp_userId, gxTp_substituteId);
         return  ;
      }

      public void clear( )
      {
         if ( WFCacheUserSubstitutes_externalReference == null )
         {
            WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
         }
         WFCacheUserSubstitutes_externalReference.Clear();
         return  ;
      }

      public bool containsuser( string gxTp_userId )
      {
         if ( WFCacheUserSubstitutes_externalReference == null )
         {
            WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserSubstitutes_externalReference.Contains(gxTp_userId);
         return returnconst ;
      }

      /// <summary>
      /// Tests one user and substitute pair, while containsuser above tests only the user id.
      /// </summary>
      public bool containssubstitute( string gxTp_userId ,
                                      string gxTp_substituteId )
      {
         if ( WFCacheUserSubstitutes_externalReference == null )
         {
            WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserSubstitutes_externalReference.Contains(gxTp_userId, gxTp_substituteId);
         return returnconst ;
      }

      /// <summary>
      /// Reading Count creates the cache if needed, so it needs no prior add.
      /// </summary>
      public long gxTpr_Count
      {
         get {
            if ( WFCacheUserSubstitutes_externalReference == null )
            {
               WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
            }
            return WFCacheUserSubstitutes_externalReference.Count ;
         }

      }

      public bool gxTpr_Cacheable
      {
         get {
            if ( WFCacheUserSubstitutes_externalReference == null )
            {
               WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
            }
            return WFCacheUserSubstitutes_externalReference.Cacheable ;
         }

         // Besides changing the cache, the setter marks Cacheable dirty through SetDirty so the
         // base type records the change.
         set {
            if ( WFCacheUserSubstitutes_externalReference == null )
            {
               WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
            }
            WFCacheUserSubstitutes_externalReference.Cacheable = value;
            SetDirty("Cacheable");
         }

      }

      /// <summary>
      /// The getter never returns null because it creates the cache first. The setter casts, so a
      /// value of another type throws InvalidCastException, and a null value is replaced by a new
      /// cache on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( WFCacheUserSubstitutes_externalReference == null )
            {
               WFCacheUserSubstitutes_externalReference = new PelnoDor.Cache.UserSubstitutesCache();
            }
            return WFCacheUserSubstitutes_externalReference ;
         }

         set {
            WFCacheUserSubstitutes_externalReference = (PelnoDor.Cache.UserSubstitutesCache)(value);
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
      protected PelnoDor.Cache.UserSubstitutesCache WFCacheUserSubstitutes_externalReference=null ;
   }

}
