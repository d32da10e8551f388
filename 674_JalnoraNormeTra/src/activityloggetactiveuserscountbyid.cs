/*
               File: ActivityLogGetActiveUsersCountById
        Description: Get Active Users Count
             Author: GeneXus .Net Generator version 16_0_1-127827
           Program type: Callable routine
             Main DBMS: 
*/
using GeneXus.Application ;
using GeneXus.Utils ;
using System ;
using System.Xml.Serialization ;
using GeneXus.Programs ;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure ;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Counts the distinct users recorded in the activity log for one catalog alias and returns the
	/// count as a short. Cursor P002P2, defined in the __default helper, writes its single value
	/// into the array that initialize registers, and executePrivate then reads that value.
	/// </summary>
	public class activityloggetactiveuserscountbyid : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public activityloggetactiveuserscountbyid( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context, and IsMain
		/// false leaves the connections open for the caller.
		/// </summary>
		public activityloggetactiveuserscountbyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_GXS_KBCatalogName ,
                           out short aP1_userscount )
		{
         this.AV11GXS_KBCatalogName = aP0_GXS_KBCatalogName;
         this.AV9userscount = 0 ;
			// initialize has to run before executePrivate because it creates pr_default and the
			// buffer that the cursor fills.
			initialize();
         executePrivate();
         aP1_userscount=this.AV9userscount;
		}

		/// <summary>
		/// Function form that returns the count as its value instead of through an out parameter.
		/// </summary>
		public short executeUdp( string aP0_GXS_KBCatalogName )
		{
			execute(aP0_GXS_KBCatalogName, out aP1_userscount);
			return AV9userscount ;
		}

		/// <summary>
		/// Runs the query on a fresh instance through Submit, with executePrivateCatch as the entry
		/// point.
		/// </summary>
		public void executeSubmit( string aP0_GXS_KBCatalogName ,
                                 out short aP1_userscount )
		{
         activityloggetactiveuserscountbyid objactivityloggetactiveuserscountbyid;
         objactivityloggetactiveuserscountbyid = new activityloggetactiveuserscountbyid();
         objactivityloggetactiveuserscountbyid.AV11GXS_KBCatalogName = aP0_GXS_KBCatalogName;
         objactivityloggetactiveuserscountbyid.AV9userscount = 0 ;
         objactivityloggetactiveuserscountbyid.context.SetSubmitInitialConfig(context);
         objactivityloggetactiveuserscountbyid.initialize();
         Submit( executePrivateCatch,objactivityloggetactiveuserscountbyid);
         aP1_userscount=this.AV9userscount;
      }

      /// <summary>
      /// Any exception from the submitted run is written to the event log and then rethrown to the
      /// caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((activityloggetactiveuserscountbyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
         }
      }

      void executePrivate( )
      {
			/* Optimized group. */
			/* Using cursor P002P2 */
			pr_default.execute(0, new Object[] {AV11GXS_KBCatalogName});
			// The outer COUNT(*) has no grouping, so the cursor yields exactly one row even when
			// nothing matches, and getResults has already copied that row into slot 0. Example:
			// log rows for users A, A and B under the given alias give 2, and no rows give 0.
			cV9userscount = P002P2_AV9userscount[0];
			pr_default.close(0);
			// Adding 0 to a short produces an int, so the cast brings the value back to short.
			AV9userscount = (short)(0+cV9userscount);
			/* End optimized group. */
			this.cleanup();
      }

   /// <summary>
   /// Connections are closed only when this instance owns its context (IsMain), and ExitApp follows
   /// in both cases.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if (IsMain){
         context.CloseConnections();
      }
      ExitApp();
   }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // This one-element array is the buffer that the provider passes to getResults as buf[0].
         P002P2_AV9userscount = new short[1] ;
         pr_default = new DataStoreProvider(context, new activityloggetactiveuserscountbyid__default(),
            new Object[][] {
                new Object[] {
               P002P2_AV9userscount
               }
            }
         );
      }

      private short cV9userscount ;
      private short AV9userscount ;
      private string scmdbuf ;
      private string AV11GXS_KBCatalogName ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P002P2_AV9userscount ;
      private short aP1_userscount ;
   }

   public class activityloggetactiveuserscountbyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the definitions are built once and shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002P2;
             prmP002P2 = new Object[] {
             new ParDef("@AV11GXS_KBCatalogName",GXType.NVarChar,100,0)
             };
             // The inner GROUP BY leaves one row per distinct user, so COUNT(*) counts users
             // rather than log entries, and a null user forms one group that counts once. NOLOCK
             // reads without shared locks, so uncommitted rows can be counted.
             def= new CursorDef[] {
                new CursorDef("P002P2", "SELECT COUNT(*) FROM ( SELECT [ActivityLogUser] FROM [ActivityLog] WITH (NOLOCK) WHERE [KBCatalogKBAlias] = @AV11GXS_KBCatalogName GROUP BY [ActivityLogUser]) GroupByT ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002P2,1, GxCacheFrequency.OFF ,true,false )
             };
       }
     }

     /// <summary>
     /// For cursor 0, column 1 is read as a short into the first slot of the buffer array.
     /// </summary>
     public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
      {
         switch ( cursor )
         {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               return;
         }
      }

      /// <summary>
      /// Parameter binding is left to the base class, which uses the ParDef list: one NVarChar of
      /// up to 100 characters.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
}
    }
}
