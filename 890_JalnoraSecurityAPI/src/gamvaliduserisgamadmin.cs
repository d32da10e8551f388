/*
 * Reports whether a user GUID is linked to repository 1 in the GAM user-repository table. The
 * procedure runs one parameterized query through a data-store provider built in initialize. A
 * helper class holds the SQL, binds the GUID and copies each returned row into single-element
 * buffer arrays. The flag is true only if a row comes back.
 */
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	using System;
	using System.Data.Common;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Data.NTier;
	using GeneXus.Programs;
	using System.Data;
	using System.Xml.Serialization;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Http.Client;
	using GeneXus.Mail;
	using System.Threading;
	public class gamvaliduserisgamadmin : GXProcedure
	{
		/// <summary>
		/// Loads its own data stores and, as the main program, closes their connections in cleanup.
		/// </summary>
		public gamvaliduserisgamadmin( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context and leaves its connections open after cleanup.
		/// </summary>
		public gamvaliduserisgamadmin( IGxContext context )
		{
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore("Default");
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 out bool aP1_isGAMAdmin )
		{
			this.AV9UserGUID = aP0_UserGUID;
			this.AV8isGAMAdmin = false ;
			initialize();
			executePrivate();
			aP1_isGAMAdmin=this.AV8isGAMAdmin;
		}

		public bool executeUdp( string aP0_UserGUID )
		{
			this.AV9UserGUID = aP0_UserGUID;
			this.AV8isGAMAdmin = false ;
			initialize();
			executePrivate();
			aP1_isGAMAdmin=this.AV8isGAMAdmin;
			return AV8isGAMAdmin ;
		}

		/// <summary>
		/// Runs the lookup on a thread pool thread with a separate instance that inherits the
		/// caller's submit settings.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID ,
								   out bool aP1_isGAMAdmin )
		{
			gamvaliduserisgamadmin objgamvaliduserisgamadmin;
			objgamvaliduserisgamadmin = new gamvaliduserisgamadmin();
			objgamvaliduserisgamadmin.AV9UserGUID = aP0_UserGUID;
			objgamvaliduserisgamadmin.AV8isGAMAdmin = false ;
			objgamvaliduserisgamadmin.context.SetSubmitInitialConfig(context);
			objgamvaliduserisgamadmin.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamvaliduserisgamadmin);
			aP1_isGAMAdmin=this.AV8isGAMAdmin;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvaliduserisgamadmin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 16 U4 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The flag turns true only on entering the loop body, and the break leaves after the
			// first row, so at most one row is read. The cursor is closed either way.
			AV8isGAMAdmin = false ;
			/* Using cursor P00ID2 */
			pr_default.execute(0, new Object[] {AV9UserGUID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The copied columns are not used afterwards, since only the existence of the row
				// matters.
				A286UserGUID = P00ID2_A286UserGUID[0];
				A1RepId = P00ID2_A1RepId[0];
				AV8isGAMAdmin = true ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00ID2_A286UserGUID = new string[] {""} ;
			P00ID2_A1RepId = new int[1] ;
			A286UserGUID = "";
			// The provider fills these arrays in place, so the P00ID2_ fields hold the current row
			// after each fetch. Their order must match the result columns.
			pr_default = new DataStoreProvider(context, new gamvaliduserisgamadmin__default(),
				new Object[][] {
					new Object[] {
					P00ID2_A286UserGUID, P00ID2_A1RepId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private string AV9UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private bool AV8isGAMAdmin ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00ID2_A286UserGUID ;
		private int[] P00ID2_A1RepId ;
		private bool aP1_isGAMAdmin ;
	}

	public class gamvaliduserisgamadmin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				 Object[] prmP00ID2;
				 prmP00ID2 = new Object[] {
					new Object[] {"@AV9UserGUID",SqlDbType.NChar,40,0}
				 };
				 // TOP 1 with NOLOCK reads at most one row without taking shared locks, so
				 // uncommitted rows may be seen. The GUID parameter is bound as a 40-character
				 // NChar.
				 def= new CursorDef[] {
					 new CursorDef("P00ID2", "SELECT TOP 1 [UserGUID], [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE ([UserGUID] = @AV9UserGUID) AND ([RepId] = 1) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ID2,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			int currentCursor = cursor;
			// Column 1 is read as a string of up to 40 characters into buf[0], and column 2 as an
			// int into buf[1], matching the arrays registered in initialize.
			if ( currentCursor == 0 )
			{
				 ((string[]) buf[0])[0] = rslt.getString(1, 40);
				 ((int[]) buf[1])[0] = rslt.getInt(2);
				 return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			int currentCursor = cursor;
			if ( currentCursor == 0 )
			{
				 // Binds the GUID from parms[0] to the query's single parameter.
				 stmt.SetParameter(1, (string)parms[0]);
				 return;
			}
		}

		public string getDataStoreName( )
		{
			// Because of this name, the cursor runs against the GAM store even though its provider
			// field is named pr_default.
			return "GAM";
		}

	}

}
