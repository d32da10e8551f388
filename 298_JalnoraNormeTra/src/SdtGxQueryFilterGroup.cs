/*
 * Wraps a query filter group from the WebIdeProxy parts library as a GeneXus user type. It exposes
 * the group's filter items as a collection, plus two operations that create or clear filters on
 * the underlying group. The group is created on first use if ExternalInstance was never set. Both
 * methods reach the group through the ExternalInstance getter, so they share that lazy creation.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.NormeTra;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.NormeTra
{
   [Serializable]
   public class SdtGxQueryFilterGroup : GxUserType, IGxExternalObject
   {
      public SdtGxQueryFilterGroup( )
      {
      }

      public SdtGxQueryFilterGroup( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public GXExternalCollection<SdtGxQueryFilter> gxTpr_Items
      {
         get {
            if ( GxQueryFilterGroup_externalReference == null )
            {
               GxQueryFilterGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup();
            }
            // Each read builds a new collection; the strings name SdtGxQueryFilter and its
            // namespace as the element wrapper type.
            GXExternalCollection<SdtGxQueryFilter> intValue = new GXExternalCollection<SdtGxQueryFilter>( context,"SdtGxQueryFilter", "Jalnora.NormeTra");
            // The group's Items are converted by CollectionUtils. If the result is not an IList,
            // the as cast leaves ExternalInstance null.
            intValue.ExternalInstance = CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter>), GxQueryFilterGroup_externalReference.Items) as IList ;
            return intValue ;
         }

      }


      /// <summary>
      /// Asks the underlying group for a new filter through NewQueryFilter and returns it wrapped
      /// in a GeneXus.Programs.SdtGxQueryFilterStructureItem bound to this context.
      /// </summary>
      public GeneXus.Programs.SdtGxQueryFilterStructureItem newqueryfilter( )
      {
         GeneXus.Programs.SdtGxQueryFilterStructureItem newqueryfilter_sdt = new GeneXus.Programs.SdtGxQueryFilterStructureItem(context);
         newqueryfilter_sdt.ExternalInstance = ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup)ExternalInstance).NewQueryFilter();
         return newqueryfilter_sdt ;
      }

      /// <summary>
      /// Goes through ExternalInstance, so on a wrapper that holds no group it first creates an
      /// empty group and then clears that one.
      /// </summary>
      public void deleteallqueryfilters( )
      {
         ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup)ExternalInstance).DeleteAllQueryFilters();
      }

      public Object ExternalInstance
      {
         get {
            if ( GxQueryFilterGroup_externalReference == null )
            {
               GxQueryFilterGroup_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup();
            }
            return GxQueryFilterGroup_externalReference;
         }

         set {
            GxQueryFilterGroup_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup)(value);
         }

      }

      public  void initialize( )
      {
      }

      private static Hashtable mapper;
      protected Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilterGroup GxQueryFilterGroup_externalReference=null;
   }

}
