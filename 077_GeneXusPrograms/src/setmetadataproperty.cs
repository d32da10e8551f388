/*
 * Stores one value for a metadata entry in MetadataProperties, keyed by MetaId and MetaPropertyId.
 * executePrivate first tries an INSERT. If the insert reports status 1, the existing row's value
 * is updated instead. Each write marks MetadataProperties as changed in the Default store's smart
 * cache, and cleanup commits on every path. setmetadataproperty__default defines the INSERT and
 * UPDATE as cursors 0 and 1 and binds their three parameters.
 */
using System;
using System.Data;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class setmetadataproperty : GXProcedure
	{
		private int GX_INS5;
		private string AV8MetaId ;
		private string AV9MetaPropertyId ;
		private string AV10MetaPropertyValue ;
		private string A8MetaId ;
		private string A11MetaPropertyId ;
		private string A12MetaPropertyValue ;
		private string Gx_emsg ;
		private IGxDataStore dsDB2400;
		private IGxDataStore dsDB2Common;
		private IGxDataStore dsAS400;
		private IGxDataStore dsInformix;
		private IGxDataStore dsMySQL;
		private IGxDataStore dsPostgreSQL;
		private IGxDataStore dsOracle;
		private IGxDataStore dsSQLServer;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Builds its own context and marks itself as main, so cleanup also closes the connections.
		/// </summary>
		public setmetadataproperty( )
		{
			/* Constructor for Action Call */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400  = (IGxDataStore)context.GetDataStore( "DB2400");
			dsDB2Common  = (IGxDataStore)context.GetDataStore( "DB2Common");
			dsAS400  = (IGxDataStore)context.GetDataStore( "AS400");
			dsInformix  = (IGxDataStore)context.GetDataStore( "Informix");
			dsMySQL  = (IGxDataStore)context.GetDataStore( "MySQL");
			dsPostgreSQL  = (IGxDataStore)context.GetDataStore( "PostgreSQL");
			dsOracle  = (IGxDataStore)context.GetDataStore( "Oracle");
			dsSQLServer  = (IGxDataStore)context.GetDataStore( "SQLServer");
			dsGAM  = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault  = (IGxDataStore)context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup commits but leaves the connections open for the
		/// caller.
		/// </summary>
		public setmetadataproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400  = (IGxDataStore)context.GetDataStore( "DB2400");
			dsDB2Common  = (IGxDataStore)context.GetDataStore( "DB2Common");
			dsAS400  = (IGxDataStore)context.GetDataStore( "AS400");
			dsInformix  = (IGxDataStore)context.GetDataStore( "Informix");
			dsMySQL  = (IGxDataStore)context.GetDataStore( "MySQL");
			dsPostgreSQL  = (IGxDataStore)context.GetDataStore( "PostgreSQL");
			dsOracle  = (IGxDataStore)context.GetDataStore( "Oracle");
			dsSQLServer  = (IGxDataStore)context.GetDataStore( "SQLServer");
			dsGAM  = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault  = (IGxDataStore)context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come before executePrivate, because it builds pr_default with the cursor
		/// helper.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 string aP1_MetaPropertyId ,
							 string aP2_MetaPropertyValue )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9MetaPropertyId = aP1_MetaPropertyId;
			this.AV10MetaPropertyValue = aP2_MetaPropertyValue;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_MetaPropertyId ,
								   string aP2_MetaPropertyValue )
		{
			setmetadataproperty objsetmetadataproperty;
			objsetmetadataproperty = new setmetadataproperty();
			objsetmetadataproperty.AV8MetaId = aP0_MetaId;
			objsetmetadataproperty.AV9MetaPropertyId = aP1_MetaPropertyId;
			objsetmetadataproperty.AV10MetaPropertyValue = aP2_MetaPropertyValue;
			objsetmetadataproperty.context.SetSubmitInitialConfig(context);
			objsetmetadataproperty.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsetmetadataproperty);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setmetadataproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The insert reads these A fields, while the update below reads the AV fields
			// directly; both hold the same three arguments.
			A8MetaId = AV8MetaId;
			A11MetaPropertyId = AV9MetaPropertyId;
			A12MetaPropertyValue = AV10MetaPropertyValue;
			/* Using cursor P003O2 */
			pr_default.execute(0, new Object[] {A8MetaId, A11MetaPropertyId, A12MetaPropertyValue});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MetadataProperties") ;
			// Status 1 sends control to the update. Afterwards Gx_err stays 1 and Gx_emsg holds
			// the GXM_noupdate message, so a caller can tell this path from a fresh insert, which
			// leaves 0 and an empty message.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Using cursor P003O3 */
				pr_default.execute(1, new Object[] {AV10MetaPropertyValue, AV8MetaId, AV9MetaPropertyId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("MetadataProperties") ;
				dsDefault.SmartCacheProvider.SetUpdated("MetadataProperties") ;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			// The commit runs on both paths, so the write is stored before the connections may be
			// closed.
			context.CommitDataStores( "SetMetadataProperty");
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
			A8MetaId = "";
			A11MetaPropertyId = "";
			A12MetaPropertyValue = "";
			Gx_emsg = "";
			// There is one empty result buffer per cursor, because neither cursor returns rows.
			pr_default = new DataStoreProvider(context, new setmetadataproperty__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class setmetadataproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// The field is static, so the definitions are built on the first getCursors call and
		/// shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003O2 ;
				// MetaId, MetaPropertyId and MetaPropertyValue bind as Char parameters of 36, 30
				// and 100 characters.
				prmP003O2 = new Object[] {
				new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@MetaPropertyId",SqlDbType.Char,30,0} ,
				new Object[] {"@MetaPropertyValue",SqlDbType.Char,100,0}
				} ;
				Object[] prmP003O3 ;
				prmP003O3 = new Object[] {
				new Object[] {"@MetaPropertyValue",SqlDbType.Char,100,0} ,
				new Object[] {"@AV8MetaId",SqlDbType.Char,36,0} ,
				new Object[] {"@AV9MetaPropertyId",SqlDbType.Char,30,0}
				} ;
				 // The indexes 0 for INSERT and 1 for UPDATE must match those used with
				 // pr_default.execute, close and getStatus.
				 def = new CursorDef[] {
				  new CursorDef("P003O2", "INSERT INTO [MetadataProperties] ([MetaId], [MetaPropertyId], [MetaPropertyValue]) VALUES (@MetaId, @MetaPropertyId, @MetaPropertyValue)", GxErrorMask.GX_NOMASK,prmP003O2)
				 ,new CursorDef("P003O3", "UPDATE [MetadataProperties] SET [MetaPropertyValue]=@MetaPropertyValue  WHERE [MetaId] = @AV8MetaId and [MetaPropertyId] = @AV9MetaPropertyId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003O3)
				};
			}
		}

		/// <summary>
		/// Nothing is read here, because both cursors only write.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// Both cursors bind parms[0], parms[1] and parms[2] to positions 1, 2 and 3 as given,
			// so callers must order the values the way each statement's placeholders expect.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					return;
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					return;
			}
		}

	}

}
