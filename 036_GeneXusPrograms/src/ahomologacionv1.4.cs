/*
 * Provides the data-store helpers for the ahomologacionv1 procedure, and adds two TLS certificate
 * validation callbacks to the procedure class. Each helper returns its data store name and its
 * cursor definitions. The definitions are built lazily into a static array on the first getCursors
 * call and reused by every later instance of that helper. Only the ACTA helper defines a query:
 * one parameterized SELECT, whose row getResults copies column by column into caller-supplied
 * one-element arrays. The SYTAVIA, AZURE and GAM helpers define no cursors, so their getResults
 * bodies are empty.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class ahomologacionv1 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Matches the RemoteCertificateValidationCallback signature and accepts the certificate
		/// only when sslPolicyErrors is None, so a name mismatch, chain error or missing
		/// certificate returns false.
		/// </summary>
		static bool c(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
				return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None ;
		}

		/// <summary>
		/// Same rule as c: any reported policy error, alone or combined with others, yields false.
		/// </summary>
		static bool d(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
				return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None ;
		}

	}

	public class ahomologacionv1__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance of this
		/// helper. It stays null until cursorDefinitions first runs.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the array only on first use. Later calls keep the existing array.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		                                                        GeneXus.Data.NTier.IFieldSetter stmt ,
		                                                        Object[] buf )
		{
			// No binding logic of its own; every cursor's parameters are bound by the base helper.
			base.setParameters( cursor, stmt, buf);
			return;
		}

		public ahomologacionv1__sytavia( )
		{
		}

	}

	public class ahomologacionv1__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "AZURE";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		                                                        GeneXus.Data.NTier.IFieldSetter stmt ,
		                                                        Object[] buf )
		{
			base.setParameters( cursor, stmt, buf);
			return;
		}

		public ahomologacionv1__azure( )
		{
		}

	}

	public class ahomologacionv1__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Fills def first, because the cursor below reads def[0]. Without this call, def would
			// still be null on the first request.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00E447;
				 // Parameter order matches the @ placeholders in the query: a 3-character country,
				 // an integer agent code of up to 6 digits and a local id of up to 5 characters.
				 prmP00E447 = new Object[] {
				 new ParDef("@AV64Tbcountry", GXType.NChar, 3, 0) ,
				 new ParDef("@AV14VELRANEXCodigo", GXType.Int32, 6, 0) ,
				 new ParDef("@AV8AgenteLocalId", GXType.NVarChar, 5, 0)
				 } ;
				 // Joins AGENTE on both country and agent code to add RZAGENTE to the local's row.
				 // It filters on all three AGENTELocales columns used in the ORDER BY.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00E447", "SELECT T1.[AgenteLocalId], T1.[CODIGOAGENTE] AS AgenteCodigo, T1.[tbCountry], T2.[RZAGENTE], T1.[AgenteDirDest] FROM (dbo.[AGENTELocales] T1 INNER JOIN dbo.[AGENTE] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) WHERE T1.[tbCountry] = @AV64Tbcountry and T1.[CODIGOAGENTE] = @AV14VELRANEXCodigo and T1.[AgenteLocalId] = @AV8AgenteLocalId ORDER BY T1.[tbCountry], T1.[CODIGOAGENTE], T1.[AgenteLocalId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E447,1, GxCacheFrequency.OFF ,false,true )
				} ;
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Cursor 0 is the only case. Any other cursor number leaves buf unchanged.
			switch ( cursor )
			{
						// buf slots follow the select list: 0 local id, 1 agent code, 2 country
						// read as a fixed 3-character string, 3 RZAGENTE and 5 AgenteDirDest.
						// Slots 4 and 6 hold the wasNull flags for those two nullable columns.
						case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "ACTA";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		                                                        GeneXus.Data.NTier.IFieldSetter stmt ,
		                                                        Object[] buf )
		{
			base.setParameters( cursor, stmt, buf);
			return;
		}

		public ahomologacionv1__acta( )
		{
		}

	}

	public class ahomologacionv1__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// No definitions are added, so getCursors returns an empty array and getResults
				// has nothing to read.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		                                                        GeneXus.Data.NTier.IFieldSetter stmt ,
		                                                        Object[] buf )
		{
			// Like the other helpers, defers all parameter binding to the base class.
			base.setParameters( cursor, stmt, buf);
			return;
		}

		public ahomologacionv1__gam( )
		{
		}

	}

}
