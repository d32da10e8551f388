/*
 * Finds one option of an application menu by its GUID and returns it as filled by the menu-option
 * API. After loading the cached repository, it rejects a zero application id (code 39) or a zero
 * menu id (code 237); each check adds one error and stops the run. Cursor P00TP2 then reads the
 * option rows that match the repository, application, menu and GUID. A nonzero option id is passed
 * with the application and menu ids to applicationmenuoptionapi in "Display" mode; a zero id adds
 * error 229 instead. Messages for every code come from gxdomaingamerrormessages.getDescription,
 * and all paths end in cleanup.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class applicationmenugetmenuoptionbyguid : GXProcedure
	{
		/// <summary>
		/// Top-level entry with its own GxContext; IsMain true makes cleanup close the connections.
		/// </summary>
		public applicationmenugetmenuoptionbyguid( )
		{
			/* Constructor for Class */
			context = new GxContext( );
			LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Stores the caller's context as given, not a clone, and sets IsMain false so cleanup
		/// leaves the connections open.
		/// </summary>
		public applicationmenugetmenuoptionbyguid(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Only the menu's Id is read from aP0_ApplicationMenu; the output option and error
		/// collection start new and are replaced by the steps in ExecutePrivate.
		/// </summary>
		public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
							long aP1_ApplicationId ,
							string aP2_MenuOptionGUID ,
							out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
							out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV16MenuOptionGUID = aP2_MenuOptionGUID;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Returns the error collection instead of passing it out; its out slot goes to the private
		/// aP4_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
														long aP1_ApplicationId ,
														string aP2_MenuOptionGUID ,
														out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption )
		{
			execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_MenuOptionGUID, out aP3_ApplicationMenuOption, out aP4_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Fills the same fields as execute but hands off to SubmitImpl instead of calling
		/// initialize and ExecutePrivate, then copies the fields back.
		/// </summary>
		public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
								  long aP1_ApplicationId ,
								  string aP2_MenuOptionGUID ,
								  out SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
								  out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9ApplicationMenu = aP0_ApplicationMenu;
			this.AV8ApplicationId = aP1_ApplicationId;
			this.AV16MenuOptionGUID = aP2_MenuOptionGUID;
			this.AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_ApplicationMenuOption=this.AV10ApplicationMenuOption;
			aP4_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV14Errors) ;
			// A repository load error ends the run with those errors and an empty option.
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV15isOk = false;
			// The checks run in order, so a call with both ids zero reports only code 39.
			if ( 0 == AV8ApplicationId )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 39;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
				cleanup();
				return  ;
			}
			if ( 0 == AV9ApplicationMenu.gxTpr_Id )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 237;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
				cleanup();
				return  ;
			}
			/* Using cursor P00TP2 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV8ApplicationId, AV9ApplicationMenu.gxTpr_Id, AV16MenuOptionGUID});
			// Each pass copies the current row out of the buffer arrays that getResults fills and
			// keeps its option id, so if several rows match, the id of the last row read is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A615AppMnuOptGUID = P00TP2_A615AppMnuOptGUID[0];
				A604AppMnuId = P00TP2_A604AppMnuId[0];
				A131AppId = P00TP2_A131AppId[0];
				A1RepId = P00TP2_A1RepId[0];
				A614AppMnuOptId = P00TP2_A614AppMnuOptId[0];
				AV17MenuOptionId = A614AppMnuOptId;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A zero option id is treated as not found, and the else branch adds error 229.
			if ( 0 != AV17MenuOptionId )
			{
				AV10ApplicationMenuOption.gxTpr_Applicationid = AV8ApplicationId;
				AV10ApplicationMenuOption.gxTpr_Menuid = AV9ApplicationMenu.gxTpr_Id;
				AV10ApplicationMenuOption.gxTpr_Id = AV17MenuOptionId;
				// This call's error output replaces AV14Errors, which is empty at this point, so
				// the caller sees only errors from the Display call.
				new applicationmenuoptionapi(context ).execute(  "Display",  AV8ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV14Errors) ;
				if ( AV14Errors.Count == 0 )
				{
					AV15isOk = true;
				}
			}
			else
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 229;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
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
			AV10ApplicationMenuOption = new SdtApplicationMenuOptionSDT(context);
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			// One-element arrays act as the row buffer; their order here matches buf indexes 0 to
			// 4 written in getResults.
			P00TP2_A615AppMnuOptGUID = new string[] {""} ;
			P00TP2_A604AppMnuId = new long[1] ;
			P00TP2_A131AppId = new long[1] ;
			P00TP2_A1RepId = new int[1] ;
			P00TP2_A614AppMnuOptId = new long[1] ;
			A615AppMnuOptGUID = "";
			AV13Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new applicationmenugetmenuoptionbyguid__default(),
				new Object[][] {
					new Object[] {
					P00TP2_A615AppMnuOptGUID, P00TP2_A604AppMnuId, P00TP2_A131AppId, P00TP2_A1RepId, P00TP2_A614AppMnuOptId
					}
				}
			);
		}

		private bool AV15isOk ;
		private int A1RepId ;
		private long AV8ApplicationId ;
		private long A604AppMnuId ;
		private long A131AppId ;
		private long A614AppMnuOptId ;
		private long AV17MenuOptionId ;
		private string AV16MenuOptionGUID ;
		private string A615AppMnuOptGUID ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationMenuSDT AV9ApplicationMenu ;
		private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private string[] P00TP2_A615AppMnuOptGUID ;
		private long[] P00TP2_A604AppMnuId ;
		private long[] P00TP2_A131AppId ;
		private int[] P00TP2_A1RepId ;
		private long[] P00TP2_A614AppMnuOptId ;
		private SdtErrorSDT AV13Error ;
		private SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

	/// <summary>
	/// Defines the single read-only cursor P00TP2 and copies its result columns into the
	/// procedure's buffers.
	/// </summary>
	public class applicationmenugetmenuoptionbyguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00TP2;
				// Declares the four bound parameters in binding order: repository id as a 9-digit
				// Int32, application and menu ids as 12-digit numbers, and the GUID as a VarChar
				// of up to 40 characters.
				prmP00TP2 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV8ApplicationId",GXType.Number,12,0) ,
				new ParDef("AV9ApplicationMenu__Id",GXType.Number,12,0) ,
				new ParDef("AV16MenuOptionGUID",GXType.VarChar,40,0){ChkEmpty=true}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00TP2", "SELECT AppMnuOptGUID, AppMnuId, AppId, RepId, AppMnuOptId FROM AppMenuOption WHERE (RepId = :AV12CacheRepository__Id and AppId = :AV8ApplicationId and AppMnuId = :AV9ApplicationMenu__Id) AND (AppMnuOptGUID = :AV16MenuOptionGUID) ORDER BY RepId, AppId, AppMnuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TP2,100, GxCacheFrequency.OFF ,false,false )
			};
			 }
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void getResults( int cursor ,
			                   IFieldGetter rslt ,
			                   Object[] buf )
		{
			// Cursor 0 is the only cursor; SELECT column n goes to buf[n-1], with the GUID read as
			// a string of length 40.
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
			}
		}

		public void setParameters( int cursor ,
			                   IFieldSetter stmt ,
			                   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static CursorDef[] def;
	}

}
