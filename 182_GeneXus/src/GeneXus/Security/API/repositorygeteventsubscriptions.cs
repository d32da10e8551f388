/*
 * Returns the event subscriptions of the current repository that match a filter object, together
 * with any errors. execute and executeUdp run initialize and then ExecutePrivate, which looks up
 * the repository connection, stops early if that lookup reports errors, and otherwise runs cursor
 * 0 with the repository id and the filter values. Each fetched row lands in the one-element P00H22
 * arrays, is copied into the A fields, and becomes a new subscription object in the result
 * collection. cleanup closes cursors, and closes connections only when the procedure built its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorygeteventsubscriptions : GXProcedure
	{
      private int AV11CacheRepository_gxTpr_Id ;
      private int A1RepId ;
      private String AV18EventSubscriptionFilter_gxTpr_Id ;
      /// <summary>
      /// Of these filter copies only the description is assigned: it holds the padded form of the
      /// description filter, which replaces the raw value in the cursor arguments.
      /// </summary>
      private String AV18EventSubscriptionFilter_gxTpr_Descripction ;
      private String AV18EventSubscriptionFilter_gxTpr_Status ;
      private String AV18EventSubscriptionFilter_gxTpr_Event ;
      private String AV18EventSubscriptionFilter_gxTpr_Filename ;
      private String AV18EventSubscriptionFilter_gxTpr_Classname ;
      private String AV18EventSubscriptionFilter_gxTpr_Methodname ;
      /// <summary>
      /// Current row's column values, copied from the P00H22 arrays on each fetch; they are also
      /// handed to dynParam before any fetch, while they still hold the empty strings set by
      /// initialize.
      /// </summary>
      private String A1103EveSusId ;
      private String A1110EveSusDsc ;
      private String A1112EveSusStatus ;
      private String A1094EveSusEntity ;
      private String A1100EveSusFileName ;
      private String A1096EveSusClassName ;
      private String A1101EveSusMethodName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtEventSubscriptionFilterSDT AV18EventSubscriptionFilter ;
      private GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT> AV19EventSubscriptions ;
      private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> AV9Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers registered for cursor 0 in initialize; after each execute or readNext,
      /// element 0 of each array holds the current row.
      /// </summary>
      private String[] P00H22_A1101EveSusMethodName ;
      private String[] P00H22_A1096EveSusClassName ;
      private String[] P00H22_A1100EveSusFileName ;
      private String[] P00H22_A1094EveSusEntity ;
      private String[] P00H22_A1112EveSusStatus ;
      private String[] P00H22_A1110EveSusDsc ;
      private String[] P00H22_A1103EveSusId ;
      private int[] P00H22_A1RepId ;
      private GeneXus.Security.API.SdtEventSubscriptionSDT AV17EventSubscription ;
      private GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT> aP1_EventSubscriptions ;
      private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Standalone constructor: creates its own context and loads its data stores, so IsMain is
      /// true and cleanup closes that context's connections.
      /// </summary>
      public repositorygeteventsubscriptions( )
			{
				context = new GxContext( ) ;
				DataStoreUtil.LoadDataStores( context);
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Gam");
				IsMain = true ;
				context.SetDefaultTheme("Modern", false);
			}

			/// <summary>
			/// Nested constructor: reuses the caller's context, so IsMain is false and cleanup
			/// leaves its connections open for the caller.
			/// </summary>
			public repositorygeteventsubscriptions( IGxContext context )
			{
				this.context = context;
				IsMain = false;
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Gam");
			}

			/// <summary>
			/// initialize rebuilds the two collections created just above, so the out parameters
			/// receive the collections that ExecutePrivate filled.
			/// </summary>
			public void execute( GeneXus.Security.API.SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
                           out GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
                           out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP2_Errors )
			{
				this.AV18EventSubscriptionFilter = aP0_EventSubscriptionFilter;
				this.AV19EventSubscriptions = new GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security") ;
				this.AV9Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
				initialize();
				ExecutePrivate();
				aP1_EventSubscriptions=this.AV19EventSubscriptions;
				aP2_Errors=this.AV9Errors;
			}

			/// <summary>
			/// Same work as execute, but the error collection is also the return value; aP2_Errors
			/// only receives that same collection.
			/// </summary>
			public GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> executeUdp( GeneXus.Security.API.SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
                                                                                 out GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT> aP1_EventSubscriptions )
			{
				execute(aP0_EventSubscriptionFilter, out aP1_EventSubscriptions, out aP2_Errors);
				return AV9Errors ;
			}

			/// <summary>
			/// Sets up the inputs like execute but hands control to SubmitImpl instead of calling
			/// initialize and ExecutePrivate here; the out parameters are read as soon as
			/// SubmitImpl returns.
			/// </summary>
			public void executeSubmit( GeneXus.Security.API.SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
                                     out GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
                                     out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP2_Errors )
			{
				this.AV18EventSubscriptionFilter = aP0_EventSubscriptionFilter;
				this.AV19EventSubscriptions = new GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security") ;
				this.AV9Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
				SubmitImpl();
				aP1_EventSubscriptions=this.AV19EventSubscriptions;
				aP2_Errors=this.AV9Errors;
			}

		   protected override void ExecutePrivate( )
		   {
			   // Fills AV11CacheRepository and replaces AV9Errors with the lookup's own error
			   // collection; the repository id it yields scopes the query below.
			   new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV13CacheConnectionCli, out  AV9Errors) ;
			   // On any connection error the subscription collection stays empty and the lookup's
			   // errors go back to the caller.
			   if ( AV9Errors.Count > 0 )
			   {
				   cleanup();
				   return  ;
			   }
			   // Gives the provider the filter values, column fields and repository id for cursor
			   // 0 before it runs.
			   pr_default.dynParam(0, new Object[]{ new Object[]{
			                                        AV18EventSubscriptionFilter.gxTpr_Id ,
			                                        AV18EventSubscriptionFilter.gxTpr_Descripction ,
			                                        AV18EventSubscriptionFilter.gxTpr_Status ,
			                                        AV18EventSubscriptionFilter.gxTpr_Event ,
			                                        AV18EventSubscriptionFilter.gxTpr_Filename ,
			                                        AV18EventSubscriptionFilter.gxTpr_Classname ,
			                                        AV18EventSubscriptionFilter.gxTpr_Methodname ,
			                                        A1103EveSusId ,
			                                        A1110EveSusDsc ,
			                                        A1112EveSusStatus ,
			                                        A1094EveSusEntity ,
			                                        A1100EveSusFileName ,
			                                        A1096EveSusClassName ,
			                                        A1101EveSusMethodName ,
			                                        AV11CacheRepository.gxTpr_Id ,
			                                        A1RepId } ,
			                                        new int[]{
			                                        3, 3
			                                        }
			   });
			   // Trims trailing blanks from the description filter and pads it with '%' to 254
			   // characters, so "Login" becomes "Login" followed by 249 '%' characters; this
			   // padded value, not the raw one, is the third cursor argument.
			   AV18EventSubscriptionFilter_gxTpr_Descripction = StringUtil.PadR( StringUtil.RTrim( AV18EventSubscriptionFilter.gxTpr_Descripction), 254, "%");
			   /* Using cursor P00H22 */
			   pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV18EventSubscriptionFilter.gxTpr_Id, AV18EventSubscriptionFilter_gxTpr_Descripction, AV18EventSubscriptionFilter.gxTpr_Status, AV18EventSubscriptionFilter.gxTpr_Event, AV18EventSubscriptionFilter.gxTpr_Filename, AV18EventSubscriptionFilter.gxTpr_Classname, AV18EventSubscriptionFilter.gxTpr_Methodname});
			   // Runs until the cursor status becomes 101, which this code treats as no further
			   // row; an empty result simply leaves the collection empty.
			   while ( (pr_default.getStatus(0) != 101) )
			   {
				   A1101EveSusMethodName = P00H22_A1101EveSusMethodName[0] ;
				   A1096EveSusClassName = P00H22_A1096EveSusClassName[0] ;
				   A1100EveSusFileName = P00H22_A1100EveSusFileName[0] ;
				   A1094EveSusEntity = P00H22_A1094EveSusEntity[0] ;
				   A1112EveSusStatus = P00H22_A1112EveSusStatus[0] ;
				   A1110EveSusDsc = P00H22_A1110EveSusDsc[0] ;
				   A1103EveSusId = P00H22_A1103EveSusId[0] ;
				   A1RepId = P00H22_A1RepId[0] ;
				   // A fresh subscription object is built for every row from the copied column
				   // values.
				   AV17EventSubscription = new GeneXus.Security.API.SdtEventSubscriptionSDT(context);
				   AV17EventSubscription.gxTpr_Id = A1103EveSusId;
				   AV17EventSubscription.gxTpr_Description = A1110EveSusDsc;
				   AV17EventSubscription.gxTpr_Status = A1112EveSusStatus;
				   // The Event property is filled from the entity column.
				   AV17EventSubscription.gxTpr_Event = A1094EveSusEntity;
				   AV17EventSubscription.gxTpr_Filename = A1100EveSusFileName;
				   AV17EventSubscription.gxTpr_Classname = A1096EveSusClassName;
				   AV17EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
				   AV19EventSubscriptions.Add(AV17EventSubscription, 0);
				   // The next row's values appear in element 0 of the P00H22 arrays before the
				   // loop condition is checked again.
				   pr_default.readNext(0);
			   }
			   // Cursor 0 is closed before cleanup on the normal path; the error path relies on
			   // cleanup alone.
			   pr_default.close(0);
			   cleanup();
		   }

		   /// <summary>
		   /// Both exits of ExecutePrivate end here: cursors are closed, connections are closed
		   /// only for an owned context, then ExitApp runs.
		   /// </summary>
		   public override void cleanup( )
		   {
			   CloseCursors();
			   if ( IsMain )
			   {
				   context.CloseConnections();
			   }
			   ExitApp();
		   }

		   /// <summary>
		   /// Gives every field a non-null starting value and builds the data store provider,
		   /// registering the P00H22 arrays as the result buffers of cursor 0 so the fetch loop can
		   /// read them.
		   /// </summary>
		   public override void initialize( )
		   {
			   AV19EventSubscriptions = new GXBaseCollection<GeneXus.Security.API.SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "genexus.security");
			   AV9Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			   AV11CacheRepository = new SdtCacheRepository(context);
			   AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			   A1103EveSusId = "";
			   A1110EveSusDsc = "";
			   A1112EveSusStatus = "";
			   A1094EveSusEntity = "";
			   A1100EveSusFileName = "";
			   A1096EveSusClassName = "";
			   A1101EveSusMethodName = "";
			   P00H22_A1101EveSusMethodName = new String[] {""} ;
			   P00H22_A1096EveSusClassName = new String[] {""} ;
			   P00H22_A1100EveSusFileName = new String[] {""} ;
			   P00H22_A1094EveSusEntity = new String[] {""} ;
			   P00H22_A1112EveSusStatus = new String[] {""} ;
			   P00H22_A1110EveSusDsc = new String[] {""} ;
			   P00H22_A1103EveSusId = new String[] {""} ;
			   P00H22_A1RepId = new int[1] ;
			   AV17EventSubscription = new GeneXus.Security.API.SdtEventSubscriptionSDT(context);
			   pr_default = new DataStoreProvider(context, new repositorygeteventsubscriptions__default(),
				   new Object[][] {
					   new Object[] {
					   P00H22_A1101EveSusMethodName, P00H22_A1096EveSusClassName, P00H22_A1100EveSusFileName, P00H22_A1094EveSusEntity, P00H22_A1112EveSusStatus, P00H22_A1110EveSusDsc, P00H22_A1103EveSusId, P00H22_A1RepId
					   }
				   }
			   );
		   }

	}
}
