/*
 * Reports that the GAM database is inconsistent and names the version it should be restored to. It
 * reads the GAMDBReorg row of SYSPAR. A non-blank value is named in the message; otherwise the
 * message says "original version". agamgetversion calls it on its own context when GAMVersion is
 * "x", so IsMain is false and cleanup leaves those connections open. No error handler is attached
 * to this cursor.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamreorgevalversionx : GXProcedure
	{
		private string AV8DBReorgSysParVal ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00JM2_A36SysParId ;
		private string[] P00JM2_A37SysParVal ;
		public gamreorgevalversionx( )
		{
			context = (IGxContext) (new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			// Constructor for running standalone: a fresh context is created and loaded, and
			// IsMain makes cleanup close its connections.
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreorgevalversionx( IGxContext context )
		{
			// Constructor for a nested call: the caller's context is shared, so connections stay
			// open after cleanup.
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			// initialize creates pr_default, so it has to run before ExecuteImpl.
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// This stays empty when the cursor returns no row, which leads to the "original
			// version" message.
			AV8DBReorgSysParVal = "";
			/* Using cursor P00JM2 */
			pr_default.execute(0);
			// Stops after the first row because of the break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00JM2_A36SysParId[0];
				A37SysParVal = P00JM2_A37SysParVal[0];
				// The value is stored untrimmed; it is trimmed only when placed into the message.
				AV8DBReorgSysParVal = A37SysParVal;
				if (true) break;
			}
			pr_default.close(0);
			// RTrim makes an all-space value count as blank, so "   " gives the "original version"
			// message.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DBReorgSysParVal)) )
			{
				context.StatusMessage( StringUtil.Format( "error: Inconsistent database, restore to %1 version", StringUtil.Trim( AV8DBReorgSysParVal), "", "", "", "", "", "", "", ""));
			}
			else
			{
				context.StatusMessage( StringUtil.Format( "error: Inconsistent database, restore to original version", "", "", "", "", "", "", "", "", ""));
			}
			// Runs after either message, closing this procedure's cursors.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8DBReorgSysParVal = "";
			P00JM2_A36SysParId = new string[] {""} ;
			P00JM2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			pr_default = new DataStoreProvider(context, new gamreorgevalversionx__default(),
				new Object[][] {
					new Object[] {
					P00JM2_A36SysParId, P00JM2_A37SysParVal
					}
				}
			);
		}

	}

	public class gamreorgevalversionx__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once for all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JM2 = new Object[] {};
				 def = new CursorDef[] {
						  new CursorDef("P00JM2", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" WHERE \"SYSPARID\" = 'GAMDBReorg' ORDER BY \"SYSPARID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00JM2, 1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers passed to DataStoreProvider in initialize, in the same order.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamreorgevalversionx__default( )
		{
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
