/*
 * Copies data from a version-2 store into the default store in three passes: knowledge base
 * catalog rows, then activity log rows, then configuration entries. convertfromver2 holds no
 * conversion logic of its own. It either runs aconvertfromver2 by name through ClassLoader, or
 * queues it as a COM+ component whose aconvertfromver2QC wrapper logs any exception.
 * aconvertfromver2 reads each source table through the cursors defined in
 * aconvertfromver2__gxsver2 and writes through the default store's cursors. The read loops and the
 * write steps share one-element buffer arrays and A-prefixed fields. initialize must run before
 * executePrivate because it creates those buffers and both providers, and cleanup commits before
 * closing connections.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Configuration;
using Jalnora.NormeTra;
using System.EnterpriseServices;

namespace Jalnora.NormeTra.conversion.gxsver2
{
	public class convertfromver2 : GXProcedure
	{
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;

		public convertfromver2( )
		{
			// Standalone construction loads the context's data stores before the three named
			// stores are looked up; IsMain marks this instance as the owner of the connections
			// that cleanup closes.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context ) ;
			dsGXSVer2 = (IGxDataStore)(context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true ;
		}

		public convertfromver2( IGxContext context )
		{
			// Nested construction reuses the caller's context, and IsMain false keeps cleanup from
			// closing connections the caller still needs.
			this.context = context;
			IsMain = false;
			dsGXSVer2 = (IGxDataStore)(context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The queue: moniker creates a COM+ queued instance, so the conversion is recorded for
		/// later delivery instead of running in this call; the finally releases the COM reference
		/// even when binding or the call throws.
		/// </summary>
		public void executeSubmit( )
		{
			Iaconvertfromver2QC aasynctarget = null;
			try
			{
				Object connectToObject = Marshal.BindToMoniker("new:Jalnora.NormeTra.aconvertfromver2QC");
				aasynctarget = (Iaconvertfromver2QC)(Marshal.BindToMoniker("queue:/new:Jalnora.NormeTra.aconvertfromver2QC"));
				aasynctarget.execute();
			}
			finally
			{
				if (aasynctarget != null)
					Marshal.ReleaseComObject(aasynctarget);
			}
		}

		private void executePrivate( )
		{
			args = new Object[]{} ;
			// The target procedure is resolved from strings at run time, so renaming
			// aconvertfromver2 or its namespace breaks this call without a compile error; args is
			// empty because the procedure takes no parameters.
			ClassLoader.Execute("conversion-gxsver2-aconvertfromver2","Jalnora.NormeTra","conversion.gxsver2.aconvertfromver2",new Object[]{ context }, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected  void CloseOpenCursors( )
		{
		}

		public  override void initialize( )
		{
		}

	}

	/// <summary>
	/// Queued COM+ entry; TransactionOption.NotSupported keeps the run outside any COM+
	/// transaction, so persistence rests on the procedure's own CommitDataStores in cleanup.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class aconvertfromver2QC : ServicedComponent , Iaconvertfromver2QC
	{
		public aconvertfromver2QC( )
		{
		}

		public void execute( )
		{
			try
			{
				new aconvertfromver2().execute();
			}
			catch( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk" , ex);
				Console.WriteLine(ex.ToString());
			}
		}
	}

	public class aconvertfromver2 : GXProcedure
	{
		/// <summary>
		/// Command-line entry; ParseArgs receives args by ref, so it can change them before
		/// executeCmdLine runs; any exception is logged and mapped to exit code 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new aconvertfromver2().executeCmdLine(args);
			}
			catch( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk" , ex);
				Console.WriteLine(ex.ToString());
				return 1;
			}
		}

		public int executeCmdLine(string[] args)
		{
			execute() ;
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// The procedure declares that GAM integrated security applies at the high level.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GeneXus.Http.GAMSecurityLevel.SecurityHigh;
			}
		}

		public aconvertfromver2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGXSVer2 = (IGxDataStore)(context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			// Unlike the wrapper's constructor, standalone runs also set the IDE_WEB theme.
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public aconvertfromver2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = (IGxDataStore)(context.GetDataStore("GXSVer2"));
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// The assembly resolver subscription is made before any conversion work; both paths
			// below call cleanup, which commits and ends the application.
			new Jalnora.NormeTra.SdtGxUtil(context).subscribetoassemblyresolver();
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'SUBMIT' Routine */
			returnInSub = false;
			// Pass 1: each source catalog row, in alias order, becomes an SdtKBCatalog object that
			// S122 writes.
			GX_msglist.addItem(context.GetMessage( "Converting KBCatalog", ""));
			/* Using cursor P005N2 */
			pr_gxsver2.execute(0);
			// Status 101 means no more rows; on each iteration getResults has refreshed the
			// one-element P005N2 buffers with the current row.
			while ( (pr_gxsver2.getStatus(0) != 101) )
			{
				A51GXSVer2_KBAlias = P005N2_A51GXSVer2_KBAlias[0];
				A56GXSVer2_KBLocation = P005N2_A56GXSVer2_KBLocation[0];
				A45GXSVer2_KBCatalogActive = P005N2_A45GXSVer2_KBCatalogActive[0];
				A46GXSVer2_KBCatalogAdditionalInfo = P005N2_A46GXSVer2_KBCatalogAdditionalInfo[0];
				n46GXSVer2_KBCatalogAdditionalInfo = P005N2_n46GXSVer2_KBCatalogAdditionalInfo[0];
				AV14kbcatalog = new SdtKBCatalog(context);
				AV14kbcatalog.gxTpr_Kbcatalogkbalias = A51GXSVer2_KBAlias;
				// The GUID comes from the KB location, not from the source row. A blank or empty
				// result (after RTrim) marks the entry inactive, gives it a fresh random id and
				// logs a warning; otherwise the source Active flag is kept and the string is
				// parsed into the id.
				AV12stringGuid = AV10KB.getguid( A56GXSVer2_KBLocation) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12stringGuid)) )
				{
					AV14kbcatalog.gxTpr_Kbcatalogactive = false;
					AV14kbcatalog.gxTpr_Kbcatalogid = Guid.NewGuid( );
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "Warning: Missing GUID for KB \'%1\' at \'%2\'", ""), A51GXSVer2_KBAlias, A56GXSVer2_KBLocation, "", "", "", "", "", "", ""));
				}
				else
				{
					AV14kbcatalog.gxTpr_Kbcatalogactive = A45GXSVer2_KBCatalogActive;
					AV14kbcatalog.gxTpr_Kbcatalogid = StringUtil.StrToGuid( AV12stringGuid);
				}
				AV14kbcatalog.gxTpr_Kbcatalogkblocation = A56GXSVer2_KBLocation;
				// A null source value becomes an empty string in the catalog object.
				if ( P005N2_n46GXSVer2_KBCatalogAdditionalInfo[0] )
				{
					AV14kbcatalog.gxTpr_Kbcatalogadditionalinfo = "";
				}
				else
				{
					// Non-null info arrives as the path of a temporary file written by
					// getBLOBFile. Its content travels as base64 in the catalog object, and S122
					// turns it back into a file.
					AV8File.Source = A46GXSVer2_KBCatalogAdditionalInfo;
					if ( AV8File.Exists() )
					{
						AV14kbcatalog.gxTpr_Kbcatalogadditionalinfo = context.FileToBase64( A46GXSVer2_KBCatalogAdditionalInfo);
					}
					else
					{
						GX_msglist.addItem(StringUtil.Format( context.GetMessage( "Error: \'%1\' file not found", ""), A46GXSVer2_KBCatalogAdditionalInfo, "", "", "", "", "", "", "", ""));
						// A missing file logs an error and leaves the loop, so this row and every
						// later catalog row are not written; execution still continues with pass
						// 2.
						if (true) break;
					}
				}
				// S122 writes the object built above before the cursor advances.
				S122 ();
				if ( returnInSub )
				{
					pr_gxsver2.close(0);
					returnInSub = true;
					if (true) return;
				}
				pr_gxsver2.readNext(0);
			}
			pr_gxsver2.close(0);
			GX_msglist.addItem(context.GetMessage( "Converting ActicityLog", ""));
			/* Using cursor P005N3 */
			pr_gxsver2.execute(1);
			// Pass 2: activity rows are read in no guaranteed order.
			while ( (pr_gxsver2.getStatus(1) != 101) )
			{
				A52GXSVer2_ModelId = P005N3_A52GXSVer2_ModelId[0];
				A53GXSVer2_Timestamp = P005N3_A53GXSVer2_Timestamp[0];
				A41GXSVer2_Activity = P005N3_A41GXSVer2_Activity[0];
				A42GXSVer2_User = P005N3_A42GXSVer2_User[0];
				A40GXSVer2_ClientInstance = P005N3_A40GXSVer2_ClientInstance[0];
				A43GXSVer2_ActivityAdditionalInfo = P005N3_A43GXSVer2_ActivityAdditionalInfo[0];
				A51GXSVer2_KBAlias = P005N3_A51GXSVer2_KBAlias[0];
				/* Using cursor P005N4 */
				pr_default.execute(0, new Object[] {A51GXSVer2_KBAlias});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A17KBCatalogKBAlias = P005N4_A17KBCatalogKBAlias[0];
					// The alias read by the lookup is saved in W17 and restored after the insert,
					// so the cursor buffer value survives the reassignment below.
					W17KBCatalogKBAlias = A17KBCatalogKBAlias;
					A17KBCatalogKBAlias = A51GXSVer2_KBAlias;
					// Source fields map one-to-one onto ActivityLog fields, with the source
					// Activity code stored as the operation.
					A24ActivityLogModelId = A52GXSVer2_ModelId;
					A25ActivityLogTimestamp = A53GXSVer2_Timestamp;
					A29ActivityLogOperation = A41GXSVer2_Activity;
					A26ActivityLogUser = A42GXSVer2_User;
					A27ActivityLogClientInstance = A40GXSVer2_ClientInstance;
					if ( P005N3_n43GXSVer2_ActivityAdditionalInfo[0] )
					{
						A28ActivityLogAdditionalInfo = "";
						n28ActivityLogAdditionalInfo = false;
						n28ActivityLogAdditionalInfo = true ;
					}
					else
					{
						A28ActivityLogAdditionalInfo = A43GXSVer2_ActivityAdditionalInfo;
						n28ActivityLogAdditionalInfo = false;
					}
					/* Using cursor P005N5 */
					pr_default.execute(1, new Object[] {A17KBCatalogKBAlias, A24ActivityLogModelId, A25ActivityLogTimestamp, A29ActivityLogOperation, A26ActivityLogUser, n28ActivityLogAdditionalInfo, A28ActivityLogAdditionalInfo, A27ActivityLogClientInstance});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("ActivityLog") ;
					// A status of 1 sets Gx_err and the GXM_noupdate message but does not stop the
					// loop; each row overwrites both, so only the last row's outcome remains.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A17KBCatalogKBAlias = W17KBCatalogKBAlias;
					/* End Using */
					if (true) break;
				}
				// The unconditional break above means at most one insert per activity row, even if
				// the lookup matches several rows.
				pr_default.close(0);
				/* End Using */
				pr_gxsver2.readNext(1);
			}
			pr_gxsver2.close(1);
			// Pass 3: configuration entries are copied in key order.
			GX_msglist.addItem(context.GetMessage( "Converting Config", ""));
			/* Using cursor P005N6 */
			pr_gxsver2.execute(2);
			while ( (pr_gxsver2.getStatus(2) != 101) )
			{
				A54GXSVer2_Key = P005N6_A54GXSVer2_Key[0];
				A55GXSVer2_Value = P005N6_A55GXSVer2_Value[0];
				A44GXSVer2_ConfigAdditionalInfo = P005N6_A44GXSVer2_ConfigAdditionalInfo[0];
				n44GXSVer2_ConfigAdditionalInfo = P005N6_n44GXSVer2_ConfigAdditionalInfo[0];
				A11Key = A54GXSVer2_Key;
				// The value is read as a number with "." as the decimal separator, incremented and
				// formatted as an integer of width 10 with no decimals; for example, a source
				// value "4" is written as 5.
				A12Value = StringUtil.Str( NumberUtil.Val( A55GXSVer2_Value, ".")+1, 10, 0);
				A9AdditionalInfo = A44GXSVer2_ConfigAdditionalInfo;
				// The target AdditionalInfo is always written as non-null; the null flag read for
				// the source (n44) is not consulted.
				n9AdditionalInfo = false;
				/* Using cursor P005N7 */
				pr_default.execute(2, new Object[] {A11Key, A12Value, n9AdditionalInfo, A9AdditionalInfo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("GXS_Config") ;
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_gxsver2.readNext(2);
			}
			pr_gxsver2.close(2);
		}

		protected void S122( )
		{
			/* 'WRITEKBCATALOG' Routine */
			returnInSub = false;
			// The object's fields are copied into the insert parameters; the base64 additional
			// info is written back out to a file by FileFromBase64 before the insert.
			A17KBCatalogKBAlias = AV14kbcatalog.gxTpr_Kbcatalogkbalias;
			A16KBCatalogId = AV14kbcatalog.gxTpr_Kbcatalogid;
			A18KBCatalogKBLocation = AV14kbcatalog.gxTpr_Kbcatalogkblocation;
			A19KBCatalogAdditionalInfo = context.FileFromBase64( AV14kbcatalog.gxTpr_Kbcatalogadditionalinfo);
			A20KBCatalogActive = AV14kbcatalog.gxTpr_Kbcatalogactive;
			/* Using cursor P005N8 */
			pr_default.execute(3, new Object[] {A17KBCatalogKBAlias, A18KBCatalogKBLocation, n19KBCatalogAdditionalInfo, A19KBCatalogAdditionalInfo, A20KBCatalogActive, A16KBCatalogId});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("KBCatalog") ;
			// Failure is reported through Gx_err and Gx_emsg only. returnInSub was reset to false
			// at the start of this routine, so the caller keeps looping either way.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup( )
		{
			// Commit comes first so the inserts from all three passes persist before connections
			// close; connections are closed only when this instance owns the context.
			context.CommitDataStores( "conversion.gxsver2.convertfromver2",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs even for nested runs, after connections are handled.
			ExitApp();
		}

		protected  void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Every cursor buffer is a one-element array; getResults writes slot 0 for the current
			// row, and the A fields copy from there.
			scmdbuf = "";
			P005N2_A51GXSVer2_KBAlias = new string[] {""} ;
			P005N2_A56GXSVer2_KBLocation = new string[] {""} ;
			P005N2_A45GXSVer2_KBCatalogActive = new bool[] {false} ;
			P005N2_A46GXSVer2_KBCatalogAdditionalInfo = new string[] {""} ;
			P005N2_n46GXSVer2_KBCatalogAdditionalInfo = new bool[] {false} ;
			A51GXSVer2_KBAlias = "";
			A56GXSVer2_KBLocation = "";
			A46GXSVer2_KBCatalogAdditionalInfo = "";
			AV14kbcatalog = new SdtKBCatalog(context);
			AV12stringGuid = "";
			AV10KB = new Jalnora.NormeTra.SdtKBEO(context);
			AV8File = new GxFile(context.GetPhysicalPath());
			P005N3_A52GXSVer2_ModelId = new int[1] ;
			P005N3_A53GXSVer2_Timestamp = new DateTime[] {DateTime.MinValue} ;
			P005N3_A41GXSVer2_Activity = new short[1] ;
			P005N3_A42GXSVer2_User = new string[] {""} ;
			P005N3_A40GXSVer2_ClientInstance = new Guid[] {Guid.Empty} ;
			P005N3_A43GXSVer2_ActivityAdditionalInfo = new string[] {""} ;
			P005N3_A51GXSVer2_KBAlias = new string[] {""} ;
			A53GXSVer2_Timestamp = (DateTime)(DateTime.MinValue);
			A42GXSVer2_User = "";
			A40GXSVer2_ClientInstance = (Guid)(Guid.Empty);
			A43GXSVer2_ActivityAdditionalInfo = "";
			P005N4_A17KBCatalogKBAlias = new string[] {""} ;
			A17KBCatalogKBAlias = "";
			W17KBCatalogKBAlias = "";
			A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
			A26ActivityLogUser = "";
			A27ActivityLogClientInstance = (Guid)(Guid.Empty);
			P005N3_n43GXSVer2_ActivityAdditionalInfo = new bool[] {false} ;
			A28ActivityLogAdditionalInfo = "";
			Gx_emsg = "";
			P005N6_A54GXSVer2_Key = new string[] {""} ;
			P005N6_A55GXSVer2_Value = new string[] {""} ;
			P005N6_A44GXSVer2_ConfigAdditionalInfo = new string[] {""} ;
			P005N6_n44GXSVer2_ConfigAdditionalInfo = new bool[] {false} ;
			A54GXSVer2_Key = "";
			A55GXSVer2_Value = "";
			A44GXSVer2_ConfigAdditionalInfo = "";
			A11Key = "";
			A12Value = "";
			A9AdditionalInfo = "";
			A16KBCatalogId = (Guid)(Guid.Empty);
			A18KBCatalogKBLocation = "";
			A19KBCatalogAdditionalInfo = "";
			// Each inner array lists the buffers of one source cursor, indexed 0 to 2 as in S111.
			// Their order must match the buf positions used in getResults.
			pr_gxsver2 = new DataStoreProvider(context, new aconvertfromver2__gxsver2(),
				new Object[][] {
					new Object[] {
					P005N2_A51GXSVer2_KBAlias, P005N2_A56GXSVer2_KBLocation, P005N2_A45GXSVer2_KBCatalogActive, P005N2_A46GXSVer2_KBCatalogAdditionalInfo, P005N2_n46GXSVer2_KBCatalogAdditionalInfo
					}
					, new Object[] {
					P005N3_A52GXSVer2_ModelId, P005N3_A53GXSVer2_Timestamp, P005N3_A41GXSVer2_Activity, P005N3_A42GXSVer2_User, P005N3_A40GXSVer2_ClientInstance, P005N3_A43GXSVer2_ActivityAdditionalInfo, P005N3_A51GXSVer2_KBAlias
					}
					, new Object[] {
					P005N6_A54GXSVer2_Key, P005N6_A55GXSVer2_Value, P005N6_A44GXSVer2_ConfigAdditionalInfo, P005N6_n44GXSVer2_ConfigAdditionalInfo
					}
				}
			);
			// Only cursor 0 of the default store returns a column. Cursors 1 to 3 are the
			// ActivityLog, GXS_Config and KBCatalog writes, so they carry no output buffers.
			pr_default = new DataStoreProvider(context, new aconvertfromver2__default(),
				new Object[][] {
					new Object[] {
					P005N4_A17KBCatalogKBAlias
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short A41GXSVer2_Activity ;
		private short A29ActivityLogOperation ;
		private int A52GXSVer2_ModelId ;
		private int GX_INS9 ;
		private int A24ActivityLogModelId ;
		private int GX_INS16 ;
		private int GX_INS8 ;
		private string scmdbuf ;
		private string AV12stringGuid ;
		private string A26ActivityLogUser ;
		private string Gx_emsg ;
		private DateTime A53GXSVer2_Timestamp ;
		private DateTime A25ActivityLogTimestamp ;
		/// <summary>
		/// Set by S111 and S122 so that callers can stop early; S122 always leaves it false.
		/// </summary>
		private bool returnInSub ;
		private bool A45GXSVer2_KBCatalogActive ;
		private bool n46GXSVer2_KBCatalogAdditionalInfo ;
		private bool n28ActivityLogAdditionalInfo ;
		private bool n44GXSVer2_ConfigAdditionalInfo ;
		private bool n9AdditionalInfo ;
		private bool A20KBCatalogActive ;
		private bool n19KBCatalogAdditionalInfo ;
		private string A43GXSVer2_ActivityAdditionalInfo ;
		private string A55GXSVer2_Value ;
		private string A44GXSVer2_ConfigAdditionalInfo ;
		private string A12Value ;
		private string A9AdditionalInfo ;
		private string A51GXSVer2_KBAlias ;
		private string A56GXSVer2_KBLocation ;
		private string A42GXSVer2_User ;
		private string A17KBCatalogKBAlias ;
		/// <summary>
		/// Holds the lookup cursor's alias during an activity insert.
		/// </summary>
		private string W17KBCatalogKBAlias ;
		private string A28ActivityLogAdditionalInfo ;
		private string A54GXSVer2_Key ;
		private string A11Key ;
		private string A18KBCatalogKBLocation ;
		private Guid A40GXSVer2_ClientInstance ;
		private Guid A27ActivityLogClientInstance ;
		private Guid A16KBCatalogId ;
		private string A46GXSVer2_KBCatalogAdditionalInfo ;
		private string A19KBCatalogAdditionalInfo ;
		private SdtKBCatalog AV14kbcatalog ;
		private Jalnora.NormeTra.SdtKBEO AV10KB ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gxsver2 ;
		/// <summary>
		/// One-element buffers shared with the data store provider; their contents change on every
		/// readNext.
		/// </summary>
		private string[] P005N2_A51GXSVer2_KBAlias ;
		private string[] P005N2_A56GXSVer2_KBLocation ;
		private bool[] P005N2_A45GXSVer2_KBCatalogActive ;
		private string[] P005N2_A46GXSVer2_KBCatalogAdditionalInfo ;
		private bool[] P005N2_n46GXSVer2_KBCatalogAdditionalInfo ;
		private int[] P005N3_A52GXSVer2_ModelId ;
		private DateTime[] P005N3_A53GXSVer2_Timestamp ;
		private short[] P005N3_A41GXSVer2_Activity ;
		private string[] P005N3_A42GXSVer2_User ;
		private Guid[] P005N3_A40GXSVer2_ClientInstance ;
		private string[] P005N3_A43GXSVer2_ActivityAdditionalInfo ;
		private string[] P005N3_A51GXSVer2_KBAlias ;
		private IDataStoreProvider pr_default ;
		private string[] P005N4_A17KBCatalogKBAlias ;
		private bool[] P005N3_n43GXSVer2_ActivityAdditionalInfo ;
		private string[] P005N6_A54GXSVer2_Key ;
		private string[] P005N6_A55GXSVer2_Value ;
		private string[] P005N6_A44GXSVer2_ConfigAdditionalInfo ;
		private bool[] P005N6_n44GXSVer2_ConfigAdditionalInfo ;
		private GxFile AV8File ;
	}

	public class aconvertfromver2__gxsver2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// The cursor definitions are static, so the first getCursors call builds them once and all
		/// instances share them.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // All three reads use NOLOCK. Catalog and config rows are ordered by key, while
				 // activity rows are not, and no cursor takes parameters.
				 def = new CursorDef[] {
					new CursorDef("P005N2", "SELECT [KBAlias] AS GXSVer2_KBAlias, [KBLocation], [Active], [AdditionalInfo] AS GXSVer2_KBCatalogAdditionalInfo FROM dbo.[GXS_KBCatalog] WITH (NOLOCK) ORDER BY [KBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P005N3", "SELECT [ModelId], [Timestamp], [Activity], [User], [ClientInstance], [AdditionalInfo] AS GXSVer2_ActivityAdditionalInfo, [KBAlias] AS GXSVer2_KBAlias FROM dbo.[GXS_ActivityLog] WITH (NOLOCK) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P005N6", "SELECT [Key], [Value], [AdditionalInfo] AS GXSVer2_ConfigAdditionalInfo FROM dbo.[GXS_Config] WITH (NOLOCK) ORDER BY [Key] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row into buf[i][0] for the given cursor, using 1-based column
		/// positions.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Column 4 is a BLOB saved to a temporary file with a "tmp" extension, whose path
				// goes into buf[3]; wasNull(4) records whether it was null.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((bool[]) buf[2])[0] = rslt.getBool(3) ;
					((string[]) buf[3])[0] = rslt.getBLOBFile(4, "tmp", "") ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getVarchar(4) ;
					((Guid[]) buf[4])[0] = rslt.getGuid(5) ;
					((string[]) buf[5])[0] = rslt.getLongVarchar(6) ;
					((string[]) buf[6])[0] = rslt.getVarchar(7) ;
					break;
				// Column 3 feeds both the value buffer and the null flag that S111 reads as n44.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
					((string[]) buf[2])[0] = rslt.getLongVarchar(3) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// Name reported for this helper's data store.
			return "GXSVER2";
		}

	}

}
