/*
 * Counts activity-log entries per day for one knowledge base, model and operation within a time
 * range, and returns one aggregator for each day. executePrivate converts the operation name to
 * its code through getoperationbyname and opens cursor P00582. It walks the rows in timestamp
 * order, keeping a running day in AV11DateTime and a running count in AV10count. Each group is
 * flushed into AV8activities when the day changes, and once more after the loop. The companion
 * __default class defines the SQL and copies each row's columns into the P00582_ buffers that the
 * loop reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class storageactivityloggetoperationsbydatetime : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: owns its context, looks up the three data stores and is main, so
		/// cleanup closes the connections.
		/// </summary>
		public storageactivityloggetoperationsbydatetime( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = this.context.GetDataStore("GXSVer2");
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// With a caller's context, the same data stores are taken from that context, and its
		/// connections stay open.
		/// </summary>
		public storageactivityloggetoperationsbydatetime( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_kbName ,
		                     int aP1_modelId ,
		                     string aP2_operation ,
		                     DateTime aP3_DateTimeFrom ,
		                     DateTime aP4_DateTimeTo ,
		                     out GXBaseCollection<SdtDateAgregator> aP5_activities )
		{
			this.AV12kbName = aP0_kbName;
			this.AV13modelId = aP1_modelId;
			this.AV14operation = aP2_operation;
			this.AV15DateTimeFrom = aP3_DateTimeFrom;
			this.AV16DateTimeTo = aP4_DateTimeTo;
			this.AV8activities = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra") ;
			initialize();
			executePrivate();
			aP5_activities=this.AV8activities;
		}

		public GXBaseCollection<SdtDateAgregator> executeUdp( string aP0_kbName ,
		                                                      int aP1_modelId ,
		                                                      string aP2_operation ,
		                                                      DateTime aP3_DateTimeFrom ,
		                                                      DateTime aP4_DateTimeTo )
		{
			execute(aP0_kbName, aP1_modelId, aP2_operation, aP3_DateTimeFrom, aP4_DateTimeTo, out aP5_activities);
			return AV8activities ;
		}

		public void executeSubmit( string aP0_kbName ,
		                           int aP1_modelId ,
		                           string aP2_operation ,
		                           DateTime aP3_DateTimeFrom ,
		                           DateTime aP4_DateTimeTo ,
		                           out GXBaseCollection<SdtDateAgregator> aP5_activities )
		{
			storageactivityloggetoperationsbydatetime objstorageactivityloggetoperationsbydatetime;
			objstorageactivityloggetoperationsbydatetime = new storageactivityloggetoperationsbydatetime();
			objstorageactivityloggetoperationsbydatetime.AV12kbName = aP0_kbName;
			objstorageactivityloggetoperationsbydatetime.AV13modelId = aP1_modelId;
			objstorageactivityloggetoperationsbydatetime.AV14operation = aP2_operation;
			objstorageactivityloggetoperationsbydatetime.AV15DateTimeFrom = aP3_DateTimeFrom;
			objstorageactivityloggetoperationsbydatetime.AV16DateTimeTo = aP4_DateTimeTo;
			objstorageactivityloggetoperationsbydatetime.AV8activities = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra") ;
			objstorageactivityloggetoperationsbydatetime.context.SetSubmitInitialConfig(context);
			objstorageactivityloggetoperationsbydatetime.initialize();
			// The submitted instance carries its own copies of all five inputs, set before
			// initialize builds its cursor provider.
			Submit( executePrivateCatch,objstorageactivityloggetoperationsbydatetime);
			aP5_activities=this.AV8activities;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((storageactivityloggetoperationsbydatetime)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* User Code */
			AV8activities.Clear();
			// A count of 0 and a MinValue day mean that no row has been seen yet. The first row
			// finds this marker and starts a group.
			AV10count = 0;
			AV11DateTime = (DateTime)(DateTime.MinValue) ;
			// The log stores operations as short codes, so the name is converted once here and
			// passed as the fourth cursor parameter.
			AV18Udparg1 = new getoperationbyname(context).executeUdp(  AV14operation);
			/* Using cursor P00582 */
			pr_default.execute(0, new Object[] {AV12kbName, AV13modelId, AV15DateTimeFrom, AV18Udparg1, AV16DateTimeTo});
			// The loop runs until the cursor reports status 101; readNext refills the single-slot
			// P00582_ arrays for each row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A25ActivityLogTimestamp = P00582_A25ActivityLogTimestamp[0];
				A29ActivityLogOperation = P00582_A29ActivityLogOperation[0];
				A24ActivityLogModelId = P00582_A24ActivityLogModelId[0];
				A17KBCatalogKBAlias = P00582_A17KBCatalogKBAlias[0];
				// Worked example: rows at 3 Mar 10:00, 3 Mar 15:00 and 5 Mar 09:00. The first sets
				// the day to 3 Mar with count 1, and the second raises the count to 2. The third
				// flushes {3 Mar, 2} and starts 5 Mar with count 1, which the block after the loop
				// flushes.
				if ( DateTime.MinValue == AV11DateTime )
				{
					AV11DateTime = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( A25ActivityLogTimestamp));
					AV10count = 1;
				}
				else
				{
					// Rows arrive ordered by timestamp, with alias and model fixed by the WHERE
					// clause. Entries of one day are therefore adjacent, and a single running
					// group is enough.
					if ( AV11DateTime == DateTimeUtil.ResetTime( A25ActivityLogTimestamp) )
					{
						AV10count = (short)(AV10count+1);
					}
					else
					{
						// A day change closes the current group: its count and date parts go into
						// a new aggregator before the new day starts.
						AV9activity = new SdtDateAgregator(context);
						AV9activity.gxTpr_Count = AV10count;
						AV9activity.gxTpr_Day = (short)(DateTimeUtil.Day( AV11DateTime));
						AV9activity.gxTpr_Month = (short)(DateTimeUtil.Month( AV11DateTime));
						AV9activity.gxTpr_Year = (short)(DateTimeUtil.Year( AV11DateTime));
						// AV11DateTime was built with its time reset, so the hour, minute and
						// second fields carry that reset time, not the times of the individual
						// entries.
						AV9activity.gxTpr_Hour = (short)(DateTimeUtil.Hour( AV11DateTime));
						AV9activity.gxTpr_Minute = (short)(DateTimeUtil.Minute( AV11DateTime));
						AV9activity.gxTpr_Seconds = (short)(DateTimeUtil.Second( AV11DateTime));
						AV8activities.Add(AV9activity, 0);
						AV10count = 1;
						AV11DateTime = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( A25ActivityLogTimestamp));
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// With no rows the count is still 0, so nothing is added and an empty list is
			// returned. Otherwise this adds the last group, which the loop never flushes.
			if ( AV10count > 0 )
			{
				AV9activity = new SdtDateAgregator(context);
				AV9activity.gxTpr_Count = AV10count;
				AV9activity.gxTpr_Day = (short)(DateTimeUtil.Day( AV11DateTime));
				AV9activity.gxTpr_Month = (short)(DateTimeUtil.Month( AV11DateTime));
				AV9activity.gxTpr_Year = (short)(DateTimeUtil.Year( AV11DateTime));
				AV9activity.gxTpr_Hour = (short)(DateTimeUtil.Hour( AV11DateTime));
				AV9activity.gxTpr_Minute = (short)(DateTimeUtil.Minute( AV11DateTime));
				AV9activity.gxTpr_Seconds = (short)(DateTimeUtil.Second( AV11DateTime));
				AV8activities.Add(AV9activity, 0);
			}
			// Sorting by the date parts puts the list in chronological order whatever order the
			// aggregators were added in.
			AV8activities.Sort("[Year],[Month],[Day],[Hour],[Minutes],[Seconds]");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8activities = new GXBaseCollection<SdtDateAgregator>( context, "DateAgregator", "Jalnora.NormeTra");
			AV11DateTime = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00582_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
			P00582_A29ActivityLogOperation = new short[1] ;
			P00582_A24ActivityLogModelId = new int[1] ;
			P00582_A17KBCatalogKBAlias = new string[] {""} ;
			A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
			A17KBCatalogKBAlias = "";
			AV9activity = new SdtDateAgregator(context);
			// The buffer arrays are listed in the same order as the slots that getResults fills
			// for cursor 0, which is why the loop can read each row from them.
			pr_default = new DataStoreProvider(context, new storageactivityloggetoperationsbydatetime__default(),
			                                   new Object[][] {
			                                                 new Object[] {
			                                                               P00582_A25ActivityLogTimestamp, P00582_A29ActivityLogOperation, P00582_A24ActivityLogModelId, P00582_A17KBCatalogKBAlias
			                                                               }
			                                   }
			                                  );
		}

		private DateTime AV11DateTime ;
		private DateTime A25ActivityLogTimestamp ;
		private DateTime[] P00582_A25ActivityLogTimestamp ;
		private short AV10count ;
		private short AV18Udparg1 ;
		private short A29ActivityLogOperation ;
		private short[] P00582_A29ActivityLogOperation ;
		private int AV13modelId ;
		private int A24ActivityLogModelId ;
		private int[] P00582_A24ActivityLogModelId ;
		private string AV14operation ;
		private string scmdbuf ;
		private string AV12kbName ;
		private string A17KBCatalogKBAlias ;
		private DateTime AV15DateTimeFrom ;
		private DateTime AV16DateTimeTo ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00582_A17KBCatalogKBAlias ;
		private GXBaseCollection<SdtDateAgregator> aP5_activities ;
		private GXBaseCollection<SdtDateAgregator> AV8activities ;
		private SdtDateAgregator AV9activity ;
	}

	/// <summary>
	/// Holds the single cursor definition and maps its result columns into the procedure's buffers.
	/// </summary>
	public class storageactivityloggetoperationsbydatetime__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			, };
		}

		private void cursorDefinitions( )
		{
			// The definitions are built on first use; later calls reuse them.
			if ( def == null )
			{
				Object[] prmP00582;
				prmP00582 = new Object[] {
				new ParDef("@AV12kbName",GXType.NVarChar,100,0) ,
				new ParDef("@AV13modelId",GXType.Int32,8,0) ,
				new ParDef("@AV15DateTimeFrom",GXType.DateTime,8,5) ,
				new ParDef("@AV18Udparg1",GXType.Int16,4,0) ,
				new ParDef("@AV16DateTimeTo",GXType.DateTime,8,5)
				};
				// Both time bounds are inclusive. WITH (NOLOCK) reads without waiting on row
				// locks, so rows not yet committed by other transactions can be counted.
				def = new CursorDef[] {
					new CursorDef("P00582", "SELECT [ActivityLogTimestamp], [ActivityLogOperation], [ActivityLogModelId], [KBCatalogKBAlias] FROM [ActivityLog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV12kbName and [ActivityLogModelId] = @AV13modelId and [ActivityLogTimestamp] >= @AV15DateTimeFrom and [ActivityLogOperation] = @AV18Udparg1) AND ([ActivityLogTimestamp] <= @AV16DateTimeTo) ORDER BY [KBCatalogKBAlias], [ActivityLogModelId], [ActivityLogTimestamp], [ActivityLogOperation] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00582,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions 1 to 4 follow the SELECT list, and buffer slots 0 to 3 follow
				// the arrays passed in initialize.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			// The base class binds the values in the order declared in prmP00582.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
