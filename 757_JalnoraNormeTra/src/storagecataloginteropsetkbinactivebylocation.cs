/*
 * Marks as inactive the knowledge-base catalog entry found at a given location. executePrivate
 * asks storagecataloginteropgetkbbylocation for the entry. On success it loads the catalog record
 * by that entry's name, clears the active flag, saves the record and commits the Default data
 * store. If the save fails, it reports the text of the first message instead. The isOK, Error and
 * ErrorCode outputs carry either the lookup's result or the save's result. The three helper
 * classes declare no cursors; they only supply the providers, and pr_default is the one that gets
 * committed.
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
	public class storagecataloginteropsetkbinactivebylocation : GXProcedure
	{
		/// <summary>
		/// Standalone: owns its context, fetches the three data stores and, being main, closes
		/// connections in cleanup.
		/// </summary>
		public storagecataloginteropsetkbinactivebylocation( )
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
		/// Nested: shares the caller's context and its data stores; the connections stay open for
		/// the caller.
		/// </summary>
		public storagecataloginteropsetkbinactivebylocation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_location ,
		                     out bool aP1_isOK ,
		                     out string aP2_Error ,
		                     out short aP3_ErrorCode )
		{
			this.AV13location = aP0_location;
			// The outputs start as failure, with no message and code 0. The lookup then overwrites
			// them, and only the save path can change them again.
			this.AV11isOK = false ;
			this.AV8Error = "" ;
			this.AV9ErrorCode = 0 ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV11isOK;
			aP2_Error=this.AV8Error;
			aP3_ErrorCode=this.AV9ErrorCode;
		}

		/// <summary>
		/// Returns the error code; the success flag and the message come back through the out
		/// parameters.
		/// </summary>
		public short executeUdp( string aP0_location ,
		                         out bool aP1_isOK ,
		                         out string aP2_Error )
		{
			execute(aP0_location, out aP1_isOK, out aP2_Error, out aP3_ErrorCode);
			return AV9ErrorCode ;
		}

		public void executeSubmit( string aP0_location ,
		                           out bool aP1_isOK ,
		                           out string aP2_Error ,
		                           out short aP3_ErrorCode )
		{
			storagecataloginteropsetkbinactivebylocation objstoragecataloginteropsetkbinactivebylocation;
			objstoragecataloginteropsetkbinactivebylocation = new storagecataloginteropsetkbinactivebylocation();
			objstoragecataloginteropsetkbinactivebylocation.AV13location = aP0_location;
			objstoragecataloginteropsetkbinactivebylocation.AV11isOK = false ;
			objstoragecataloginteropsetkbinactivebylocation.AV8Error = "" ;
			objstoragecataloginteropsetkbinactivebylocation.AV9ErrorCode = 0 ;
			objstoragecataloginteropsetkbinactivebylocation.context.SetSubmitInitialConfig(context);
			objstoragecataloginteropsetkbinactivebylocation.initialize();
			Submit( executePrivateCatch,objstoragecataloginteropsetkbinactivebylocation);
			aP1_isOK=this.AV11isOK;
			aP2_Error=this.AV8Error;
			aP3_ErrorCode=this.AV9ErrorCode;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((storagecataloginteropsetkbinactivebylocation)stateInfo).executePrivate();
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
			new storagecataloginteropgetkbbylocation(context ).execute(  AV13location, out  AV12kb, out  AV11isOK, out  AV8Error, out  AV9ErrorCode) ;
			if ( AV11isOK )
			{
				// The record is located by the name the lookup returned, not by the location
				// itself.
				AV10GXS_KBCatalog.Load(AV12kb.gxTpr_Name);
				AV10GXS_KBCatalog.gxTpr_Kbcatalogactive = false;
				AV10GXS_KBCatalog.Save();
				// From here isOK reflects the save, replacing the lookup's success.
				AV11isOK = AV10GXS_KBCatalog.Success();
				if ( AV11isOK )
				{
					// The change is committed only after a successful save, under this procedure's
					// name; on failure nothing is committed.
					context.CommitDataStores( "storagecataloginteropsetkbinactivebylocation",pr_default);
				}
				else
				{
					// The description of the message at position 1 becomes the error text, and the
					// code is set to 0 for this case.
					AV8Error = ((SdtMessages_Message)AV10GXS_KBCatalog.GetMessages().Item(1)).gxTpr_Description;
					AV9ErrorCode = 0;
				}
			}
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
			AV8Error = "";
			AV12kb = new SdtCatalogData(context);
			AV10GXS_KBCatalog = new SdtKBCatalog(context);
			// The three providers are built with no cursor buffers because this procedure opens no
			// cursor of its own.
			pr_gxsver2 = new DataStoreProvider(context, new storagecataloginteropsetkbinactivebylocation__gxsver2(),
			                                   new Object[][] {
			                                   }
			                                  );
			pr_gam = new DataStoreProvider(context, new storagecataloginteropsetkbinactivebylocation__gam(),
			                               new Object[][] {
			                               }
			                              );
			pr_default = new DataStoreProvider(context, new storagecataloginteropsetkbinactivebylocation__default(),
			                                   new Object[][] {
			                                   }
			                                  );
		}

		private short AV9ErrorCode ;
		private string AV8Error ;
		private bool AV11isOK ;
		private string AV13location ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP1_isOK ;
		private string aP2_Error ;
		private short aP3_ErrorCode ;
		private IDataStoreProvider pr_gxsver2 ;
		private IDataStoreProvider pr_gam ;
		private SdtKBCatalog AV10GXS_KBCatalog ;
		private SdtCatalogData AV12kb ;
	}

	/// <summary>
	/// Helper for the GXSVER2 data store; it defines no cursors, so getCursors returns an empty
	/// array.
	/// </summary>
	public class storagecataloginteropsetkbinactivebylocation__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		/// <summary>
		/// This name is what binds the helper to the GXSVER2 data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GXSVER2";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// The same empty helper, bound to the GAM data store through getDataStoreName.
	/// </summary>
	public class storagecataloginteropsetkbinactivebylocation__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Empty helper for the provider that gets committed; unlike the other two, it does not
	/// override getDataStoreName.
	/// </summary>
	public class storagecataloginteropsetkbinactivebylocation__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
