/*
 * Looks up one value of a multi-valued user attribute in the GAM tables and returns it along with
 * a list of errors. executePrivate first obtains the repository through gamgetrepositoryconnection
 * and stops on any error from it. With a non-blank user GUID it reads the user's attribute row
 * through cursor 0; when that attribute is multi-valued, cursor 1 fetches the value with the
 * requested value id. Each failed step adds one error and leaves the value empty: code 8 for a
 * blank GUID, 137 for a missing attribute, 304 for an attribute that is not multi-valued, and 303
 * for a missing value. usergetmultivaluedattribute__default holds both read cursors and their
 * bindings.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.XML;
using Jalnora.Security.API;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class usergetmultivaluedattribute : GXProcedure
	{
		public usergetmultivaluedattribute( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// With its own context the procedure is main and closes that context's connections in
			// cleanup; built with a caller's context, it leaves them open.
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public usergetmultivaluedattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
				 string aP1_AttributeId ,
				 string aP2_ValueId ,
				 out string aP3_Value ,
				 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13User = aP0_User;
			this.AV8AttributeId = aP1_AttributeId;
			this.AV15ValueId = aP2_ValueId;
			// Value starts empty and only a found multi-value row replaces it, so every error path
			// returns an empty string.
			this.AV14Value = "" ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Value=this.AV14Value;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
								string aP1_AttributeId ,
								string aP2_ValueId ,
								out string aP3_Value )
		{
			// Returns the error collection and hands the value back through the out parameter.
			execute(aP0_User, aP1_AttributeId, aP2_ValueId, out aP3_Value, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
					   string aP1_AttributeId ,
					   string aP2_ValueId ,
					   out string aP3_Value ,
					   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			usergetmultivaluedattribute objusergetmultivaluedattribute;
			objusergetmultivaluedattribute = new usergetmultivaluedattribute();
			objusergetmultivaluedattribute.AV13User = aP0_User;
			objusergetmultivaluedattribute.AV8AttributeId = aP1_AttributeId;
			objusergetmultivaluedattribute.AV15ValueId = aP2_ValueId;
			objusergetmultivaluedattribute.AV14Value = "" ;
			objusergetmultivaluedattribute.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergetmultivaluedattribute.context.SetSubmitInitialConfig(context);
			objusergetmultivaluedattribute.initialize();
			// The queued copy runs on a pool thread with the caller's culture; executePrivateCatch
			// passes any exception to GXUtil.SaveToEventLog and rethrows it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusergetmultivaluedattribute);
			aP3_Value=this.AV14Value;
			aP4_Errors=this.AV12Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usergetmultivaluedattribute)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			// Errors from the connection lookup leave the value empty and skip all user checks.
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// RTrim makes a GUID of only spaces count as blank, which takes the else branch and
			// yields error 8.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) ) )
			{
				// AV18GXLvl8 becomes 1 once the attribute row is found; AV19GXLvl12 below does the
				// same for the value row.
				AV18GXLvl8 = 0;
				/* Using cursor P00F52 */
				pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV8AttributeId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68UserAttId = P00F52_A68UserAttId[0];
					A286UserGUID = P00F52_A286UserGUID[0];
					A70UserAttIsMV = P00F52_A70UserAttIsMV[0];
					AV18GXLvl8 = 1;
					// The stored flag decides the path: a multi-valued attribute is searched for
					// the value id, and a single-valued one is rejected with error 304.
					if ( A70UserAttIsMV )
					{
						AV19GXLvl12 = 0;
						/* Using cursor P00F53 */
						pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, AV15ValueId});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A72UserAttMVId = P00F53_A72UserAttMVId[0];
							A73UserAttMVVal = P00F53_A73UserAttMVVal[0];
							n73UserAttMVVal = P00F53_n73UserAttMVVal[0];
							AV19GXLvl12 = 1;
							// The value is taken from the first matching row only; the loop breaks
							// right after.
							AV14Value = A73UserAttMVVal;
							if (true) break;
						}
						pr_default.close(1);
						// Example: user "u1" has attribute "Phones" flagged multi-valued but no
						// value with id "home", so the inner loop never runs, the flag stays 0 and
						// error 303 is added.
						if ( AV19GXLvl12 == 0 )
						{
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 303;
							AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
					}
					else
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 304;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
					// The outer loop also processes only the first attribute row, and cursor 1 is
					// already closed by this point.
					if (true) break;
				}
				pr_default.close(0);
				// When no attribute row exists for this GUID and attribute id, error 137 is added
				// and cursor 1 is never opened.
				if ( AV18GXLvl8 == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 137;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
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
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			// These are one-element buffers for cursor 0 and cursor 1; the provider writes each
			// fetched row into index 0.
			P00F52_A68UserAttId = new string[] {""} ;
			P00F52_A286UserGUID = new string[] {""} ;
			P00F52_A70UserAttIsMV = new bool[] {false} ;
			A68UserAttId = "";
			A286UserGUID = "";
			P00F53_A286UserGUID = new string[] {""} ;
			P00F53_A68UserAttId = new string[] {""} ;
			P00F53_A72UserAttMVId = new string[] {""} ;
			P00F53_A73UserAttMVVal = new string[] {""} ;
			P00F53_n73UserAttMVVal = new bool[] {false} ;
			A72UserAttMVId = "";
			A73UserAttMVVal = "";
			AV11Error = new SdtErrorSDT(context);
			// Buffer order per cursor must match the indexes getResults writes, including the null
			// flag as the fifth entry for cursor 1.
			pr_default = new DataStoreProvider(context, new usergetmultivaluedattribute__default(),
				new Object[][] {
					new Object[] {
					P00F52_A68UserAttId, P00F52_A286UserGUID, P00F52_A70UserAttIsMV
					}
					, new Object[] {
					P00F53_A286UserGUID, P00F53_A68UserAttId, P00F53_A72UserAttMVId, P00F53_A73UserAttMVVal, P00F53_n73UserAttMVVal
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV18GXLvl8 ;
		private short AV19GXLvl12 ;
		private string AV8AttributeId ;
		private string AV15ValueId ;
		private string scmdbuf ;
		private string A68UserAttId ;
		private string A286UserGUID ;
		private string A72UserAttMVId ;
		private bool A70UserAttIsMV ;
		private bool n73UserAttMVVal ;
		private string A73UserAttMVVal ;
		private string AV14Value ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00F52_A68UserAttId ;
		private string[] P00F52_A286UserGUID ;
		private bool[] P00F52_A70UserAttIsMV ;
		private string[] P00F53_A286UserGUID ;
		private string[] P00F53_A68UserAttId ;
		private string[] P00F53_A72UserAttMVId ;
		private string[] P00F53_A73UserAttMVVal ;
		private bool[] P00F53_n73UserAttMVVal ;
		private string aP3_Value ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtErrorSDT AV11Error ;
		private SdtUserSDT AV13User ;
	}

	/// <summary>
	/// Defines two read cursors on GAM: one for the user attribute row and one for the multi-value
	/// row.
	/// </summary>
	public class usergetmultivaluedattribute__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Definitions are built once into the static def array and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00F52 ;
				prmP00F52 = new Object[] {
				new Object[] {"AV13User__Guid",GXType.Char,40,0} ,
				new Object[] {"AV8AttributeId",GXType.Char,60,0}
				} ;
				Object[] prmP00F53 ;
				prmP00F53 = new Object[] {
				new Object[] {"UserGUID",GXType.Char,40,0} ,
				new Object[] {"UserAttId",GXType.Char,60,0} ,
				new Object[] {"AV15ValueId",GXType.Char,60,0}
				} ;
				 // Both selects are FOR FETCH ONLY, filter on every key column given as input, and
				 // order by those same columns.
				 def = new CursorDef[] {
					new CursorDef("P00F52", "SELECT UserAttId, UserGUID, UserAttIsMV FROM gam.UserAtt WHERE UserGUID = ? and UserAttId = ? ORDER BY UserGUID, UserAttId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F52,1, 0 ,true, true )
					,new CursorDef("P00F53", "SELECT UserGUID, UserAttId, UserAttMVId, UserAttMVVal FROM gam.UserAttMultiValue WHERE UserGUID = ? and UserAttId = ? and UserAttMVId = ? ORDER BY UserGUID, UserAttId, UserAttMVId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00F53,1, 0 ,false, true )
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
						((string[]) buf[0])[0] = rslt.getString(1, 60);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						return;
					// For cursor 1 the value column is read as a varchar, and wasNull records in
					// the last buffer whether it was null.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// Parameters are bound by position in placeholder order: GUID and attribute id, plus
			// the value id for cursor 1.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			// Both cursors are run against the GAM data store.
			return "GAM";
		}

	}

}
