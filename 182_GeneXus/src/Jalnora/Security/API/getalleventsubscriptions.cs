/*
 * Lists the event subscriptions of the repository returned by gamgetrepositoryconnection that
 * match a filter object, and returns them with any errors as collections. execute and executeUdp
 * do the work on the calling thread through execute_int, which calls initialize and then
 * executePrivate; executeSubmit does it on a thread-pool thread against a fresh instance.
 * executePrivate first fetches the repository and stops if that reports errors; otherwise it opens
 * cursor 0 of getalleventsubscriptions__default and copies each row into a new
 * SdtEventSubscriptionSDT. The helper builds the SQL for each call so that only non-blank filter
 * fields become equality conditions, and binds only the matching parameters. getResults fills
 * one-element buffers that executePrivate reads after every fetch, so the buffer order set in
 * initialize must match the SELECT column order.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace Jalnora.Security.API
{
	/// <summary>
	/// <para> procedure object</para>
	/// </summary>
	public class getalleventsubscriptions : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public getalleventsubscriptions( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when called from other code with an existing context: IsMain stays false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public getalleventsubscriptions( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
							 out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			execute_int(aP0_EventSubscriptionFilter, out aP1_EventSubscriptions, out aP2_Errors );
         }

		/// <summary>
		/// Output collections are created before initialize and executePrivate run. executePrivate
		/// replaces AV9Errors with the collection that gamgetrepositoryconnection hands back
		/// through its out parameter, so the errors returned are that collection, not the one
		/// created here.
		/// </summary>
		private void execute_int( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
								  out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
								  out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			AV18EventSubscriptionFilter = aP0_EventSubscriptionFilter;
			AV19EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "jalnora.security");
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP1_EventSubscriptions=this.AV19EventSubscriptions;
			aP2_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Does the same work as execute but returns the errors; the out errors value is written to
		/// the aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
														 out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions )
		{
			execute_int(aP0_EventSubscriptionFilter, out aP1_EventSubscriptions, out aP2_Errors );
			return AV9Errors ;
		}

		/// <summary>
		/// Queues the query on a new instance that gets this context's submit settings, a copy of
		/// the filter and its own output collections, then returns without waiting for the query to
		/// run.
		/// </summary>
		public void executeSubmit( SdtEventSubscriptionFilterSDT aP0_EventSubscriptionFilter ,
								   out GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			getalleventsubscriptions objgetalleventsubscriptions;
			objgetalleventsubscriptions = new getalleventsubscriptions();
			objgetalleventsubscriptions.AV18EventSubscriptionFilter = aP0_EventSubscriptionFilter;
			objgetalleventsubscriptions.AV19EventSubscriptions = new GXBaseCollection<SdtEventSubscriptionSDT>( context, "EventSubscriptionSDT", "jalnora.security");
			objgetalleventsubscriptions.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			objgetalleventsubscriptions.context.SetSubmitInitialConfig(context);
			objgetalleventsubscriptions.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetalleventsubscriptions);
			aP1_EventSubscriptions=this.AV19EventSubscriptions;
			aP2_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Thread-pool entry used by executeSubmit; any exception is written to the event log and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getalleventsubscriptions)stateInfo).executePrivate();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV13CacheConnectionCli, out  AV9Errors) ;
			// Any error while getting the repository ends the run with the result collection still
			// empty, after the usual cleanup.
			if ( AV9Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// dynParam passes the seven filter values, the seven row attributes and the two
			// repository ids in the order getDynamicStatement casts them: fourteen strings, then
			// two ints. The helper builds this call's SQL from them.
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
												 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 7, 3, 3
												 }
			});
			/* Using cursor P00H22 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV18EventSubscriptionFilter.gxTpr_Id, AV18EventSubscriptionFilter.gxTpr_Descripction, AV18EventSubscriptionFilter.gxTpr_Status, AV18EventSubscriptionFilter.gxTpr_Event, AV18EventSubscriptionFilter.gxTpr_Filename, AV18EventSubscriptionFilter.gxTpr_Classname, AV18EventSubscriptionFilter.gxTpr_Methodname});
			// execute binds the repository id first and then the seven filter fields, which appear
			// in setParameters as parms[8] to parms[15]. Each pass copies the fetched row out of
			// the P00H22 buffers, and readNext refills those buffers for the next pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1101EveSusMethodName = P00H22_A1101EveSusMethodName[0];
				A1096EveSusClassName = P00H22_A1096EveSusClassName[0];
				A1100EveSusFileName = P00H22_A1100EveSusFileName[0];
				A1094EveSusEntity = P00H22_A1094EveSusEntity[0];
				A1112EveSusStatus = P00H22_A1112EveSusStatus[0];
				A1110EveSusDsc = P00H22_A1110EveSusDsc[0];
				A1103EveSusId = P00H22_A1103EveSusId[0];
				A1RepId = P00H22_A1RepId[0];
				// A new SDT is created for each row, so every entry added to the collection is a
				// separate object rather than one reused instance.
				AV17EventSubscription = new SdtEventSubscriptionSDT(context);
				AV17EventSubscription.gxTpr_Id = A1103EveSusId;
				AV17EventSubscription.gxTpr_Description = A1110EveSusDsc;
				AV17EventSubscription.gxTpr_Status = A1112EveSusStatus;
				AV17EventSubscription.gxTpr_Event = A1094EveSusEntity;
				AV17EventSubscription.gxTpr_Filename = A1100EveSusFileName;
				AV17EventSubscription.gxTpr_Classname = A1096EveSusClassName;
				AV17EventSubscription.gxTpr_Methodname = A1101EveSusMethodName;
				AV19EventSubscriptions.Add(AV17EventSubscription, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which also closes connections when this
			// instance is standalone.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Ends the run: open cursors are closed first, connections are closed only when IsMain is
		/// set, and then exitApplication is called.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, because it creates pr_default and hands it the eight
		/// result buffers in the same order that getResults writes buf[0] to buf[7]. It also resets
		/// every attribute to empty between runs.
		/// </summary>
		public override void initialize( )
		{
			AV11CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			A1103EveSusId = "";
			A1110EveSusDsc = "";
			A1112EveSusStatus = "";
			A1094EveSusEntity = "";
			A1100EveSusFileName = "";
			A1096EveSusClassName = "";
			A1101EveSusMethodName = "";
			// One-element arrays serve as row buffers; each fetch overwrites index 0, so a value
			// must be copied out before readNext.
			P00H22_A1101EveSusMethodName = new string[] {""} ;
			P00H22_A1096EveSusClassName = new string[] {""} ;
			P00H22_A1100EveSusFileName = new string[] {""} ;
			P00H22_A1094EveSusEntity = new string[] {""} ;
			P00H22_A1112EveSusStatus = new string[] {""} ;
			P00H22_A1110EveSusDsc = new string[] {""} ;
			P00H22_A1103EveSusId = new string[] {""} ;
			P00H22_A1RepId = new int[1] ;
			AV17EventSubscription = new SdtEventSubscriptionSDT(context);
			pr_default = new DataStoreProvider(context, new getalleventsubscriptions__default(),
				new Object[][] {
					new Object[] {
					P00H22_A1101EveSusMethodName, P00H22_A1096EveSusClassName, P00H22_A1100EveSusFileName, P00H22_A1094EveSusEntity, P00H22_A1112EveSusStatus, P00H22_A1110EveSusDsc, P00H22_A1103EveSusId, P00H22_A1RepId
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private int AV11CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private string AV18EventSubscriptionFilter_gxTpr_Id ;
		private string AV18EventSubscriptionFilter_gxTpr_Descripction ;
		private string AV18EventSubscriptionFilter_gxTpr_Status ;
		private string AV18EventSubscriptionFilter_gxTpr_Event ;
		private string AV18EventSubscriptionFilter_gxTpr_Filename ;
		private string AV18EventSubscriptionFilter_gxTpr_Classname ;
		private string AV18EventSubscriptionFilter_gxTpr_Methodname ;
		private string scmdbuf ;
		private string A1103EveSusId ;
		private string A1110EveSusDsc ;
		private string A1112EveSusStatus ;
		private string A1094EveSusEntity ;
		private string A1100EveSusFileName ;
		private string A1096EveSusClassName ;
		private string A1101EveSusMethodName ;
		private IDataStoreProvider pr_default ;
		private string[] P00H22_A1101EveSusMethodName ;
		private string[] P00H22_A1096EveSusClassName ;
		private string[] P00H22_A1100EveSusFileName ;
		private string[] P00H22_A1094EveSusEntity ;
		private string[] P00H22_A1112EveSusStatus ;
		private string[] P00H22_A1110EveSusDsc ;
		private string[] P00H22_A1103EveSusId ;
		private int[] P00H22_A1RepId ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private GXBaseCollection<SdtEventSubscriptionSDT> aP1_EventSubscriptions;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtEventSubscriptionSDT> AV19EventSubscriptions ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtEventSubscriptionSDT AV17EventSubscription ;
		private SdtEventSubscriptionFilterSDT AV18EventSubscriptionFilter ;
	}

	/// <summary>
	/// Describes cursor 0 against the GAM data store: its parameter list, the dynamic SQL, the
	/// parameter binding and how columns are read back.
	/// </summary>
	public class getalleventsubscriptions__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Built on first use and kept in a static field shared by all helper instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00H22;
				 // Eight parameter definitions in bind order: the repository id as Int32, then the
				 // seven filter fields as VarChar with their maximum lengths (40 for Id, 1 for
				 // Status, 254 for Descripction and Filename, 60 for the rest).
				 prmP00H22 = new Object[] {
				new Object[] {"AV11CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV18Even_1Id",GXType.VarChar,40,0} ,
				new Object[] {"AV18Even_2Descripction",GXType.VarChar,254,0} ,
				new Object[] {"AV18Even_3Status",GXType.VarChar,1,0} ,
				new Object[] {"AV18Even_4Event",GXType.VarChar,60,0} ,
				new Object[] {"AV18Even_5Filename",GXType.VarChar,254,0} ,
				new Object[] {"AV18Even_6Classname",GXType.VarChar,60,0} ,
				new Object[] {"AV18Even_7Methodname",GXType.VarChar,60,0}
				} ;
				 def= new CursorDef[] {
					new CursorDef("P00H22", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00H22,100, GxCacheFrequency.OFF ,false,false )
				 };
			 }
		}

		/// <summary>
		/// Column positions follow the SELECT in conditional_P00H22. For example, column 5 is
		/// EveSusStatus, read with length 1 into buf[4], and column 8 is RepId, read as an int into
		/// buf[7].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((string[]) buf[6])[0] = rslt.getString(7, 40);
					((int[]) buf[7])[0] = rslt.getInt(8);
					return;
			}
		}

		/// <summary>
		/// parms[0] to parms[7] line up with the eight flags returned by conditional_P00H22, and
		/// parms[8] to parms[15] with the eight values passed to execute. A value is bound only
		/// when its flag is 0, and sIdx counts only the bound values, so positions match the
		/// placeholders. For example, with only Status set, the SQL is WHERE (RepId = ?) and
		/// (EveSusStatus = ?) and flags 1, 2, 4, 5, 6 and 7 are 1. parms[8] is then bound at
		/// position 1 and parms[11] at position 2.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// conditional_P00H22 never sets flag 0, so the repository id is always bound,
					// at position 1.
					if ( (short)(Convert.ToInt16(parms[0])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[8]);
					}
					if ( (short)(Convert.ToInt16(parms[1])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[9]);
					}
					if ( (short)(Convert.ToInt16(parms[2])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[10]);
					}
					if ( (short)(Convert.ToInt16(parms[3])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[11]);
					}
					if ( (short)(Convert.ToInt16(parms[4])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[12]);
					}
					if ( (short)(Convert.ToInt16(parms[5])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[13]);
					}
					if ( (short)(Convert.ToInt16(parms[6])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[14]);
					}
					if ( (short)(Convert.ToInt16(parms[7])) == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[15]);
					}
					return;
			}
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			int forEachLocal = cursor ;
			if ( forEachLocal == 0 ) {
				// dynConstraints are cast in the order that dynParam supplied them; any other
				// cursor number falls through to the base implementation.
				return conditional_P00H22(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (int)dynConstraints[14] , (int)dynConstraints[15] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds the statement for this call: the RepId condition is always present, and each
		/// non-blank filter field appends one and (column = ?) clause. When a filter field is
		/// blank, its slot in the flag array is set to 1 so that setParameters skips its value.
		/// </summary>
		protected Object[] conditional_P00H22(IGxContext context, string AV18EventSubscriptionFilter_gxTpr_Id, string AV18EventSubscriptionFilter_gxTpr_Descripction, string AV18EventSubscriptionFilter_gxTpr_Status, string AV18EventSubscriptionFilter_gxTpr_Event, string AV18EventSubscriptionFilter_gxTpr_Filename, string AV18EventSubscriptionFilter_gxTpr_Classname, string AV18EventSubscriptionFilter_gxTpr_Methodname, string A1103EveSusId, string A1110EveSusDsc, string A1112EveSusStatus, string A1094EveSusEntity, string A1100EveSusFileName, string A1096EveSusClassName, string A1101EveSusMethodName, int AV11CacheRepository_gxTpr_Id, int A1RepId )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [8];
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2];
			scmdbuf = "SELECT EveSusMethodName, EveSusClassName, EveSusFileName, EveSusEntity, EveSusStatus, EveSusDsc, EveSusId, RepId" +
			" FROM gam.EventSuscription";
			scmdbuf = scmdbuf + " WHERE (RepId = ?)";
			// RTrim runs before the emptiness check, so a filter value made only of spaces counts
			// as blank and adds no condition.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Id))) )
			{
				sWhereString = sWhereString + " and (EveSusId = ?)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Descripction))) )
			{
				sWhereString = sWhereString + " and (EveSusDsc = ?)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Status))) )
			{
				sWhereString = sWhereString + " and (EveSusStatus = ?)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Event))) )
			{
				sWhereString = sWhereString + " and (EveSusEntity = ?)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Filename))) )
			{
				sWhereString = sWhereString + " and (EveSusFileName = ?)";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Classname))) )
			{
				sWhereString = sWhereString + " and (EveSusClassName = ?)";
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18EventSubscriptionFilter_gxTpr_Methodname))) )
			{
				sWhereString = sWhereString + " and (EveSusMethodName = ?)";
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// The filter conditions follow the RepId clause in a fixed order (Id, Descripction,
			// Status, Event, Filename, Classname, Methodname), which is the same order
			// setParameters binds them.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY RepId";
			scmdbuf = scmdbuf + " FOR FETCH ONLY";
			// Returns a pair: the SQL text at index 0 and the eight-entry flag array at index 1.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Names GAM as this helper's data store, the same store that the constructors fetch as
		/// dsGAM.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
