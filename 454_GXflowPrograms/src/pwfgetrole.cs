/*
 * Looks up one workflow role by its numeric code and returns its description and parent role code,
 * or error 109 when the role does not exist. The procedure copies its inputs into fields, and
 * initialize wires a DataStoreProvider to the helper class below. ExecutePrivate then runs the
 * helper's two SELECT cursors, reading each fetched row from one-element buffer arrays that the
 * helper's getResults fills. The helper builds its SQL once, prefixing table names with an
 * optional configured schema. cleanup closes the cursors and closes the context's connections only
 * when this instance created that context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Programs;
using System;
using System.Xml.Serialization;

namespace GXflow.Programs
{
	public class pwfgetrole : GXProcedure
	{
		/// <summary>
		/// Reads the configuration key on first use and caches it in a static field, so every
		/// instance in the process shares one value; a missing key falls back to "Default".
		/// </summary>
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				} return _GXflowDataStore;
			}
		}
 		static string	_GXflowDataStore  = null;
		

		/// <summary>
		/// An absent key yields an empty string, which makes GXflowDBSchemaPrefix empty and leaves
		/// table names unqualified.
		/// </summary>
		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				} return _GXflowDBSchema;
			}
		}
 		static string	_GXflowDBSchema  = null;
		

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				} return _GXFlowDeclareRI;
			}
		}
 		static string	_GXFlowDeclareRI  = null;
		

		/// <summary>
		/// For example, a schema of "wf" gives "wf.", so the query targets wf.[WFRoles].
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		



		/// <summary>
		/// Standalone use: creates and owns a fresh context, and IsMain = true makes cleanup close
		/// its connections.
		/// </summary>
		public pwfgetrole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false leaves the caller's
		/// connections open after cleanup.
		/// </summary>
		public pwfgetrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		}

	   /// <summary>
	   /// On return, aP3_WFError is 0 when the role was found and 109 when it was not; aP2_role
	   /// carries Name and Parent on success.
	   /// </summary>
	   public void execute( string aP0_WFUsrSH ,
						  int aP1_WFRolCod ,
						  out SdtWFSDTRoles_WFSDTRole aP2_role ,
						  out short aP3_WFError )
	   {
		  this.AV11WFUsrSH = aP0_WFUsrSH;
		  this.AV13WFRolCod = aP1_WFRolCod;
		  this.AV19role = new SdtWFSDTRoles_WFSDTRole(context) ;
		  this.AV9WFError = 0 ;
		  initialize();
		  ExecutePrivate();
		  aP2_role=this.AV19role;
		  aP3_WFError=this.AV9WFError;
	   }

	   /// <summary>
	   /// Same as execute, but hands the error code back as the return value.
	   /// </summary>
	   public short executeUdp( string aP0_WFUsrSH ,
							   int aP1_WFRolCod ,
							   out SdtWFSDTRoles_WFSDTRole aP2_role )
	   {
		   execute(aP0_WFUsrSH, aP1_WFRolCod, out aP2_role, out aP3_WFError );
		   return AV9WFError ;
	   }

	   /// <summary>
	   /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
	   /// outputs are copied from the fields after SubmitImpl returns.
	   /// </summary>
	   public void executeSubmit( string aP0_WFUsrSH ,
								  int aP1_WFRolCod ,
								  out SdtWFSDTRoles_WFSDTRole aP2_role ,
								  out short aP3_WFError )
	   {
		  this.AV11WFUsrSH = aP0_WFUsrSH;
		  this.AV13WFRolCod = aP1_WFRolCod;
		  this.AV19role = new SdtWFSDTRoles_WFSDTRole(context) ;
		  this.AV9WFError = 0 ;
		  SubmitImpl();
		  aP2_role=this.AV19role;
		  aP3_WFError=this.AV9WFError;
	   }

	   protected override void ExecutePrivate( )
	   {
		  // Found-flag: stays 0 unless the role cursor yields a row, which decides error 109
		  // below.
		  AV20GXLvl11 = 0 ;
		  /* Using cursor P004R2 */
		  pr_default.execute(0, new Object[] {AV13WFRolCod});
		  // Status 101 from the provider means no further row.
		  while ( (pr_default.getStatus(0) != 101) )
		  {
			 A86WFRolCod = P004R2_A86WFRolCod[0];
			 A244WFRolDsc = P004R2_A244WFRolDsc[0];
			 AV20GXLvl11 = 1 ;
			 AV19role.gxTpr_Name = A244WFRolDsc ;
			 // Reset for each role row so the parent check below reflects only this role's
			 // hierarchy rows.
			 AV21GXLvl16 = 0 ;
			 /* Using cursor P004R3 */
			 pr_default.execute(1, new Object[] {AV13WFRolCod});
			 // Every hierarchy row overwrites Parent, so when a role has several parents the last
			 // one read is kept.
			 while ( (pr_default.getStatus(1) != 101) )
			 {
				A692WFParRolCod = P004R3_A692WFParRolCod[0];
				A691WFChiRolCod = P004R3_A691WFChiRolCod[0];
				AV21GXLvl16 = 1 ;
				AV19role.gxTpr_Parent = A692WFParRolCod ;
				pr_default.readNext(1);
			 }
			 pr_default.close(1);
			 if ( AV21GXLvl16 == 0 )
			 {
				// -1 marks a role with no parent; the cursor only selects parent codes greater
				// than 0.
				AV19role.gxTpr_Parent = -1 ;
			 }
			 // Only the first matching role row is used.
			 break;
		  }
		  pr_default.close(0);
		  if ( AV20GXLvl11 == 0 )
		  {
			 this.AV9WFError = 109 ;
		  }
		  this.cleanup();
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

	   /// <summary>
	   /// Each buffer is a one-element array that the provider overwrites on every fetch; the order
	   /// of the arrays passed here must match the buf indexes used in getResults.
	   /// </summary>
	   public override void initialize( )
	   {
			// Replaces the role object that execute created, so the returned object is always a
			// fresh one.
			AV19role = new SdtWFSDTRoles_WFSDTRole(context);
			P004R2_A86WFRolCod = new int[1] ;
			P004R2_A244WFRolDsc = new string[] {""} ;
			A244WFRolDsc = "";
			P004R3_A692WFParRolCod = new int[1] ;
			P004R3_A691WFChiRolCod = new int[1] ;
			pr_default = new DataStoreProvider(context, new pwfgetrole__default(),
				new Object[][] {
					new Object[] {
					P004R2_A86WFRolCod, P004R2_A244WFRolDsc
					}
					, new Object[] {
					P004R3_A692WFParRolCod, P004R3_A691WFChiRolCod
					}
				}
			);
		}

	   private short AV9WFError ;
	   private short AV20GXLvl11 ;
	   private short AV21GXLvl16 ;
	   private int AV13WFRolCod ;
	   private int A86WFRolCod ;
	   private int A692WFParRolCod ;
	   private int A691WFChiRolCod ;
	   private string AV11WFUsrSH ;
	   private string A244WFRolDsc ;
	   private IGxDataStore dsGAM ;
	   private IGxDataStore dsDefault ;
	   private SdtWFSDTRoles_WFSDTRole AV19role ;
	   private IDataStoreProvider pr_default ;
	   private int[] P004R2_A86WFRolCod ;
	   private string[] P004R2_A244WFRolDsc ;
	   private int[] P004R3_A692WFParRolCod ;
	   private int[] P004R3_A691WFChiRolCod ;
	   private SdtWFSDTRoles_WFSDTRole aP2_role ;
	   private short aP3_WFError ;
}

/// <summary>
/// Supplies the SQL text, parameters and column mapping for the provider that the procedure
/// creates.
/// </summary>
public class pwfgetrole__default : DataStoreHelperBase, IDataStoreHelper
{
	 string GXflowDataStore
	 {
		 get
		 {
			 if ( _GXflowDataStore == null)
			 {
				 if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
			 } return _GXflowDataStore;
		 }
	 }
 	static string	_GXflowDataStore  = null;
	 

	 string GXflowDBSchema
	 {
		 get
		 {
			 if ( _GXflowDBSchema == null)
			 {
				 if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
			 } return _GXflowDBSchema;
		 }
	 }
 	static string	_GXflowDBSchema  = null;
	 

	 string GXFlowDeclareRI
	 {
		 get
		 {
			 if ( _GXFlowDeclareRI == null)
			 {
				 if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
			 } return _GXFlowDeclareRI;
		 }
	 }
 	static string	_GXFlowDeclareRI  = null;
	 

	 string GXflowDBSchemaPrefix
	 {
		 get
		 {
			 if ( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
		 }
	 }
	 

	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

 	/// <summary>
 	/// The array positions are the cursor numbers that ExecutePrivate passes to execute, readNext
 	/// and close.
 	/// </summary>
 	public ICursor[] getCursors( )
 	{
		cursorDefinitions();
		return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
		};
 	}

	/// <summary>
	/// Static, so the definitions are built once per process and the schema prefix is fixed when
	/// they are first built.
	/// </summary>
	private static CursorDef[] def;
 	private void cursorDefinitions( )
 	{
		if ( def == null )
		{
			Object[] prmP004R2;
			 prmP004R2 = new Object[] {
			new ParDef("@AV13WFRolCod",GXType.Int32,6,0)
			};
			Object[] prmP004R3;
			 prmP004R3 = new Object[] {
			new ParDef("@AV13WFRolCod",GXType.Int32,6,0)
			};
             // Both queries use NOLOCK, so they read without taking shared locks; the second query
             // excludes parent codes of 0 or less.
             def = new CursorDef[] {
					  new CursorDef("P004R2", "SELECT [WFRolCod], [WFRolDsc] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV13WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R2,1, GxCacheFrequency.HARDLY_EVER ,true,true )
					 ,new CursorDef("P004R3", "SELECT [WFParRolCod], [WFChiRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRH] WITH (NOLOCK) WHERE ([WFChiRolCod] = @AV13WFRolCod) AND ([WFParRolCod] > 0) ORDER BY [WFChiRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R3,100, GxCacheFrequency.HARDLY_EVER ,false,false )
			 };
		}
	}


	/// <summary>
	/// Copies the current row's columns, which are 1-based, into slot 0 of the matching buffers;
	/// the cursor number picks the column layout.
	/// </summary>
	public void getResults( int cursor ,
							  IFieldGetter rslt ,
							  Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((string[]) buf[1])[0] = rslt.getVarchar(2) ;
				break;
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1) ;
				((int[]) buf[1])[0] = rslt.getInt(2) ;
				break;
		}
	}

}

}
