/*
 * Adapts a Jalnora.Elderen WebIdeProxy statistics service into a GeneXus external object, so
 * GeneXus code can query user activity, commit, checkout and update series, commit counts, server
 * statistics and per-user operations. Every query except the formatted comment operation follows
 * one pattern. It creates the wrapped service on first use and caches it in the instance field,
 * unwraps the SdtGxKBModel argument (where there is one) by casting its ExternalInstance to the
 * proxy model, calls the matching service method and hands the result back inside a new GeneXus
 * wrapper. The context stored by the constructor is passed into each returned wrapper.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
   [Serializable]
   public  class SdtStatisticsService : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// One service instance per wrapper, created by whichever query or the ExternalInstance
      /// getter runs first and then reused by all later calls on this wrapper; setting
      /// ExternalInstance swaps it.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Services.StatisticsService StatisticsService_externalReference = null ;
      public SdtStatisticsService( )
      {
      }

      /// <summary>
      /// Stores the GeneXus context that every returned collection or object wrapper is built with;
      /// initialize() does nothing further.
      /// </summary>
      public SdtStatisticsService( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region External Instance
      /// <summary>
      /// Private, shared across all instances and only ever created empty here, so JsonMap returns
      /// null for every key, and a null key makes Hashtable throw ArgumentNullException.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }

         return (string)mapper[value] ;
      }
      #endregion

      #region Web SDT Layer
      #endregion

      #region External Object

      #region Methods
      /// <summary>
      /// Returns one SdtActiveUserOperations per ActiveUserOperations item the service reports for
      /// the model. A null gxTp_model throws NullReferenceException when its ExternalInstance is
      /// read, and a model wrapping anything other than a proxy GxKBModel throws
      /// InvalidCastException, before GetUsersActivity is called.
      /// </summary>
      public  GXExternalCollection<SdtActiveUserOperations> getusersactivity( SdtGxKBModel gxTp_model )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         // Type name and namespace are passed as strings alongside the context; the contents of
         // this empty collection are replaced below once the service list is converted.
         GXExternalCollection<SdtActiveUserOperations> returnstatisticsservice_externalreference = new GXExternalCollection<SdtActiveUserOperations>( context, "SdtActiveUserOperations", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations> externalParm0 ;
         // The service receives the very object the SdtGxKBModel wrapper holds; nothing here
         // copies it.
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm0 = StatisticsService_externalReference.GetUsersActivity(externalParm1);
         // If GetUsersActivity throws, the exception propagates unchanged and this wrapper is
         // dropped, while the cached service instance stays for later calls.
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations>), externalParm0) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Fetches a commit series for the model; gxTp_count is passed to GetCommits unchanged, and
      /// nothing here checks it for zero or negative values. It uses the same unwrap, call and
      /// convert sequence as getusersactivity, with SerieItem items converted for SdtSerieItem.
      /// </summary>
      public  GXExternalCollection<SdtSerieItem> getcommits( SdtGxKBModel gxTp_model ,
                                                             int gxTp_count )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtSerieItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtSerieItem>( context, "SdtSerieItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem> externalParm2 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm3 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm2 = StatisticsService_externalReference.GetCommits(externalParm3, gxTp_count);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem>), externalParm2) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Same shape as getcommits but calls GetCheckouts; a count of 5, for example, reaches the
      /// service as 5 with no clamping here.
      /// </summary>
      public  GXExternalCollection<SdtSerieItem> getcheckouts( SdtGxKBModel gxTp_model ,
                                                               int gxTp_count )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtSerieItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtSerieItem>( context, "SdtSerieItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem> externalParm4 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm4 = StatisticsService_externalReference.GetCheckouts(externalParm5, gxTp_count);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem>), externalParm4) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Same shape as getcommits, calling GetUpdates with the unwrapped model and the raw count.
      /// </summary>
      public  GXExternalCollection<SdtSerieItem> getupdates( SdtGxKBModel gxTp_model ,
                                                             int gxTp_count )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtSerieItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtSerieItem>( context, "SdtSerieItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem> externalParm6 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm7 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm6 = StatisticsService_externalReference.GetUpdates(externalParm7, gxTp_count);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem>), externalParm6) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Unlike the series methods, the single CountByDateData result is assigned directly to the
      /// wrapper's ExternalInstance with no CollectionUtils conversion.
      /// </summary>
      public  SdtCountByDateData commitscount( SdtGxKBModel gxTp_model )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         SdtCountByDateData returnstatisticsservice_externalreference = new SdtCountByDateData(context);
         Jalnora.Elderen.WebIdeProxy.Services.CountByDateData externalParm8 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm9 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm8 = StatisticsService_externalReference.CommitsCount(externalParm9);
         returnstatisticsservice_externalreference.ExternalInstance = externalParm8 ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// The only query here that takes no model: the user id and the from/to range go to
      /// GetServerStats as given. A null user id, or a range whose from date is after its to date,
      /// is left to the service to handle.
      /// </summary>
      public  GXExternalCollection<SdtStatsItem> getserverstats( string gxTp_userId ,
                                                                 DateTime gxTp_from ,
                                                                 DateTime gxTp_to )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtStatsItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtStatsItem>( context, "SdtStatsItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.StatsItem> externalParm10 ;
         externalParm10 = StatisticsService_externalReference.GetServerStats(gxTp_userId, gxTp_from, gxTp_to);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.StatsItem>), externalParm10) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Date-ranged variant of getcommits; both DateTime bounds are forwarded unchanged, so
      /// GetCommitsByDate decides whether they are inclusive.
      /// </summary>
      public  GXExternalCollection<SdtSerieItem> getcommitsbydate( SdtGxKBModel gxTp_model ,
                                                                   DateTime gxTp_datefrom ,
                                                                   DateTime gxTp_dateto )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtSerieItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtSerieItem>( context, "SdtSerieItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem> externalParm11 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm12 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm11 = StatisticsService_externalReference.GetCommitsByDate(externalParm12, gxTp_datefrom, gxTp_dateto);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem>), externalParm11) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Date-ranged checkouts, forwarded to GetCheckoutsByDate with the unwrapped model and the
      /// two bounds as given.
      /// </summary>
      public  GXExternalCollection<SdtSerieItem> getcheckoutsbydate( SdtGxKBModel gxTp_model ,
                                                                     DateTime gxTp_datefrom ,
                                                                     DateTime gxTp_dateto )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtSerieItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtSerieItem>( context, "SdtSerieItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem> externalParm13 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm14 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm13 = StatisticsService_externalReference.GetCheckoutsByDate(externalParm14, gxTp_datefrom, gxTp_dateto);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem>), externalParm13) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Date-ranged updates, forwarded to GetUpdatesByDate the same way as the other ByDate
      /// methods.
      /// </summary>
      public  GXExternalCollection<SdtSerieItem> getupdatesbydate( SdtGxKBModel gxTp_model ,
                                                                   DateTime gxTp_datefrom ,
                                                                   DateTime gxTp_dateto )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtSerieItem> returnstatisticsservice_externalreference = new GXExternalCollection<SdtSerieItem>( context, "SdtSerieItem", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem> externalParm15 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm16 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm15 = StatisticsService_externalReference.GetUpdatesByDate(externalParm16, gxTp_datefrom, gxTp_dateto);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.SerieItem>), externalParm15) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Returns one page of operations for the model; the filter string and page number are
      /// forwarded unchanged to GetOperations, which decides how paging and filtering work.
      /// </summary>
      public  GXExternalCollection<SdtOperationByUser> getoperations( SdtGxKBModel gxTp_model ,
                                                                      string gxTp_filter ,
                                                                      int gxTp_pagenum )
      {
         if ( StatisticsService_externalReference == null )
         {
            StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
         }
         GXExternalCollection<SdtOperationByUser> returnstatisticsservice_externalreference = new GXExternalCollection<SdtOperationByUser>( context, "SdtOperationByUser", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.OperationByUser> externalParm17 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm18 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm17 = StatisticsService_externalReference.GetOperations(externalParm18, gxTp_filter, gxTp_pagenum);
         returnstatisticsservice_externalreference.ExternalInstance = CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.OperationByUser>), externalParm17) ;
         return returnstatisticsservice_externalreference ;
      }

      /// <summary>
      /// Builds one OperationByUser from a revision id, date, comment and operation name for the
      /// given model. It calls a static service method, so unlike the other queries it never
      /// creates or touches the cached service instance, and the result is assigned to the new
      /// wrapper without conversion.
      /// </summary>
      public  SdtOperationByUser getformattedcommentoperation( SdtGxKBModel gxTp_model ,
                                                               int gxTp_revId ,
                                                               DateTime gxTp_date ,
                                                               string gxTp_comment ,
                                                               string gxTp_operation )
      {
         SdtOperationByUser returnstatisticsservice_externalreference = new SdtOperationByUser(context);
         Jalnora.Elderen.WebIdeProxy.Services.OperationByUser externalParm19 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm20 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance) ;
         externalParm19 = Jalnora.Elderen.WebIdeProxy.Services.StatisticsService.GetFormattedCommentOperation(externalParm20, gxTp_revId, gxTp_date, gxTp_comment, gxTp_operation);
         returnstatisticsservice_externalreference.ExternalInstance = externalParm19 ;
         return returnstatisticsservice_externalreference ;
      }

      #endregion

      #region Native variables

            #endregion

      public object ExternalInstance
      {
         // Returns the cached service, creating it first if no query has run yet. The setter
         // casts, so a value of any other type throws InvalidCastException, and null clears the
         // cache so the next access builds a new service.
         get {
            if ( StatisticsService_externalReference == null )
            {
               StatisticsService_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.StatisticsService();
            }
            return StatisticsService_externalReference ;
         }

         set {
            StatisticsService_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.StatisticsService)(value) ;
         }

      }

      /// <summary>
      /// Has no work to do; the context constructor still calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion
   }

}
