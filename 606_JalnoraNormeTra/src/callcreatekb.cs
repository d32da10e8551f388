/*
 * Asks a KB server to create a knowledge base for a project and hands back the parsed reply and a
 * success flag. The constructors bind the context and data stores. initialize allocates the
 * working objects and the cursor provider, and must run before executePrivate, which uses them.
 * executePrivate reads the server's private address and access key by ID through cursor P00752,
 * builds the endpoint URL, posts a JSON body with the project name, GUID and template, and parses
 * the reply. An unknown server ID ends the run early, with no HTTP call and the flag still false.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra
{
	public class callcreatekb : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and loads its own context, so IsMain is true and cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public callcreatekb( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and connections, and IsMain false keeps
		/// cleanup from closing them.
		/// </summary>
		public callcreatekb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Registers three one-element buffers with the provider, so cursor 0 writes each fetched
		/// column into element 0, where executePrivate reads it.
		/// </summary>
		public override void initialize( )
		{
			AV15CreateKBResponse = new SdtCreateKBResponse(context);
			scmdbuf = "";
			P00752_A58KBServerID = new Guid[] {Guid.Empty} ;
			P00752_A59KBServerPrivateAddress = new string[] {""} ;
			P00752_A62KBServerAccessKey = new Guid[] {Guid.Empty} ;
			A58KBServerID = Guid.Empty;
			A59KBServerPrivateAddress = "";
			A62KBServerAccessKey = Guid.Empty;
			AV9uri = "";
			AV10key = Guid.Empty;
			AV12get = "";
			AV19CreateKbInfo = new SdtCreateKbInfo(context);
			AV11HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV14responseString = "";
			pr_default = new DataStoreProvider(context, new callcreatekb__default(),
				new Object[][] {
					new Object[] {
					P00752_A58KBServerID, P00752_A59KBServerPrivateAddress, P00752_A62KBServerAccessKey
					}
				}
			);
		}
		/// <summary>
		/// Copies the inputs into fields and resets the response and flag, then runs synchronously;
		/// the out values are read back from the fields once executePrivate returns.
		/// </summary>
		public void execute( Guid aP0_KBServerId ,
                           Guid aP1_ProjectId ,
                           string aP2_ProjectName ,
                           string aP3_Template ,
                           out SdtCreateKBResponse aP4_CreateKBResponse ,
                           out bool aP5_success )
		{
         this.AV8KBServerId = aP0_KBServerId;
         this.AV13ProjectId = aP1_ProjectId;
         this.AV17ProjectName = aP2_ProjectName;
         this.AV20Template = aP3_Template;
         this.AV15CreateKBResponse = new SdtCreateKBResponse(context) ;
         this.AV18success = false ;
         initialize();
         executePrivate();
         aP4_CreateKBResponse=this.AV15CreateKBResponse;
         aP5_success=this.AV18success;
		}

		/// <summary>
		/// Same as execute, but returns the success flag directly; the out flag lands in a private
		/// field.
		/// </summary>
		public bool executeUdp( Guid aP0_KBServerId ,
                                Guid aP1_ProjectId ,
                                string aP2_ProjectName ,
                                string aP3_Template ,
                                out SdtCreateKBResponse aP4_CreateKBResponse )
		{
         execute(aP0_KBServerId, aP1_ProjectId, aP2_ProjectName, aP3_Template, out aP4_CreateKBResponse, out aP5_success);
         return AV18success ;
		}

		/// <summary>
		/// Prepares a separate instance with copies of the inputs and a context configured from
		/// this one, initializes it, and gives it to Submit, which runs executePrivateCatch with
		/// that instance as state.
		/// </summary>
		public void executeSubmit( Guid aP0_KBServerId ,
                                 Guid aP1_ProjectId ,
                                 string aP2_ProjectName ,
                                 string aP3_Template ,
                                 out SdtCreateKBResponse aP4_CreateKBResponse ,
                                 out bool aP5_success )
		{
			callcreatekb objcallcreatekb;
			objcallcreatekb = new callcreatekb();
			objcallcreatekb.AV8KBServerId = aP0_KBServerId;
			objcallcreatekb.AV13ProjectId = aP1_ProjectId;
			objcallcreatekb.AV17ProjectName = aP2_ProjectName;
			objcallcreatekb.AV20Template = aP3_Template;
			objcallcreatekb.AV15CreateKBResponse = new SdtCreateKBResponse(context) ;
			objcallcreatekb.AV18success = false ;
			objcallcreatekb.context.SetSubmitInitialConfig(context);
			objcallcreatekb.initialize();
			Submit( executePrivateCatch,objcallcreatekb);
			aP4_CreateKBResponse=this.AV15CreateKBResponse;
			aP5_success=this.AV18success;
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log, then rethrows it so the
		/// failure still propagates.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((callcreatekb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Stays 0 unless the cursor yields a KBServer row for the given ID.
			AV21GXLvl2 = 0;
			/* Using cursor P00752 */
			pr_default.execute(0, new Object[] {AV8KBServerId});
			// Reads at most one row: the unconditional break leaves after the first match, and the
			// body never runs when the status is already 101 after execute.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A58KBServerID = P00752_A58KBServerID[0];
				A59KBServerPrivateAddress = P00752_A59KBServerPrivateAddress[0];
				A62KBServerAccessKey = P00752_A62KBServerAccessKey[0];
				AV21GXLvl2 = 1;
				AV9uri = A59KBServerPrivateAddress;
				AV10key = A62KBServerAccessKey;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No matching server, so return with success false and an empty response.
			if ( AV21GXLvl2 == 0 )
			{
				cleanup();
				return  ;
			}
			AV12get = StringUtil.Trim( AV9uri);
			if ( ! StringUtil.EndsWith( AV12get, "/"))
			{
				AV12get += "/";
			}
			AV12get += "gx/kb/create";
			// Name and description both take the trimmed project name, and the project GUID is
			// passed through its lowercase, trimmed string form.
			AV19CreateKbInfo.gxTpr_Name = StringUtil.Trim( AV17ProjectName) ;
			AV19CreateKbInfo.gxTpr_Description = StringUtil.Trim( AV17ProjectName) ;
			AV19CreateKbInfo.gxTpr_Guid = StringUtil.StrToGuid( StringUtil.Lower( StringUtil.Trim( AV13ProjectId.ToString()))) ;
			AV19CreateKbInfo.gxTpr_Template = AV20Template;
			// The server's access key is sent as its GUID string in the Authorization header, with
			// a JSON body and a timeout of 30.
			AV11HttpClient.AddHeader("Authorization", AV10key.ToString());
			AV11HttpClient.AddHeader("Content-Type", "application/json");
			AV11HttpClient.Timeout = 30;
			AV11HttpClient.AddString(AV19CreateKbInfo.ToJSonString(false, true));
			AV11HttpClient.Execute( context.GetMessage( "POST", ""), AV12get);
			AV14responseString = AV11HttpClient.ToString();
			// Success depends only on the client's ErrCode being 0; on any other code the body is
			// not parsed and the response stays empty.
			if ( AV11HttpClient.ErrCode != 0 )
			{
				AV18success = false;
			}
			else
			{
				AV15CreateKBResponse.FromJSonString(AV14responseString, null);
				AV18success = true;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance made its own context, then ends the procedure
		/// through ExitApp.
		/// </summary>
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

		private short AV21GXLvl2 ;
		private string AV20Template ;
		private string scmdbuf ;
		private string AV9uri ;
		private string AV12get ;
		private string AV14responseString ;
		private bool AV18success ;
		private string AV17ProjectName ;
		private string A59KBServerPrivateAddress ;
		private Guid AV8KBServerId ;
		private Guid AV13ProjectId ;
		private Guid A58KBServerID ;
		private Guid A62KBServerAccessKey ;
		private Guid AV10key ;
		private IGxDataStore dsGXSVer2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private Guid[] P00752_A58KBServerID ;
		private string[] P00752_A59KBServerPrivateAddress ;
		private Guid[] P00752_A62KBServerAccessKey ;
		private SdtCreateKBResponse aP4_CreateKBResponse ;
		private bool aP5_success ;
		private GeneXus.Http.Client.GxHttpClient AV11HttpClient ;
		private SdtCreateKBResponse AV15CreateKBResponse ;
		private SdtCreateKbInfo AV19CreateKbInfo ;
	}

	/// <summary>
	/// Supplies the one cursor callcreatekb uses: a read of a KBServer row by its ID.
	/// </summary>
	public class callcreatekb__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, built on first use and then shared by every instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00752", "SELECT [KBServerID], [KBServerPrivateAddress], [KBServerAccessKey] FROM [KBServer] WITH (NOLOCK) WHERE [KBServerID] = @AV8KBServerId ORDER BY [KBServerID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8KBServerId",GXType.UniqueIdentifier,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies columns 1 to 3 of the current row into element 0 of the matching buffers, in the
		/// order they were registered in initialize.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((Guid[]) buf[2])[0] = rslt.getGuid(3) ;
					return;
			}
		}

		public callcreatekb__default( ) : base()
		{
		}
	}

}
