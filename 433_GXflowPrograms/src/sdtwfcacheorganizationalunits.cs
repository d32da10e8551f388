/*
 * Wraps an external OrganizationalUnitsCache object so generated code can use it as a user type.
 * Each cache operation first creates the wrapped cache if none is held and then forwards the call,
 * so no initialization order is required. The instance is kept in one field and can be replaced
 * through ExternalInstance. Lists coming back from the cache are handed to new GxSimpleCollection
 * objects through CollectionUtils.ConvertToInternal.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using PelnoDor.Cache;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWFCacheOrganizationalUnits : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// Leaves context unset; the wrapped cache is still created on first use.
      /// </summary>
      public SdtWFCacheOrganizationalUnits( )
      {
      }

      /// <summary>
      /// Stores the context and then calls initialize, which does nothing here.
      /// </summary>
      public SdtWFCacheOrganizationalUnits( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// This table is shared by all instances and is created empty on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Starts null. Each cache accessor creates an OrganizationalUnitsCache while it is still
      /// null, and ExternalInstance can swap it for another.
      /// </summary>
      protected OrganizationalUnitsCache WFCacheOrganizationalUnits_externalReference=null ;
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // A name with no entry in mapper returns null.
         return (String)mapper[value];
      }

      public GxSimpleCollection<string> getorganizationalunitdefinitions( )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // The cache's List<string> is converted and set as the new collection's ExternalInstance,
         // rather than being added item by item.
         System.Collections.Generic.List<string> externalParm = WFCacheOrganizationalUnits_externalReference.GetOrganizationalUnitDefinitions();
         value.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), externalParm);
         return value ;
      }

      /// <summary>
      /// Follows the same flow as getorganizationalunitdefinitions, but asks the cache for the
      /// units under one definition name, passed straight through.
      /// </summary>
      public GxSimpleCollection<string> getorganizationalunits( string gxTp_organizationalUnitDefinitionName )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.Generic.List<string> externalParm = WFCacheOrganizationalUnits_externalReference.GetOrganizationalUnits(gxTp_organizationalUnitDefinitionName);
         value.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), externalParm);
         return value ;
      }

      /// <summary>
      /// Forwards both names to the cache's Add unchanged. This wrapper does no duplicate or null
      /// checks.
      /// </summary>
      public void add( string gxTp_organizationalUnitDefinitionName ,
                       string gxTp_organizationalUnitName )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         WFCacheOrganizationalUnits_externalReference.Add(gxTp_organizationalUnitDefinitionName, gxTp_organizationalUnitName);
         return  ;
      }

      /// <summary>
      /// Calling clear first creates an empty cache and then clears it.
      /// </summary>
      public void clear( )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         WFCacheOrganizationalUnits_externalReference.Clear();
         return  ;
      }

      /// <summary>
      /// Calls the one-argument Contains overload, which checks the definition name only.
      /// </summary>
      public bool containsorganizationalunitdefinition( string gxTp_organizationalUnitDefinitionName )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         bool returnbool = false;
         returnbool = WFCacheOrganizationalUnits_externalReference.Contains(gxTp_organizationalUnitDefinitionName);
         return returnbool ;
      }

      /// <summary>
      /// Calls the two-argument Contains overload for a definition and unit pair.
      /// </summary>
      public bool containsorganizationalunit( string gxTp_organizationalUnitDefinitionName ,
                                              string gxTp_organizationalUnitName )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         bool returnbool = false;
         returnbool = WFCacheOrganizationalUnits_externalReference.Contains(gxTp_organizationalUnitDefinitionName, gxTp_organizationalUnitName);
         return returnbool ;
      }

      /// <summary>
      /// Returns the cache's own ToString text.
      /// </summary>
      public string tostring( )
      {
         if ( WFCacheOrganizationalUnits_externalReference == null )
         {
            WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
         }
         string returntostring = "";
         returntostring = WFCacheOrganizationalUnits_externalReference.ToString();
         return returntostring ;
      }

      /// <summary>
      /// The cache's Count is returned as a long.
      /// </summary>
      public long gxTpr_Count
      {
         get {
            if ( WFCacheOrganizationalUnits_externalReference == null )
            {
               WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
            }
            return WFCacheOrganizationalUnits_externalReference.Count ;
         }

      }

      /// <summary>
      /// The getter creates the cache if needed, so it does not return null.
      /// </summary>
      public  Object ExternalInstance
      {
         get {
            if ( WFCacheOrganizationalUnits_externalReference == null )
            {
               WFCacheOrganizationalUnits_externalReference = new PelnoDor.Cache.OrganizationalUnitsCache();
            }
            return WFCacheOrganizationalUnits_externalReference;
         }

         // The cast throws InvalidCastException for any other object type. Setting null makes the
         // next call create a fresh cache.
         set {
            WFCacheOrganizationalUnits_externalReference = (OrganizationalUnitsCache)(value);
         }

      }

      /// <summary>
      /// Reads and writes the static _typeProps, so a value set through one instance is seen by all
      /// instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// This field is static and excluded from SOAP and XML serialization.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      private static GXTypeInfo _typeProps;
   }

}
