/*
 * Deletes every LoginTmp row whose LoginTmpDateTime is more than one hour before the current time.
 * The procedure loads the general settings to decide on tracing, computes the cutoff, runs the
 * single delete cursor defined by gamlogintmpdemon__default, marks the LoginTmp smart cache as
 * updated and commits in cleanup. The parameterless constructor builds its own context and sets
 * IsMain, and only then does cleanup close the connections; a caller that passes a context keeps
 * them open.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Web.Security;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	public class gamlogintmpdemon : GXProcedure
	{
		public gamlogintmpdemon( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamlogintmpdemon( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			// initialize must run first because it creates pr_default, which ExecutePrivate uses
			// for the delete.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetgamgeneralsetting(context ).execute( out  AV10GAMGeneralSettingSDT) ;
			// Start and end trace lines are written only when the general settings enable tracing.
			if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"GAMLoginTmpDemon ====== START ---") ;
			}
			AV8Now = DateTimeUtil.Now( context);
			// TAdd with -3600 moves the current time back 3600 seconds: at 10:30:00 the cutoff is
			// 09:30:00, so rows stamped before it are deleted, while a row at exactly 09:30:00
			// stays because the comparison is strict.
			AV8Now = DateTimeUtil.TAdd( AV8Now, -3600);
			/* Using cursor P00HW2 */
			pr_default.execute(0, new Object[] {AV8Now});
			pr_default.close(0);
			// Marks LoginTmp as changed so smart-cache reads see the deletion.
			pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
			if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==++-"+"GAMLoginTmpDemon ====== END ---") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors are closed, so the delete is saved under this
			// procedure's name.
			this.context.CommitDataStores( "gamlogintmpdemon",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV8Now = (DateTime)(DateTime.MinValue);
			// Cursor 0 of this provider is P00HW2, and ExecutePrivate relies on that index.
			pr_default = new DataStoreProvider(context, new gamlogintmpdemon__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
		}

		private DateTime AV8Now ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
		private IDataStoreProvider pr_default ;
	}

	public class gamlogintmpdemon__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
				new UpdateCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static, so they are built on the first getCursors call and
			// reused by later calls.
			if ( def == null )
			{
				 Object[] prmP00HW2 ;
				 prmP00HW2 = new Object[] {
				new ParDef("AV8Now",GXType.DateTime,8,5)
				};
				def= new CursorDef[] {
					new CursorDef("P00HW2", "DELETE FROM LoginTmp  WHERE LoginTmpDateTime < :AV8Now", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HW2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is a delete, which returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
