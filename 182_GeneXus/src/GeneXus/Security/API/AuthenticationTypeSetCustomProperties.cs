/*
 * Replaces the custom properties of one authentication type in the repository found through the
 * current connection, and reports the outcome through isOK and an error collection. execute and
 * executeSubmit copy the inputs into fields, and ExecutePrivate does the work. It resolves the
 * repository and checks that the type exists. It then deletes the type's properties whose id
 * starts with "ucp-" and inserts one row per supplied property. The companion helper class defines
 * the select, delete and insert cursors that pr_default runs by index 0, 1 and 2, and getResults
 * fills the P00UZ2 arrays registered in initialize.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose inputs, outputs and working values are all fields, so one instance is
	/// filled by an entry method and then run.
	/// </summary>
	[XmlSerializerFormat]
	public class authenticationtypesetcustomproperties : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so cleanup closes the connections it opened.
		/// </summary>
		public authenticationtypesetcustomproperties( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: shares the caller's context and sets
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public authenticationtypesetcustomproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOK starts false and the error list starts empty, so any early return from
		/// ExecutePrivate reports failure.
		/// </summary>
		public void execute( string aP0_Name ,
							 GXBaseCollection<SdtPropertySDT> aP1_Properties ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV16Name = aP0_Name;
			this.AV19Properties = aP1_Properties;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run first because it creates pr_default and the buffers the cursors
			// read into.
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the error collection directly; isOK still comes back through the out parameter,
		/// and the errors out value lands in a field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
														 GXBaseCollection<SdtPropertySDT> aP1_Properties ,
														 out bool aP2_isOK )
		{
			execute(aP0_Name, aP1_Properties, out aP2_isOK, out aP3_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Sets up the same inputs as execute but runs through the base class SubmitImpl instead of
		/// calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( string aP0_Name ,
								   GXBaseCollection<SdtPropertySDT> aP1_Properties ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV16Name = aP0_Name;
			this.AV19Properties = aP1_Properties;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13isOK = false;
			// The repository lookup writes its own collection into AV12Errors; if that holds any
			// error, the procedure stops with isOK false and those errors returned.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Input tracing happens only when the repository enables tracing and debug logging is
			// on.
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV29GAMDictionary = new SdtGAMDictionary(context);
				AV29GAMDictionary.set("Parm1", AV16Name);
				AV29GAMDictionary.set("Parm2", AV19Properties);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api."+AV30Pgmname, (short)(5), AV29GAMDictionary.tojsonstring());
			}
			AV21isAuthTypeOK = false;
			// The name is lowercased and trimmed before every query, e.g. " Local " is used as
			// "local".
			AV24AutTypeName = StringUtil.Trim( StringUtil.Lower( AV16Name));
			/* Using cursor P00UZ2 */
			pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV24AutTypeName});
			// For-first loop: status 101 means no row, and the first row found sets the flag and
			// breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A344AutTypeName = P00UZ2_A344AutTypeName[0];
				A1RepId = P00UZ2_A1RepId[0];
				AV21isAuthTypeOK = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// An unknown type adds error code 3 with its domain description and leaves all rows
			// untouched.
			if ( ! AV21isAuthTypeOK )
			{
				AV25Error = new SdtErrorSDT(context);
				AV25Error.gxTpr_Code = 3;
				AV25Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV25Error.gxTpr_Code));
				AV12Errors.Add(AV25Error, 0);
			}
			if ( AV21isAuthTypeOK )
			{
				// The trailing "%" makes the LIKE delete match every id beginning with "ucp-", so
				// the type keeps only the properties supplied in this call.
				AV22AutTypePropId = "ucp-%";
				lV22AutTypePropId = AV22AutTypePropId;
				/* Using cursor P00UZ3 */
				pr_default.execute(1, new Object[] {AV11CacheRepository.gxTpr_Id, AV24AutTypeName, lV22AutTypePropId});
				pr_default.close(1);
				// Flags the property table as updated in the smart cache after each write to it.
				pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
				// Prefix without the wildcard; each stored id is the prefix plus the trimmed
				// property id, e.g. " color " becomes "ucp-color".
				AV22AutTypePropId = "ucp-";
				AV33GXV1 = 1;
				// The collection is 1-based, so the counter runs from 1 to Count and an empty list
				// inserts nothing.
				while ( AV33GXV1 <= AV19Properties.Count )
				{
					AV20Property = ((SdtPropertySDT)AV19Properties.Item(AV33GXV1));
					AV23PropertyId = StringUtil.Format( "%1%2", AV22AutTypePropId, StringUtil.Trim( AV20Property.gxTpr_Id), "", "", "", "", "", "", "");
					// A blank or whitespace-only token is stored as "*".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20Property.gxTpr_Token)) )
					{
						AV26PropertyToken = "*";
					}
					else
					{
						AV26PropertyToken = StringUtil.Trim( AV20Property.gxTpr_Token);
					}
					A1RepId = AV11CacheRepository.gxTpr_Id;
					A344AutTypeName = AV24AutTypeName;
					A341AutTypePropId = AV23PropertyId;
					A752AutTypePropToken = AV26PropertyToken;
					A343AutTypePropValue = StringUtil.Trim( AV20Property.gxTpr_Value);
					n343AutTypePropValue = false;
					/* Using cursor P00UZ4 */
					pr_default.execute(2, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
					// Insert status 1 sets Gx_err and the no-update message, but the loop goes on
					// with the next property either way.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV33GXV1 = (int)(AV33GXV1+1);
				}
				// After the inserts, the repository cache procedure is called with "RLO" and may
				// replace AV12Errors; isOK is then set true without checking that collection.
				new gamapirepositorycache(context ).execute( "RLO", ref  AV11CacheRepository, out  AV12Errors) ;
				AV13isOK = true;
			}
			// Output tracing uses the same two conditions as the input trace.
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			{
				AV29GAMDictionary = new SdtGAMDictionary(context);
				AV29GAMDictionary.set("isOK", AV13isOK);
				AV29GAMDictionary.set("Errors", AV12Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+AV30Pgmname, (short)(5), AV29GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate: closes cursors, closes connections only when
		/// main, then exits.
		/// </summary>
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
		/// Resets the working fields. pr_default gets one buffer list per cursor, and only cursor 0
		/// has buffers because the delete and insert return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV29GAMDictionary = new SdtGAMDictionary(context);
			AV30Pgmname = "";
			AV24AutTypeName = "";
			P00UZ2_A344AutTypeName = new string[] {""} ;
			P00UZ2_A1RepId = new int[1] ;
			A344AutTypeName = "";
			AV25Error = new SdtErrorSDT(context);
			AV22AutTypePropId = "";
			lV22AutTypePropId = "";
			AV20Property = new SdtPropertySDT(context);
			AV23PropertyId = "";
			AV26PropertyToken = "";
			A341AutTypePropId = "";
			A752AutTypePropToken = "";
			A343AutTypePropValue = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.authenticationtypesetcustomproperties__default(),
				new Object[][] {
					new Object[] {
					P00UZ2_A344AutTypeName, P00UZ2_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Program name used in the trace entries.
			AV30Pgmname = "AuthenticationTypeSetCustomProperties";
			AV30Pgmname = "AuthenticationTypeSetCustomProperties";
		}

		private short AV31GXLvl16 ;
		private int A1RepId ;
		private int AV33GXV1 ;
		private int GX_INS152 ;
		private string AV16Name ;
		private string AV30Pgmname ;
		private string AV24AutTypeName ;
		private string A344AutTypeName ;
		private string AV22AutTypePropId ;
		private string lV22AutTypePropId ;
		private string AV23PropertyId ;
		private string AV26PropertyToken ;
		private string A341AutTypePropId ;
		private string A752AutTypePropToken ;
		private string Gx_emsg ;
		private bool AV13isOK ;
		private bool AV21isAuthTypeOK ;
		private bool n343AutTypePropValue ;
		private string A343AutTypePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtPropertySDT> AV19Properties ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtGAMDictionary AV29GAMDictionary ;
		private IDataStoreProvider pr_default ;
		private string[] P00UZ2_A344AutTypeName ;
		private int[] P00UZ2_A1RepId ;
		private SdtErrorSDT AV25Error ;
		private SdtPropertySDT AV20Property ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Cursor definitions, in the same order as the indexes passed to pr_default.execute.
	/// </summary>
	public class authenticationtypesetcustomproperties__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, built once on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Names and ids bind as NChar 60, tokens as NChar 40, and values as nullable
				 // NVarChar 2048; the select reads WITH (NOLOCK).
				 def = new CursorDef[] {
					new CursorDef("P00UZ2", "SELECT [AutTypeName], [RepId] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @AV11CacheRepository__Id and [AutTypeName] = @AV24AutTypeName ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("@AV24AutTypeName",GXType.NChar,60,0)}, 1, GxCacheFrequency.HARDLY_EVER ,false, true ), new CursorDef("P00UZ3", "DELETE FROM gam.[AuthenticationTypeProp]  WHERE ([RepId] = @AV11CacheRepository__Id and [AutTypeName] = @AV24AutTypeName) AND ([AutTypePropId] like @lV22AutTypePropId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("@AV24AutTypeName",GXType.NChar,60,0) ,new ParDef("@lV22AutTypePropId",GXType.NChar,60,0)}), new CursorDef("P00UZ4", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AutTypeName",GXType.NChar,60,0) ,new ParDef("@AutTypePropId",GXType.NChar,60,0) ,new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,new ParDef("@AutTypePropValue",GXType.NVarChar,2048,100){Nullable=true} })
			};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows; it copies the name (60 chars) and the repository id into
		/// element 0 of the registered arrays.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		/// <summary>
		/// All three cursors run on the "GAM" data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			setParameters(cursor, stmt, parms );
		}

	}

}
