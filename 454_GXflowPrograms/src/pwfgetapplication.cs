/*
 * Looks up one workflow application by its UID and returns it as an SdtWFSDTApplication together
 * with its parameter list. ExecutePrivate opens the application cursor and takes the first
 * matching row. It derives a short name from the full name, then opens the parameter cursor for
 * that UID and adds one parameter object per row in index order. initialize must run first,
 * because it binds the fetch buffers that pwfgetapplication__default fills in getResults.
 * ExecutePrivate never changes the error output from 0, so an unknown UID appears only as an empty
 * application object.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Services;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfgetapplication : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns its context, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public pwfgetapplication()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false stops cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pwfgetapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		public void execute( string aP0_WFSH ,
							 string aP1_WFAppUID ,
							 out SdtWFSDTApplication aP2_application ,
							 out short aP3_WFError )
		{
			this.AV15WFSH = aP0_WFSH;
			this.AV9WFAppUID = aP1_WFAppUID;
			this.AV10Application = new SdtWFSDTApplication(context) ;
			this.AV12WFError = 0 ;
			// initialize assigns a new object to AV10Application, so the application returned is
			// that instance, not the one created just above.
			initialize();
			ExecutePrivate();
			aP2_application=this.AV10Application;
			aP3_WFError=this.AV12WFError;
		}

		/// <summary>
		/// Returns the error code instead of passing it out; execute first writes that value into
		/// the aP3_WFError field.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
								 string aP1_WFAppUID ,
								 out SdtWFSDTApplication aP2_application )
		{
			execute(aP0_WFSH, aP1_WFAppUID, out aP2_application, out aP3_WFError);
			return AV12WFError ;
		}

		/// <summary>
		/// Stores the inputs and calls SubmitImpl; the outputs are copied from the fields right
		/// after it returns.
		/// </summary>
		public void executeSubmit( string aP0_WFSH ,
								   string aP1_WFAppUID ,
								   out SdtWFSDTApplication aP2_application ,
								   out short aP3_WFError )
		{
			this.AV15WFSH = aP0_WFSH;
			this.AV9WFAppUID = aP1_WFAppUID;
			this.AV10Application = new SdtWFSDTApplication(context) ;
			this.AV12WFError = 0 ;
			SubmitImpl();
			aP2_application=this.AV10Application;
			aP3_WFError=this.AV12WFError;
		}

		protected override void ExecutePrivate()
		{
			// AV20GXLvl2 becomes 1 once an application row has been read.
			AV20GXLvl2 = 0;
			/* Using cursor P00412 */
			pr_default.execute(0, new Object[] {AV9WFAppUID});
			// Only the first matching row is processed, because the body ends with break after its
			// parameters have been loaded.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A317WFAppUID = P00412_A317WFAppUID[0];
				A318WFAppFullName = P00412_A318WFAppFullName[0];
				A319WFAppFileName = P00412_A319WFAppFileName[0];
				A320WFAppIsRule = P00412_A320WFAppIsRule[0];
				A655WFAppUrl = P00412_A655WFAppUrl[0];
				A660WFAppType = P00412_A660WFAppType[0];
				AV20GXLvl2 = 1;
				AV10Application.gxTpr_Guid = A317WFAppUID;
				// The name is the text after the last dot. If the full name has 19 characters and
				// its last dot is at position 12, the start index is 13 and the final 7 characters
				// are taken. With no dot the search returns 0, the index becomes 1 and the whole
				// full name is used.
				AV19Index = (short)(StringUtil.StringSearchRev( A318WFAppFullName, ".", -1)+1);
				// The length passed is the full name's length, which is enough to reach the end
				// from any start index.
				AV10Application.gxTpr_Name = StringUtil.Substring( A318WFAppFullName, AV19Index, StringUtil.Len( A318WFAppFullName));
				AV10Application.gxTpr_Fullname = A318WFAppFullName;
				AV10Application.gxTpr_Filename = A319WFAppFileName;
				AV10Application.gxTpr_Isrule = A320WFAppIsRule;
				AV10Application.gxTpr_Url = A655WFAppUrl;
				AV10Application.gxTpr_Type = A660WFAppType;
				/* Using cursor P00413 */
				pr_default.execute(1, new Object[] {A317WFAppUID});
				// Reads every parameter row for this UID in WFAppParmIndex order, advancing with
				// readNext until the cursor status is 101.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A659WFAppParmName = P00413_A659WFAppParmName[0];
					A657WFAppParmType = P00413_A657WFAppParmType[0];
					A658WFAppParmInOut = P00413_A658WFAppParmInOut[0];
					A656WFAppParmIndex = P00413_A656WFAppParmIndex[0];
					// A new parameter object is created for each row so that every entry added to
					// the collection is a separate object.
					AV13parameter = new SdtWFSDTApplication_Parameter(context);
					AV13parameter.gxTpr_Index = A656WFAppParmIndex;
					AV13parameter.gxTpr_Name = A659WFAppParmName;
					AV13parameter.gxTpr_Type = A657WFAppParmType;
					AV13parameter.gxTpr_Inout = A658WFAppParmInOut;
					AV10Application.gxTpr_Parameters.Add(AV13parameter, 0);
					pr_default.readNext(1);
				}
				// The parameter cursor is closed before the break, so both cursors are closed when
				// the loop exits.
				pr_default.close(1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
		{
			// Closes the cursors, closes connections only when the run is standalone, then calls
			// ExitApp.
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			// Creates the output object and one-element buffers; each P00412_ and P00413_ array
			// receives its column in the order passed to DataStoreProvider, which matches the buf
			// indexes in getResults.
			AV10Application = new SdtWFSDTApplication(context);
			P00412_A317WFAppUID = new String[] {""} ;
			P00412_A318WFAppFullName = new String[] {""} ;
			P00412_A319WFAppFileName = new String[] {""} ;
			P00412_A320WFAppIsRule = new short[1] ;
			P00412_A655WFAppUrl = new String[] {""} ;
			P00412_A660WFAppType = new String[] {""} ;
			A317WFAppUID = "";
			A318WFAppFullName = "";
			A319WFAppFileName = "";
			A655WFAppUrl = "";
			A660WFAppType = "";
			P00413_A317WFAppUID = new String[] {""} ;
			P00413_A659WFAppParmName = new String[] {""} ;
			P00413_A657WFAppParmType = new String[] {""} ;
			P00413_A658WFAppParmInOut = new String[] {""} ;
			P00413_A656WFAppParmIndex = new short[1] ;
			A659WFAppParmName = "";
			A657WFAppParmType = "";
			A658WFAppParmInOut = "";
			// The parameter object is overwritten for each row fetched in ExecutePrivate; this
			// first instance is used only when no row is found.
			AV13parameter = new SdtWFSDTApplication_Parameter(context);
			pr_default = new DataStoreProvider(context, new pwfgetapplication__default(),
				new Object[][] {
					new Object[] {
					P00412_A317WFAppUID, P00412_A318WFAppFullName, P00412_A319WFAppFileName, P00412_A320WFAppIsRule, P00412_A655WFAppUrl, P00412_A660WFAppType
					}
					, new Object[] {
					P00413_A317WFAppUID, P00413_A659WFAppParmName, P00413_A657WFAppParmType, P00413_A658WFAppParmInOut, P00413_A656WFAppParmIndex
					}
				}
			);
		}

		private string GXflowDataStore
		{
			get
			{
				// Read once per process from configuration and cached in a static field; if the
				// setting is missing, "Default" is used.
				if( _GXflowDataStore == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
				  {
					  _GXflowDataStore = "Default";
				  }
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
				  {
					  _GXflowDBSchema = "";
				  }
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
				  {
					  _GXFlowDeclareRI = "";
				  }
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// With schema "wf" the queries name "wf.[WFApp]" and "wf.[WFAppParm]"; with no
				// schema the bare bracketed names are used.
				if(GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		private short AV12WFError ;
		private short AV20GXLvl2 ;
		private short A320WFAppIsRule ;
		private short AV19Index ;
		private short A656WFAppParmIndex ;
		private string AV9WFAppUID ;
		private string A317WFAppUID ;
		private string A318WFAppFullName ;
		private string A319WFAppFileName ;
		private string A660WFAppType ;
		private string A657WFAppParmType ;
		private string A658WFAppParmInOut ;
		private string AV15WFSH ;
		private string A655WFAppUrl ;
		private string A659WFAppParmName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTApplication aP2_application ;
		private short aP3_WFError ;
		private SdtWFSDTApplication AV10Application ;
		private SdtWFSDTApplication_Parameter AV13parameter ;
		private IDataStoreProvider pr_default ;
		private String[] P00412_A317WFAppUID ;
		private String[] P00412_A318WFAppFullName ;
		private String[] P00412_A319WFAppFileName ;
		private short[] P00412_A320WFAppIsRule ;
		private String[] P00412_A655WFAppUrl ;
		private String[] P00412_A660WFAppType ;
		private String[] P00413_A317WFAppUID ;
		private String[] P00413_A659WFAppParmName ;
		private String[] P00413_A657WFAppParmType ;
		private String[] P00413_A658WFAppParmInOut ;
		private short[] P00413_A656WFAppParmIndex ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Defines the two read cursors: the WFApp row by UID, and its WFAppParm rows ordered by
	/// parameter index. Both use NOLOCK, so they take no shared locks and can read uncommitted
	/// changes.
	/// </summary>
	public class pwfgetapplication__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]
			{
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP00412;
				 // The UID is bound as a 40-character NChar, matching the 40 characters read back
				 // for WFAppUID in getResults.
				 prmP00412 = new Object[] {
				new ParDef("@AV8WFAppUID",GXType.NChar,40,0)
				};
				Object[] prmP00413;
				 prmP00413 = new Object[] {
				new ParDef("@WFAppUID",GXType.NChar,40,0)
				};
				// The SQL strings are built only while def is null, so a schema prefix configured
				// later does not reach these statements.
				def= new CursorDef[] {
					  new CursorDef("P00412", "SELECT [WFAppUID], [WFAppFullName], [WFAppFileName], [WFAppIsRule], [WFAppUrl], [WFAppType] FROM " + this.GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @AV8WFAppUID ORDER BY [WFAppUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00412, 1,GxCacheFrequency.HARDLY_EVER,true,true) 
					 ,new CursorDef("P00413", "SELECT [WFAppUID], [WFAppParmName], [WFAppParmType], [WFAppParmInOut], [WFAppParmIndex] FROM " + this.GXflowDBSchemaPrefix + "[WFAppParm] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID ORDER BY [WFAppUID], [WFAppParmIndex] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00413, 100,GxCacheFrequency.HARDLY_EVER,false,false) 
				};
			}
		}

		public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
{
			switch ( cursor )
			{
				// Buffers follow SELECT order: the full name is read up to 254 characters, the
				// file name up to 256, the URL as variable length and the type as one character.
				case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getString(2, 254);
						((String[]) buf[2])[0] = rslt.getString(3, 256);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((String[]) buf[4])[0] = rslt.getVarchar(5);
						((String[]) buf[5])[0] = rslt.getString(6, 1);
						return;
				// Parameter rows map UID, name, type, in/out flag and index to buf[0] through
				// buf[4]; the type and in/out flag are read as single characters.
				case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((String[]) buf[2])[0] = rslt.getString(3, 1);
						((String[]) buf[3])[0] = rslt.getString(4, 1);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
			}
}

		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
				  {
					  _GXflowDataStore = "Default";
				  }
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
				  {
					  _GXflowDBSchema = "";
				  }
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null)
				{
				  if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
				  {
					  _GXFlowDeclareRI = "";
				  }
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if(GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Shared by all instances; null until the first call to getCursors runs cursorDefinitions.
		/// </summary>
		private static CursorDef[] def ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
