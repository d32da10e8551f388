/*
 * Looks up the subject and body text of a repository e-mail of a given type in a given language.
 * execute sets the outputs to empty, creates a new error list and calls initialize to build the
 * per-query buffers and the data store provider, then runs ExecuteImpl. ExecutePrivate first
 * resolves the cached repository through gamgetrepositoryconnection. It then picks a pair of
 * queries by e-mail type and reads the REPOSITORYPROP rows for that repository and language. The
 * nested helper class holds the eight SQL cursors and copies each fetched row into the buffers the
 * provider was built with.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class repositorygetemailtext : GXProcedure
	{
		public repositorygetemailtext( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Both the "GAM" and "Gam" data stores are fetched from the context. The cursors below
			// run against the store that getDataStoreName in the helper class names.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true ;
			
			context.SetDefaultTheme("Modern", false);
			
		}

		/// <summary>
		/// Used when another procedure calls this one: it reuses the caller's context and sets
		/// IsMain to false, so cleanup leaves that context's connections open.
		/// </summary>
		public repositorygetemailtext( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_EmailType ,
							 string aP1_Language ,
							 out string aP2_EmailSubject ,
							 out string aP3_EmailBody ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12EmailType = aP0_EmailType;
			this.AV15Language = aP1_Language;
			this.AV11EmailSubject = "" ;
			this.AV10EmailBody = "" ;
			// Each call starts with an empty subject and body. A type that finds no matching row
			// therefore returns empty strings, never values from an earlier call.
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP2_EmailSubject=this.AV11EmailSubject;
			aP3_EmailBody=this.AV10EmailBody;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Returns the error list directly, while subject and body still come back through out
		/// parameters. An empty list means the lookup ran, not that text was found, because a
		/// missing row raises no error.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_EmailType ,
														 string aP1_Language ,
														 out string aP2_EmailSubject ,
														 out string aP3_EmailBody )
		{
			execute(aP0_EmailType, aP1_Language, out aP2_EmailSubject, out aP3_EmailBody, out aP4_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Runs the same lookup through SubmitImpl instead of ExecuteImpl and copies the fields to
		/// the out parameters afterwards.
		/// </summary>
		public void executeSubmit( string aP0_EmailType ,
								   string aP1_Language ,
								   out string aP2_EmailSubject ,
								   out string aP3_EmailBody ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12EmailType = aP0_EmailType;
			this.AV15Language = aP1_Language;
			this.AV11EmailSubject = "" ;
			this.AV10EmailBody = "" ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_EmailSubject=this.AV11EmailSubject;
			aP3_EmailBody=this.AV10EmailBody;
			aP4_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
			// gamgetrepositoryconnection fills AV9CacheRepository. Its Id selects the rows and its
			// Enabletracing value drives the trace output. If that call reports any error, the
			// procedure ends here with an empty subject and body and writes no END trace line.
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// With tracing on, both inputs and the whole cached repository as JSON are written as
			// status messages before the lookup, followed by a stack trace.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryGetEmailText ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV12EmailType) ;
				context.StatusMessage( "GAMTrace-Parm2:" + AV15Language) ;
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV9CacheRepository.ToJSonString(false, true)) ;
				new gamgetstacktrace(context ).execute() ;
			}
			// Type names are compared against four supported values. Each branch runs its own pair
			// of cursors: the first fills the subject and the second fills the body.
			if ( StringUtil.StrCmp(AV12EmailType, "ActivateAccount") == 0 )
			{
				/* Using cursor P00S72 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Reads rows until the cursor reports status 101, which ends the result set. The
				// query returns every property of the repository whose token equals the trimmed
				// language, so the loop filters by property id in code.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the fetched row out of the one-slot buffer arrays that getResults
					// fills. Of these fields, only A226RepPropId and A227RepPropVal are used
					// afterwards.
					A700RepPropToken = P00S72_A700RepPropToken[0] ;
					A226RepPropId = P00S72_A226RepPropId[0] ;
					A1RepId = P00S72_A1RepId[0] ;
					A227RepPropVal = P00S72_A227RepPropVal[0] ;
					n227RepPropVal = P00S72_n227RepPropVal[0] ;
					// The property id is compared with the text that context.GetMessage returns
					// for the key, not with the key itself. If several rows match, the last one
					// read sets the subject; if none match, the subject stays empty.
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserActivateAccount", "")) == 0 )
					{
						// Trim drops surrounding blanks from the stored value. The null flag
						// n227RepPropVal is not consulted before this assignment.
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(0);
				}
				// The cursor is closed before the next one opens. Cursors 0 and 1 run the same SQL
				// with the same parameters and differ only in which property id their loop
				// accepts.
				pr_default.close(0);

				/* Using cursor P00S73 */
				pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Same scan as the subject loop, now keeping the value of the row whose property
				// id matches the body key.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A700RepPropToken = P00S73_A700RepPropToken[0] ;
					A226RepPropId = P00S73_A226RepPropId[0] ;
					A1RepId = P00S73_A1RepId[0] ;
					A227RepPropVal = P00S73_A227RepPropVal[0] ;
					n227RepPropVal = P00S73_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserActivateAccount", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else if ( StringUtil.StrCmp(AV12EmailType, "ChangeEmail") == 0 )
			{
				/* Using cursor P00S74 */
				pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Cursors 2 and 3 serve ChangeEmail with the subject and body keys for a changed
				// e-mail address. The loop shape is the same as in the ActivateAccount branch.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A700RepPropToken = P00S74_A700RepPropToken[0] ;
					A226RepPropId = P00S74_A226RepPropId[0] ;
					A1RepId = P00S74_A1RepId[0] ;
					A227RepPropVal = P00S74_A227RepPropVal[0] ;
					n227RepPropVal = P00S74_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangeEmail", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);

				/* Using cursor P00S75 */
				pr_default.execute(3, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A700RepPropToken = P00S75_A700RepPropToken[0] ;
					A226RepPropId = P00S75_A226RepPropId[0] ;
					A1RepId = P00S75_A1RepId[0] ;
					A227RepPropVal = P00S75_A227RepPropVal[0] ;
					n227RepPropVal = P00S75_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangeEmail", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else if ( StringUtil.StrCmp(AV12EmailType, "ChangePassword") == 0 )
			{
				/* Using cursor P00S76 */
				pr_default.execute(4, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Cursors 4 and 5 serve ChangePassword, with subject and body keys for a changed
				// password.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A700RepPropToken = P00S76_A700RepPropToken[0] ;
					A226RepPropId = P00S76_A226RepPropId[0] ;
					A1RepId = P00S76_A1RepId[0] ;
					A227RepPropVal = P00S76_A227RepPropVal[0] ;
					n227RepPropVal = P00S76_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangePassword", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(4);
				}
				pr_default.close(4);

				/* Using cursor P00S77 */
				pr_default.execute(5, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A700RepPropToken = P00S77_A700RepPropToken[0] ;
					A226RepPropId = P00S77_A226RepPropId[0] ;
					A1RepId = P00S77_A1RepId[0] ;
					A227RepPropVal = P00S77_A227RepPropVal[0] ;
					n227RepPropVal = P00S77_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangePassword", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
			else if ( StringUtil.StrCmp(AV12EmailType, "RecoverPassword") == 0 )
			{
				/* Using cursor P00S78 */
				pr_default.execute(6, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Cursors 6 and 7 serve RecoverPassword. The cursor index, the def entry and the
				// buffer row all share one number, so execute(6) reads into the P00S78 arrays and
				// execute(7) into the P00S79 arrays.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A700RepPropToken = P00S78_A700RepPropToken[0] ;
					A226RepPropId = P00S78_A226RepPropId[0] ;
					A1RepId = P00S78_A1RepId[0] ;
					A227RepPropVal = P00S78_A227RepPropVal[0] ;
					n227RepPropVal = P00S78_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectToRecoverUserPassword", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(6);
				}
				pr_default.close(6);

				/* Using cursor P00S79 */
				pr_default.execute(7, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A700RepPropToken = P00S79_A700RepPropToken[0] ;
					A226RepPropId = P00S79_A226RepPropId[0] ;
					A1RepId = P00S79_A1RepId[0] ;
					A227RepPropVal = P00S79_A227RepPropVal[0] ;
					n227RepPropVal = P00S79_n227RepPropVal[0] ;
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyToRecoverUserPassword", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
			}
			else
			{
				// Any other type, including an empty string, adds one error with code 472 whose
				// message comes from the domain description lookup. Subject and body stay empty.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 472;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			// The END trace records the final subject, body and errors. It runs for both found and
			// unknown types, but not after the early return on a connection error.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EmailSubject:" + AV11EmailSubject);
				context.StatusMessage( "GAMTrace-&EmailBody:" + AV10EmailBody);
				context.StatusMessage( "GAMTrace-&Errors:" + AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryGetEmailText ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, then closes connections only when this instance created its own
		/// context, then calls ExitApp. ExecutePrivate calls it on each of its exit paths.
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
		/// Allocates one-element buffer arrays per cursor and passes them, grouped by cursor index,
		/// to the DataStoreProvider. getResults writes each row into slot 0 of these same arrays,
		/// which is why ExecutePrivate can read index 0 after every fetch.
		/// </summary>
		public override void initialize( )
		{
			AV11EmailSubject = "";
			AV10EmailBody = "";
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00S72_A700RepPropToken = new string[] {""} ;
			P00S72_A226RepPropId = new string[] {""} ;
			P00S72_A1RepId = new int[1] ;
			P00S72_A227RepPropVal = new string[] {""} ;
			P00S72_n227RepPropVal = new bool[] {false} ;
			A700RepPropToken = "";
			A226RepPropId = "";
			A227RepPropVal = "";
			P00S73_A700RepPropToken = new string[] {""} ;
			P00S73_A226RepPropId = new string[] {""} ;
			P00S73_A1RepId = new int[1] ;
			P00S73_A227RepPropVal = new string[] {""} ;
			P00S73_n227RepPropVal = new bool[] {false} ;
			P00S74_A700RepPropToken = new string[] {""} ;
			P00S74_A226RepPropId = new string[] {""} ;
			P00S74_A1RepId = new int[1] ;
			P00S74_A227RepPropVal = new string[] {""} ;
			P00S74_n227RepPropVal = new bool[] {false} ;
			P00S75_A700RepPropToken = new string[] {""} ;
			P00S75_A226RepPropId = new string[] {""} ;
			P00S75_A1RepId = new int[1] ;
			P00S75_A227RepPropVal = new string[] {""} ;
			P00S75_n227RepPropVal = new bool[] {false} ;
			P00S76_A700RepPropToken = new string[] {""} ;
			P00S76_A226RepPropId = new string[] {""} ;
			P00S76_A1RepId = new int[1] ;
			P00S76_A227RepPropVal = new string[] {""} ;
			P00S76_n227RepPropVal = new bool[] {false} ;
			P00S77_A700RepPropToken = new string[] {""} ;
			P00S77_A226RepPropId = new string[] {""} ;
			P00S77_A1RepId = new int[1] ;
			P00S77_A227RepPropVal = new string[] {""} ;
			P00S77_n227RepPropVal = new bool[] {false} ;
			P00S78_A700RepPropToken = new string[] {""} ;
			P00S78_A226RepPropId = new string[] {""} ;
			P00S78_A1RepId = new int[1] ;
			P00S78_A227RepPropVal = new string[] {""} ;
			P00S78_n227RepPropVal = new bool[] {false} ;
			P00S79_A700RepPropToken = new string[] {""} ;
			P00S79_A226RepPropId = new string[] {""} ;
			P00S79_A1RepId = new int[1] ;
			P00S79_A227RepPropVal = new string[] {""} ;
			P00S79_n227RepPropVal = new bool[] {false} ;
			AV13Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new repositorygetemailtext__default(),
				new Object[][] {
					new Object[] {
					P00S72_A700RepPropToken, P00S72_A226RepPropId, P00S72_A1RepId, P00S72_A227RepPropVal, P00S72_n227RepPropVal
					}
					, new Object[] {
					P00S73_A700RepPropToken, P00S73_A226RepPropId, P00S73_A1RepId, P00S73_A227RepPropVal, P00S73_n227RepPropVal
					}
					, new Object[] {
					P00S74_A700RepPropToken, P00S74_A226RepPropId, P00S74_A1RepId, P00S74_A227RepPropVal, P00S74_n227RepPropVal
					}
					, new Object[] {
					P00S75_A700RepPropToken, P00S75_A226RepPropId, P00S75_A1RepId, P00S75_A227RepPropVal, P00S75_n227RepPropVal
					}
					, new Object[] {
					P00S76_A700RepPropToken, P00S76_A226RepPropId, P00S76_A1RepId, P00S76_A227RepPropVal, P00S76_n227RepPropVal
					}
					, new Object[] {
					P00S77_A700RepPropToken, P00S77_A226RepPropId, P00S77_A1RepId, P00S77_A227RepPropVal, P00S77_n227RepPropVal
					}
					, new Object[] {
					P00S78_A700RepPropToken, P00S78_A226RepPropId, P00S78_A1RepId, P00S78_A227RepPropVal, P00S78_n227RepPropVal
					}
					, new Object[] {
					P00S79_A700RepPropToken, P00S79_A226RepPropId, P00S79_A1RepId, P00S79_A227RepPropVal, P00S79_n227RepPropVal
					}
				}
			);
		}

		/// <summary>
		/// A-prefixed fields hold the current row's columns; n227RepPropVal is the null flag for
		/// A227RepPropVal.
		/// </summary>
		private int A1RepId ;
		private string AV12EmailType ;
		private string AV15Language ;
		private string AV11EmailSubject ;
		private string A700RepPropToken ;
		private string A226RepPropId ;
		private bool n227RepPropVal ;
		private string AV10EmailBody ;
		private string A227RepPropVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers, five per cursor, in the column order of the SELECT: token, property id,
		/// repository id, value and the value's null flag.
		/// </summary>
		private string[] P00S72_A700RepPropToken ;
		private string[] P00S72_A226RepPropId ;
		private int[] P00S72_A1RepId ;
		private string[] P00S72_A227RepPropVal ;
		private bool[] P00S72_n227RepPropVal ;
		private string[] P00S73_A700RepPropToken ;
		private string[] P00S73_A226RepPropId ;
		private int[] P00S73_A1RepId ;
		private string[] P00S73_A227RepPropVal ;
		private bool[] P00S73_n227RepPropVal ;
		private string[] P00S74_A700RepPropToken ;
		private string[] P00S74_A226RepPropId ;
		private int[] P00S74_A1RepId ;
		private string[] P00S74_A227RepPropVal ;
		private bool[] P00S74_n227RepPropVal ;
		private string[] P00S75_A700RepPropToken ;
		private string[] P00S75_A226RepPropId ;
		private int[] P00S75_A1RepId ;
		private string[] P00S75_A227RepPropVal ;
		private bool[] P00S75_n227RepPropVal ;
		private string[] P00S76_A700RepPropToken ;
		private string[] P00S76_A226RepPropId ;
		private int[] P00S76_A1RepId ;
		private string[] P00S76_A227RepPropVal ;
		private bool[] P00S76_n227RepPropVal ;
		private string[] P00S77_A700RepPropToken ;
		private string[] P00S77_A226RepPropId ;
		private int[] P00S77_A1RepId ;
		private string[] P00S77_A227RepPropVal ;
		private bool[] P00S77_n227RepPropVal ;
		private string[] P00S78_A700RepPropToken ;
		private string[] P00S78_A226RepPropId ;
		private int[] P00S78_A1RepId ;
		private string[] P00S78_A227RepPropVal ;
		private bool[] P00S78_n227RepPropVal ;
		private string[] P00S79_A700RepPropToken ;
		private string[] P00S79_A226RepPropId ;
		private int[] P00S79_A1RepId ;
		private string[] P00S79_A227RepPropVal ;
		private bool[] P00S79_n227RepPropVal ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtErrorSDT AV13Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private string aP2_EmailSubject ;
		private string aP3_EmailBody ;
	}

	/// <summary>
	/// Supplies cursor definitions and row readers for repositorygetemailtext. Cursor i here
	/// matches execute(i) in the procedure and row i of the buffer table passed to the provider.
	/// </summary>
	public class repositorygetemailtext__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// def is static and built only when still null, so all instances share the same eight
			// definitions after the first call.
			cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00S72;
				 // Each cursor takes the repository id as a 9-digit Int32 and the language as a
				 // 15-character NChar. They are given in the order the ? markers appear in the
				 // SQL.
				 prmP00S72 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S73;
				 prmP00S73 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S74;
				 prmP00S74 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S75;
				 prmP00S75 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S76;
				 prmP00S76 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S77;
				 prmP00S77 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S78;
				 prmP00S78 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				Object[] prmP00S79;
				 prmP00S79 = new Object[] {
				new ParDef("?AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("?AV15Language",GXType.NChar,15,0)
				};
				// The eight statements are identical. Each one selects the properties of one
				// repository for one trimmed language token, ordered by REPID, with caching turned
				// off.
				def= new CursorDef[] {
					new CursorDef("P00S72", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S72,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S73", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S73,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S74", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S74,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S75", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S75,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S76", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S76,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S77", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S77,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S78", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S78,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S79", "SELECT \"REPPROPTOKEN\", \"REPPROPID\", \"REPID\", \"REPPROPVAL\" FROM \"REPOSITORYPROP\" WHERE (\"REPID\" = ?) AND (\"REPPROPTOKEN\" = TRIM(?)) ORDER BY \"REPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S79,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Every case reads the same layout: columns 1 and 2 as strings of length 40 and 60,
			// column 3 as an int, and column 4 as varchar with its null flag. Each value goes into
			// slot 0 of the matching buffer.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Names GAM as the data store the cursors run against, the same name the procedure uses
		/// for dsGAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
