/*
 * Wraps an external cache of organizational units per user and role, so workflow code can call it
 * as a GeneXus external object. Every member first creates the cache object if the field is still
 * null and then forwards the call, so the wrapper holds no data of its own. Entries are added as
 * user, role, unit definition and unit name, and the Contains overloads test for them at each of
 * those depths. ExternalInstance exposes or replaces the cache object, which lets several wrappers
 * share one cache.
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
   public class SdtWFCacheUserRoleOrganizationalUnits : GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// This constructor leaves context unset, unlike the one below.
      /// getorganizationalunitdefinitionscache passes context on to the wrapper it creates.
      /// </summary>
      public SdtWFCacheUserRoleOrganizationalUnits( )
      {
      }

      public SdtWFCacheUserRoleOrganizationalUnits( IGxContext context )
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
      /// Asks the cache for what it holds for one user and role, and returns it wrapped in a new
      /// SdtWFCacheOrganizationalUnitDefinitions that shares this wrapper's context. The new
      /// wrapper points at the object the cache returned rather than building its own.
      /// </summary>
      public SdtWFCacheOrganizationalUnitDefinitions getorganizationalunitdefinitionscache( string gxTp_userId ,
                                                                                            int gxTp_roleId )
      {
         // Lazy creation lets a fresh wrapper work without setup. Two wrappers share entries only
         // when one is given the other's ExternalInstance.
         if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
         {
            WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
         }
         SdtWFCacheOrganizationalUnitDefinitions returnsdt ;
         returnsdt = new SdtWFCacheOrganizationalUnitDefinitions(context);
         PelnoDor.Cache.OrganizationalUnitDefinitionsCache externalParm0 ;
         externalParm0 = WFCacheUserRoleOrganizationalUnits_externalReference.GetOrganizationalUnitDefinitionsCache(gxTp_userId, gxTp_roleId);
         returnsdt.ExternalInstance = externalParm0;
         return returnsdt ;
      }

      /// <summary>
      /// Records one unit name under a user, a role and a unit definition name. All four values go
      /// to the cache unchanged.
      /// </summary>
      public void add( string gxTp_userId ,
                       int gxTp_roleId ,
                       string gxTp_organizationalUnitDefinitionName ,
                       string gxTp_organizationalUnitName )
      {
         if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
         {
            WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
         }
         WFCacheUserRoleOrganizationalUnits_externalReference.Add(gxTp_userId, gxTp_roleId, gxTp_organizationalUnitDefinitionName, gxTp_organizationalUnitName);
         return  ;
      }

      public void clear( )
      {
         if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
         {
            WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
         }
         WFCacheUserRoleOrganizationalUnits_externalReference.Clear();
         return  ;
      }

      /// <summary>
      /// Tests the user id alone. The overloads below narrow the test first to a role and unit
      /// definition, then to a unit name.
      /// </summary>
      public bool containsuser( string gxTp_userId )
      {
         if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
         {
            WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserRoleOrganizationalUnits_externalReference.Contains(gxTp_userId);
         return returnconst ;
      }

      public bool containsorganizationalunitdefinition( string gxTp_userId ,
                                                        int gxTp_roleId ,
                                                        string gxTp_organizationalUnitDefinitionName )
      {
         if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
         {
            WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserRoleOrganizationalUnits_externalReference.Contains(gxTp_userId, gxTp_roleId, gxTp_organizationalUnitDefinitionName);
         return returnconst ;
      }

      public bool containsorganizationalunit( string gxTp_userId ,
                                              int gxTp_roleId ,
                                              string gxTp_organizationalUnitDefinitionName ,
                                              string gxTp_organizationalUnitName )
      {
         if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
         {
            WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
         }
         bool returnconst = false;
         returnconst = WFCacheUserRoleOrganizationalUnits_externalReference.Contains(gxTp_userId, gxTp_roleId, gxTp_organizationalUnitDefinitionName, gxTp_organizationalUnitName);
         return returnconst ;
      }

      /// <summary>
      /// Reading Count also creates the cache if needed, so it works without a prior add.
      /// </summary>
      public long gxTpr_Count
      {
         get {
            if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
            {
               WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
            }
            return WFCacheUserRoleOrganizationalUnits_externalReference.Count ;
         }

      }

      /// <summary>
      /// Setting Cacheable also marks the Cacheable property dirty through SetDirty, so the
      /// GxUserType base tracks the change; reading it does not.
      /// </summary>
      public bool gxTpr_Cacheable
      {
         get {
            if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
            {
               WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
            }
            return WFCacheUserRoleOrganizationalUnits_externalReference.Cacheable ;
         }

         set {
            if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
            {
               WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
            }
            WFCacheUserRoleOrganizationalUnits_externalReference.Cacheable = value;
            SetDirty("Cacheable");
         }

      }

      /// <summary>
      /// The getter creates the cache on demand, so it never returns null. The setter casts its
      /// value: an object of another type throws InvalidCastException, while null is stored and
      /// replaced by a new cache on the next call.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( WFCacheUserRoleOrganizationalUnits_externalReference == null )
            {
               WFCacheUserRoleOrganizationalUnits_externalReference = new PelnoDor.Cache.UserRoleOrganizationalUnitsCache();
            }
            return WFCacheUserRoleOrganizationalUnits_externalReference ;
         }

         set {
            WFCacheUserRoleOrganizationalUnits_externalReference = (PelnoDor.Cache.UserRoleOrganizationalUnitsCache)(value);
         }

      }

      /// <summary>
      /// There is nothing to set up, because the cache is created on first use.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Starts as null and is filled by the first member that needs it or by the ExternalInstance
      /// setter.
      /// </summary>
      protected PelnoDor.Cache.UserRoleOrganizationalUnitsCache WFCacheUserRoleOrganizationalUnits_externalReference=null ;
   }

}
