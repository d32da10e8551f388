/*
 * Stores or clears the subject and body text of the one-time-password email for one authentication
 * type and language, in the AuthenticationTypeProp table of the current repository.
 * authenticationtypesetemailtext takes the inputs through execute, executeUdp or executeSubmit and
 * loads the repository through gamgetrepositoryconnection. It checks that subject and body are
 * both given or both blank, then deletes, updates or inserts rows keyed by repository id, type
 * name, property id and language token. Validation and lookup problems come back as ErrorSDT
 * entries. authenticationtypesetemailtext__default holds the SQL for ten cursors, whose indices
 * must match the pr_default calls and the result buffers built in initialize.
 */
using System;
using System.Data;
using GeneXus.Data;
using System.Transactions;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Security;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure whose fields carry the inputs, cursor buffers and error list between execute,
	/// ExecutePrivate and cleanup, so one instance should run only one call at a time.
	/// </summary>
	public class authenticationtypesetemailtext : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections it opened.
		/// </summary>
		public authenticationtypesetemailtext( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Entry used from other procedures: it reuses the caller's context, and IsMain = false
		/// leaves the caller's connections open in cleanup.
		/// </summary>
		public authenticationtypesetemailtext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry: copies the inputs into fields, runs the work and hands back the error
		/// list, which is empty when the text was stored or cleared.
		/// </summary>
		public void execute( string aP0_EmailType ,
							 string aP1_Language ,
							 string aP2_AuthTypeName ,
							 string aP3_EmailSubject ,
							 string aP4_EmailBody ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV12EmailType = aP0_EmailType;
			this.AV15Language = aP1_Language;
			this.AV19AuthTypeName = aP2_AuthTypeName;
			this.AV11EmailSubject = aP3_EmailSubject;
			this.AV10EmailBody = aP4_EmailBody;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces AV14Errors with a new empty collection, so the one built on the
			// line above is not the one returned. It also rebuilds pr_default with its result
			// buffers, so it must run before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP5_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_EmailType ,
														 string aP1_Language ,
														 string aP2_AuthTypeName ,
														 string aP3_EmailSubject ,
														 string aP4_EmailBody )
		{
			// The out target is the aP5_Errors field, and the value returned is AV14Errors, which
			// execute has already copied there.
			execute(aP0_EmailType, aP1_Language, aP2_AuthTypeName, aP3_EmailSubject, aP4_EmailBody, out aP5_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Stores the inputs and hands the run to SubmitImpl from the base class. AV14Errors is
		/// read right after that returns, and initialize is not called here.
		/// </summary>
		public void executeSubmit( string aP0_EmailType ,
								   string aP1_Language ,
								   string aP2_AuthTypeName ,
								   string aP3_EmailSubject ,
								   string aP4_EmailBody ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV12EmailType = aP0_EmailType;
			this.AV15Language = aP1_Language;
			this.AV19AuthTypeName = aP2_AuthTypeName;
			this.AV11EmailSubject = aP3_EmailSubject;
			this.AV10EmailBody = aP4_EmailBody;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP5_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Loads the cached repository, whose Id keys every row below and whose Enabletracing
			// flag drives the trace lines. Any error here stops the procedure before validation or
			// data access, and that error is returned.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Each trace block repeats the Enabletracing check and writes one status message. The
			// inputs, including the full subject and body, are echoed as given.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"AuthenticationTypeSetEmailText ====== START " +"---");
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV12EmailType);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV15Language);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Parm3:"+AV19AuthTypeName);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Parm4:"+AV11EmailSubject);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Parm5:"+AV10EmailBody);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV9CacheRepository.ToJSonString(false, true));
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				new gamgetstacktrace(context ).execute();
			}
			// Blank means empty after RTrim. The outer test skips the case where both are blank,
			// which is the valid clear request, so the inner test fires only when exactly one is
			// blank. Example: subject "Code" with body "  " gives error 473. Both "  " gives no
			// error and leads to the delete path.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
				{
					GXt_SdtApplicationSDT1 = AV16Application;
					new getcurrentapplication(context ).execute( AV9CacheRepository, out  GXt_SdtApplicationSDT1) ;
					AV16Application = GXt_SdtApplicationSDT1;
					// Looks for the language whose Culture equals AV15Language, using a
					// case-sensitive StrCmp, among the current application's languages; its
					// description is used only to fill the message. With no match,
					// AV18LngDescription keeps the empty string set in initialize.
					AV20GXV1 = 1;
					while ( AV20GXV1 <= AV16Application.gxTpr_Languages.Count )
					{
						AV17Lng = ((SdtApplicationLanguageSDT)AV16Application.gxTpr_Languages.Item(AV20GXV1));
						if ( StringUtil.StrCmp(AV17Lng.gxTpr_Culture, AV15Language) == 0 )
						{
							AV18LngDescription = AV17Lng.gxTpr_Description;
							break;
						}
						AV20GXV1 = (int)(AV20GXV1+1);
					}
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 473;
					// The text for code 473 comes from gxdomaingamerrormessages and is used as a
					// format pattern, with the trimmed language description as its first argument.
					AV13Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code), StringUtil.Trim( AV18LngDescription), "", "", "", "", "", "", "", "");
					AV14Errors.Add(AV13Error, 0);
				}
			}
			// Nothing is written unless validation passed, so a request with only one half given
			// never deletes or overwrites the stored pair.
			if ( AV14Errors.Count == 0 )
			{
				// Only the email type "OTP" is handled, matched exactly and case-sensitively; any
				// other type gets error 472 and no change.
				if ( StringUtil.StrCmp(AV12EmailType, "OTP") == 0 )
				{
					// Both blank: remove any stored subject and body for this repository, type and
					// language, each in its own pass over its own cursors.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailSubject)) && String.IsNullOrEmpty(StringUtil.RTrim( AV10EmailBody)) )
					{
						/* Using cursor P00SU2 */
						pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV19AuthTypeName, AV15Language});
						// Status 101 marks the end of the rows. Cursor 0 selects both the subject
						// and body rows with FOR UPDATE, but only the row whose id matches the
						// message for the subject key is deleted, through cursor 1; the body row
						// is left for the next pass.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A752AutTypePropToken = P00SU2_A752AutTypePropToken[0];
							A341AutTypePropId = P00SU2_A341AutTypePropId[0];
							A344AutTypeName = P00SU2_A344AutTypeName[0];
							A1RepId = P00SU2_A1RepId[0];
							if ( StringUtil.StrCmp(A341AutTypePropId, context.GetMessage( "Email.SubjectForOneTimePassword", "")) == 0 )
							{
								/* Using cursor P00SU3 */
								pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
								pr_default.close(1);
								// Marks AuthenticationTypeProp as changed in the smart cache after
								// each write, so earlier cached reads of the table are not reused.
								pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							}
							pr_default.readNext(0);
						}
						pr_default.close(0);
						/* Using cursor P00SU4 */
						pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV19AuthTypeName, AV15Language});
						// Same as the subject pass, but it deletes only the row whose id matches
						// the message for the body key, through cursor 3.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A752AutTypePropToken = P00SU4_A752AutTypePropToken[0];
							A341AutTypePropId = P00SU4_A341AutTypePropId[0];
							A344AutTypeName = P00SU4_A344AutTypeName[0];
							A1RepId = P00SU4_A1RepId[0];
							if ( StringUtil.StrCmp(A341AutTypePropId, context.GetMessage( "Email.BodyForOneTimePassword", "")) == 0 )
							{
								/* Using cursor P00SU5 */
								pr_default.execute(3, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
								pr_default.close(3);
								pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							}
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					else
					{
						// Set to 1 when an existing subject row is found and updated; if it stays
						// 0, a new row is inserted after the loop.
						AV23GXLvl53 = 0;
						/* Using cursor P00SU6 */
						pr_default.execute(4, new Object[] {AV9CacheRepository.gxTpr_Id, AV19AuthTypeName, AV15Language});
						// Cursor 4 returns only the subject row for this repository, type and
						// language token, locked for update.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A752AutTypePropToken = P00SU6_A752AutTypePropToken[0];
							A341AutTypePropId = P00SU6_A341AutTypePropId[0];
							A344AutTypeName = P00SU6_A344AutTypeName[0];
							A1RepId = P00SU6_A1RepId[0];
							A343AutTypePropValue = P00SU6_A343AutTypePropValue[0];
							n343AutTypePropValue = P00SU6_n343AutTypePropValue[0];
							if ( StringUtil.StrCmp(A341AutTypePropId, context.GetMessage( "Email.SubjectForOneTimePassword", "")) == 0 )
							{
								AV23GXLvl53 = 1;
								// The stored value is trimmed at both ends, while the blank test
								// used RTrim only. n343AutTypePropValue = false makes
								// setParameters bind the value rather than NULL.
								A343AutTypePropValue = StringUtil.Trim( AV11EmailSubject);
								n343AutTypePropValue = false;
								/* Using cursor P00SU7 */
								pr_default.execute(5, new Object[] {n343AutTypePropValue, A343AutTypePropValue, A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
								pr_default.close(5);
								pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							}
							pr_default.readNext(4);
						}
						pr_default.close(4);
						if ( AV23GXLvl53 == 0 )
						{
							// Insert key: repository id, type name, the literal subject property
							// id and the trimmed language as token. Example: language " en " is
							// stored with token "en".
							A1RepId = AV9CacheRepository.gxTpr_Id;
							A344AutTypeName = AV19AuthTypeName;
							A341AutTypePropId = "Email.SubjectForOneTimePassword";
							A752AutTypePropToken = StringUtil.Trim( AV15Language);
							A343AutTypePropValue = StringUtil.Trim( AV11EmailSubject);
							n343AutTypePropValue = false;
							/* Using cursor P00SU8 */
							pr_default.execute(6, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							// Status 1 after the insert sets Gx_err to 1 and Gx_emsg to the
							// GXM_noupdate message. Neither is added to AV14Errors, so the caller
							// still gets an empty list.
							if ( (pr_default.getStatus(6) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// The body pass mirrors the subject pass: it updates the existing row
						// through cursor 8, or inserts a new one through cursor 9 when this flag
						// stays 0.
						AV24GXLvl69 = 0;
						/* Using cursor P00SU9 */
						pr_default.execute(7, new Object[] {AV9CacheRepository.gxTpr_Id, AV19AuthTypeName, AV15Language});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A752AutTypePropToken = P00SU9_A752AutTypePropToken[0];
							A341AutTypePropId = P00SU9_A341AutTypePropId[0];
							A344AutTypeName = P00SU9_A344AutTypeName[0];
							A1RepId = P00SU9_A1RepId[0];
							A343AutTypePropValue = P00SU9_A343AutTypePropValue[0];
							n343AutTypePropValue = P00SU9_n343AutTypePropValue[0];
							if ( StringUtil.StrCmp(A341AutTypePropId, context.GetMessage( "Email.BodyForOneTimePassword", "")) == 0 )
							{
								AV24GXLvl69 = 1;
								A343AutTypePropValue = StringUtil.Trim( AV10EmailBody);
								n343AutTypePropValue = false;
								/* Using cursor P00SU10 */
								pr_default.execute(8, new Object[] {n343AutTypePropValue, A343AutTypePropValue, A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken});
								pr_default.close(8);
								pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							}
							pr_default.readNext(7);
						}
						pr_default.close(7);
						if ( AV24GXLvl69 == 0 )
						{
							A1RepId = AV9CacheRepository.gxTpr_Id;
							A344AutTypeName = AV19AuthTypeName;
							A341AutTypePropId = "Email.BodyForOneTimePassword";
							A752AutTypePropToken = StringUtil.Trim( AV15Language);
							A343AutTypePropValue = StringUtil.Trim( AV10EmailBody);
							n343AutTypePropValue = false;
							/* Using cursor P00SU11 */
							pr_default.execute(9, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
							if ( (pr_default.getStatus(9) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
				}
				else
				{
					// Error 472 uses the message text for its code without format arguments.
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 472;
					AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
					AV14Errors.Add(AV13Error, 0);
				}
			}
			// The closing trace lists the returned errors as JSON.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV14Errors.ToJSonString(false));
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==++-"+"AuthenticationTypeSetEmailText ====== END " +"!!!");
			}
			// Every path that gets past the repository load ends here; the early return above also
			// calls cleanup.
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this instance owns the context, then
		/// ends through ExitApp.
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

		public override void initialize( )
		{
			// Resets all working state for a new run. The SDT fields start as empty objects, and
			// AV18LngDescription starts as "" so an unmatched language formats as an empty string.
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV17Lng = new SdtApplicationLanguageSDT(context);
			AV18LngDescription = "";
			AV13Error = new SdtErrorSDT(context);
			// One-element arrays serve as row buffers: getResults writes the current row into
			// element 0, and ExecutePrivate copies it into the A fields after each fetch.
			P00SU2_A752AutTypePropToken = new string[] {""} ;
			P00SU2_A341AutTypePropId = new string[] {""} ;
			P00SU2_A344AutTypeName = new string[] {""} ;
			P00SU2_A1RepId = new int[1] ;
			A752AutTypePropToken = "";
			A341AutTypePropId = "";
			A344AutTypeName = "";
			P00SU4_A752AutTypePropToken = new string[] {""} ;
			P00SU4_A341AutTypePropId = new string[] {""} ;
			P00SU4_A344AutTypeName = new string[] {""} ;
			P00SU4_A1RepId = new int[1] ;
			P00SU6_A752AutTypePropToken = new string[] {""} ;
			P00SU6_A341AutTypePropId = new string[] {""} ;
			P00SU6_A344AutTypeName = new string[] {""} ;
			P00SU6_A1RepId = new int[1] ;
			P00SU6_A343AutTypePropValue = new string[] {""} ;
			P00SU6_n343AutTypePropValue = new bool[] {false} ;
			A343AutTypePropValue = "";
			Gx_emsg = "";
			P00SU9_A752AutTypePropToken = new string[] {""} ;
			P00SU9_A341AutTypePropId = new string[] {""} ;
			P00SU9_A344AutTypeName = new string[] {""} ;
			P00SU9_A1RepId = new int[1] ;
			P00SU9_A343AutTypePropValue = new string[] {""} ;
			P00SU9_n343AutTypePropValue = new bool[] {false} ;
			// The outer array has one entry per cursor, in the same order as getCursors. The
			// selects at 0, 2, 4 and 7 get their buffers; the delete, update and insert cursors
			// get empty arrays because they return no rows.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.authenticationtypesetemailtext__default(),
				new Object[][] {
					new Object[] {
					P00SU2_A752AutTypePropToken, P00SU2_A341AutTypePropId, P00SU2_A344AutTypeName, P00SU2_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00SU4_A752AutTypePropToken, P00SU4_A341AutTypePropId, P00SU4_A344AutTypeName, P00SU4_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00SU6_A752AutTypePropToken, P00SU6_A341AutTypePropId, P00SU6_A344AutTypeName, P00SU6_A1RepId, P00SU6_A343AutTypePropValue, P00SU6_n343AutTypePropValue
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00SU9_A752AutTypePropToken, P00SU9_A341AutTypePropId, P00SU9_A344AutTypeName, P00SU9_A1RepId, P00SU9_A343AutTypePropValue, P00SU9_n343AutTypePropValue
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int GX_INS152 ;
		/// <summary>
		/// Found flags for the subject and body upserts; 0 means no row matched.
		/// </summary>
		private short AV23GXLvl53 ;
		private short AV24GXLvl69 ;
		/// <summary>
		/// 1-based index for the language loop, which stops at Count.
		/// </summary>
		private int AV20GXV1 ;
		private int A1RepId ;
		private string AV12EmailType ;
		private string AV15Language ;
		private string AV19AuthTypeName ;
		private string AV11EmailSubject ;
		private string AV18LngDescription ;
		private string A752AutTypePropToken ;
		private string A341AutTypePropId ;
		private string A344AutTypeName ;
		private string Gx_emsg ;
		/// <summary>
		/// Null indicator for A343AutTypePropValue; true means the value column is NULL.
		/// </summary>
		private bool n343AutTypePropValue ;
		private string AV10EmailBody ;
		private string A343AutTypePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtApplicationSDT AV16Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtApplicationLanguageSDT AV17Lng ;
		private SdtErrorSDT AV13Error ;
		/// <summary>
		/// Runs the cursors of authenticationtypesetemailtext__default. The index passed to
		/// execute, readNext, getStatus and close selects the cursor.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00SU2_A752AutTypePropToken ;
		private string[] P00SU2_A341AutTypePropId ;
		private string[] P00SU2_A344AutTypeName ;
		private int[] P00SU2_A1RepId ;
		private string[] P00SU4_A752AutTypePropToken ;
		private string[] P00SU4_A341AutTypePropId ;
		private string[] P00SU4_A344AutTypeName ;
		private int[] P00SU4_A1RepId ;
		private string[] P00SU6_A752AutTypePropToken ;
		private string[] P00SU6_A341AutTypePropId ;
		private string[] P00SU6_A344AutTypeName ;
		private int[] P00SU6_A1RepId ;
		private string[] P00SU6_A343AutTypePropValue ;
		private bool[] P00SU6_n343AutTypePropValue ;
		private string[] P00SU9_A752AutTypePropToken ;
		private string[] P00SU9_A341AutTypePropId ;
		private string[] P00SU9_A344AutTypeName ;
		private int[] P00SU9_A1RepId ;
		private string[] P00SU9_A343AutTypePropValue ;
		private bool[] P00SU9_n343AutTypePropValue ;
		/// <summary>
		/// Out target that executeUdp passes to execute.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
	}

	/// <summary>
	/// Data helper that supplies the SQL text, parameter binding and result reading for the
	/// procedure's cursors 0 to 9.
	/// </summary>
	public class authenticationtypesetemailtext__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in this array is the cursor index: ForEachCursor for the four SELECTs, and
		/// UpdateCursor for the DELETE, UPDATE and INSERT statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			};
		}

		private CursorDef[] def ;
		private bool IsFirst = true ;

		/// <summary>
		/// Builds the definitions once per helper instance. IsFirst is checked again inside the
		/// lock so that two threads cannot both build them.
		/// </summary>
		protected void cursorDefinitions( )
		{
			if ( IsFirst )
			{
				lock(this)
				{
					if ( IsFirst )
					{
						IsFirst = false;
						def = new CursorDef[] {
							new CursorDef("P00SU2", "SELECT AutTypePropToken, AutTypePropId, AutTypeName, RepId FROM AuthenticationTypeProp WHERE RepId = ? and AutTypeName = ( ?) and AutTypePropToken = ( ?) and AutTypePropId in ('Email.SubjectForOneTimePassword', 'Email.BodyForOneTimePassword') ORDER BY AutTypePropId ,AutTypePropToken  FOR UPDATE OF AuthenticationTypeProp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, 0 ,false )
							,new CursorDef("P00SU3", "DELETE FROM AuthenticationTypeProp  WHERE RepId = ? AND AutTypeName = ? and AutTypePropId = ( ?) AND AutTypePropToken = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
							,new CursorDef("P00SU4", "SELECT AutTypePropToken, AutTypePropId, AutTypeName, RepId FROM AuthenticationTypeProp WHERE RepId = ? and AutTypeName = ( ?) and AutTypePropToken = ( ?) and AutTypePropId in ('Email.SubjectForOneTimePassword', 'Email.BodyForOneTimePassword') ORDER BY AutTypePropId ,AutTypePropToken  FOR UPDATE OF AuthenticationTypeProp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, 0 ,false )
							,new CursorDef("P00SU5", "DELETE FROM AuthenticationTypeProp  WHERE RepId = ? AND AutTypeName = ? and AutTypePropId = ( ?) AND AutTypePropToken = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
							,new CursorDef("P00SU6", "SELECT AutTypePropToken, AutTypePropId, AutTypeName, RepId, AutTypePropValue AS AutTypePropValue FROM AuthenticationTypeProp WHERE RepId = ? and AutTypeName = ( ?) and AutTypePropToken = ( ?) and AutTypePropId = 'Email.SubjectForOneTimePassword' ORDER BY AutTypePropId ,AutTypePropToken  FOR UPDATE OF AuthenticationTypeProp ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, 0 ,false )
							,new CursorDef("P00SU7", "UPDATE AuthenticationTypeProp  SET AutTypePropValue=?  WHERE RepId = ? AND AutTypeName = ? and AutTypePropId = ( ?) AND AutTypePropToken = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
							,new CursorDef("P00SU8", "INSERT INTO AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(?, ?, ( ?), ( ?), ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTNULLCHECK)
							,new CursorDef("P00SU9", "SELECT AutTypePropToken, AutTypePropId, AutTypeName, RepId, AutTypePropValue AS AutTypePropValue FROM AuthenticationTypeProp WHERE RepId = ? and AutTypeName = ( ?) and AutTypePropToken = ( ?) and AutTypePropId = 'Email.BodyForOneTimePassword' ORDER BY AutTypePropId ,AutTypePropToken  FOR UPDATE OF AuthenticationTypeProp ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, 0 ,false )
							,new CursorDef("P00SU10", "UPDATE AuthenticationTypeProp  SET AutTypePropValue=?  WHERE RepId = ? AND AutTypeName = ? and AutTypePropId = ( ?) AND AutTypePropToken = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
							,new CursorDef("P00SU11", "INSERT INTO AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(?, ?, ( ?), ( ?), ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTNULLCHECK)
						 };
					}
				}
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize. Column order follows
		/// each SELECT list.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0 and 2 read only the key columns, because the delete passes need no
				// value.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				// Cursors 4 and 7 also read the value. wasNull is read right after getVarchar(5),
				// so it reports whether that value column was NULL.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull();
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull();
					return;
			}
		}

		/// <summary>
		/// Binds parameters in the order of the ? marks. String sizes are 10 for the type name, 40
		/// for the property id, 6 for the token and 8000 for the value.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 6, false);
					return;
				case 1 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 40, false);
					stmt.setVarchar(4, (string)parms[3], 6, false);
					return;
				case 2 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 6, false);
					return;
				case 3 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 40, false);
					stmt.setVarchar(4, (string)parms[3], 6, false);
					return;
				case 4 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 6, false);
					return;
				// The UPDATE binds the value first because SET comes before WHERE. parms[0] is the
				// null flag and parms[1] the value, with the key in parms[2] to parms[5].
				case 5 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.setVarchar(1, (string)parms[1], 8000, true, false);
					}
					stmt.setInt(2, (int)parms[2]);
					stmt.setVarchar(3, (string)parms[3], 10, false);
					stmt.setVarchar(4, (string)parms[4], 40, false);
					stmt.setVarchar(5, (string)parms[5], 6, false);
					return;
				// The INSERT binds the four key columns first; then the null flag in parms[4]
				// chooses between NULL and parms[5] for the value.
				case 6 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 40, false);
					stmt.setVarchar(4, (string)parms[3], 6, false);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.setVarchar(5, (string)parms[5], 8000, true, false);
					}
					return;
				case 7 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 6, false);
					return;
				case 8 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.setVarchar(1, (string)parms[1], 8000, true, false);
					}
					stmt.setInt(2, (int)parms[2]);
					stmt.setVarchar(3, (string)parms[3], 10, false);
					stmt.setVarchar(4, (string)parms[4], 40, false);
					stmt.setVarchar(5, (string)parms[5], 6, false);
					return;
				case 9 :
					stmt.setInt(1, (int)parms[0]);
					stmt.setVarchar(2, (string)parms[1], 10, false);
					stmt.setVarchar(3, (string)parms[2], 40, false);
					stmt.setVarchar(4, (string)parms[3], 6, false);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.setVarchar(5, (string)parms[5], 8000, true, false);
					}
					return;
			}
		}
	}

}
