/*
 * Checks whether any two active users in a repository's namespace share an email address under the
 * same authentication type, and reports the answer through isOK. Callers enter through execute or
 * executeUdp, which reset the result, run initialize to bind the cursor buffers and then run
 * ExecutePrivate; executeSubmit hands the same inputs to SubmitImpl instead. ExecutePrivate walks
 * the rows of the helper class's single cursor, which fills shared one-element arrays on each
 * read, and compares each row with the last distinct email it kept. cleanup closes cursors, and it
 * closes connections only for an instance that built its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamcheckuniqueemail : GXProcedure
	{
		/// <summary>
		/// Builds a private context and loads its data stores; setting IsMain to true makes cleanup
		/// close that context's connections.
		/// </summary>
		public gamcheckuniqueemail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public gamcheckuniqueemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}


		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out bool aP1_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV11isOK;
		}

		/// <summary>
		/// Runs execute and returns isOK directly; the out argument is written to the aP1_isOK
		/// field.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, out aP1_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out bool aP1_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV11isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV11isOK;
		}

		protected override void ExecutePrivate( )
		{
			// Starts as true and turns false only on a duplicate, so a namespace with no active
			// users reports true.
			AV11isOK = true;
			AV12UserEMail = "";
			AV13CountEmails = 0;
			/* Using cursor P00932 */
			pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Namespace});
			// Status 101 marks the end of the cursor's rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A39UserIsDlt = P00932_A39UserIsDlt[0];
				A437UserNameSpace = P00932_A437UserNameSpace[0];
				A41UserEMail = P00932_A41UserEMail[0];
				A358UserAutTypeName = P00932_A358UserAutTypeName[0];
				A286UserGUID = P00932_A286UserGUID[0];
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( A41UserEMail)), StringUtil.Trim( StringUtil.Lower( AV12UserEMail))) != 0 )
				{
					if ( AV13CountEmails > 1 )
					{
						AV11isOK = false;
						if (true) break;
					}
					AV14UserAutTypeName = A358UserAutTypeName;
					AV12UserEMail = A41UserEMail;
					AV13CountEmails = 1;
				}
				else
				{
					// A repeat of the reference email counts only when its auth type also matches.
					// For example, rows (local, a@x) then (local, A@x) raise the count to 2 and
					// end the scan with isOK false, while the same address under another auth type
					// leaves the count unchanged.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV14UserAutTypeName)), StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName))) == 0 )
					{
						AV13CountEmails = (short)(AV13CountEmails+1);
						if ( AV13CountEmails > 1 )
						{
							AV11isOK = false;
							if (true) break;
						}
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			AV12UserEMail = "";
			// These are one-element arrays that the cursor's getResults overwrites on each read;
			// the loop copies element 0 into the A fields.
			P00932_A39UserIsDlt = new bool[] {false} ;
			P00932_A437UserNameSpace = new string[] {""} ;
			P00932_A41UserEMail = new string[] {""} ;
			P00932_A358UserAutTypeName = new string[] {""} ;
			P00932_A286UserGUID = new string[] {""} ;
			A437UserNameSpace = "";
			A41UserEMail = "";
			A358UserAutTypeName = "";
			A286UserGUID = "";
			AV14UserAutTypeName = "";
			// The buffer order here must match the column order in getResults and in the SELECT.
			pr_default = new DataStoreProvider(context, new gamcheckuniqueemail__default(),
				new Object[][] {
					new Object[] {
					P00932_A39UserIsDlt, P00932_A437UserNameSpace, P00932_A41UserEMail, P00932_A358UserAutTypeName, P00932_A286UserGUID
					}
				}
			);
		}

		private short AV13CountEmails ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A286UserGUID ;
		private string AV14UserAutTypeName ;
		private bool AV11isOK ;
		private bool A39UserIsDlt ;
		private string AV12UserEMail ;
		private string A41UserEMail ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private IDataStoreProvider pr_default ;
		private bool[] P00932_A39UserIsDlt ;
		private string[] P00932_A437UserNameSpace ;
		private string[] P00932_A41UserEMail ;
		private string[] P00932_A358UserAutTypeName ;
		private string[] P00932_A286UserGUID ;
		private bool aP1_isOK ;
	}

	public class gamcheckuniqueemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def ;

		private void cursorDefinitions( )
		{
			// The cursor definition is static and is built once, on the first getCursors call,
			// then shared by all instances.
			if ( def == null )
			 {
				 // Only non-deleted users of the given namespace are read, sorted by auth type and
				 // then email, so identical emails of one auth type arrive next to each other.
				 def = new CursorDef[] {
					 new CursorDef("P00932", "SELECT UserIsDlt, UserNameSpace, UserEMail, UserAutTypeName, UserGUID FROM \"User\" WHERE (UserNameSpace = :AV8CacheRepository__Namespace) AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserEMail, UserIsDlt ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8CacheRepository__Namespace",GXType.Char,60,0){ChkEmpty=true}} , 100, GxCacheFrequency.OFF ,false,false )
			 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
