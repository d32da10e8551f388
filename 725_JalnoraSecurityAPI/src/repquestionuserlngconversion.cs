/*
 * Copies every row of REPQUESTIONUSERLNG into table GXA0154, reading them ordered by REPID,
 * QSTUSERID and QSTUSERLNGID. For each fetched row, ExecutePrivate moves the column values from
 * one-element buffer arrays into AV variables and maps a null name or description to an empty
 * string with a true null flag. It then runs a five-parameter insert. The buffer arrays come from
 * initialize, which passes them to the DataStoreProvider so the helper's getResults can fill them.
 * initialize must therefore run before ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class repquestionuserlngconversion : GXProcedure
	{
		/// <summary>
		/// A-prefixed fields mirror the fetched row, and AV-prefixed fields carry the insert
		/// arguments, kept separate so null flags can be set per column.
		/// </summary>
		private int A754QstUserId ;
		private int A1RepId ;
		private int GIGXA0154 ;
		private int AV2RepId ;
		private int AV3QstUserId ;
		private string A759QstUserDscLng ;
		private string A757QstUserNameLng ;
		private string A756QstUserLngId ;
		private string AV4QstUserLngId ;
		private string AV5QstUserNameLng ;
		private string AV6QstUserDscLng ;
		private String Gx_emsg ;
		private bool n759QstUserDscLng ;
		private bool n757QstUserNameLng ;
		private bool nV5QstUserNameLng ;
		private bool nV6QstUserDscLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers shared with the provider, replaced in place on every fetch.
		/// </summary>
		private string[] REPQUESTIO2_A759QstUserDscLng ;
		private bool[] REPQUESTIO2_n759QstUserDscLng ;
		private string[] REPQUESTIO2_A757QstUserNameLng ;
		private bool[] REPQUESTIO2_n757QstUserNameLng ;
		private string[] REPQUESTIO2_A756QstUserLngId ;
		private int[] REPQUESTIO2_A754QstUserId ;
		private int[] REPQUESTIO2_A1RepId ;

		public repquestionuserlngconversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context and does not own it, so cleanup skips closing its connections.
		/// </summary>
		public repquestionuserlngconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor REPQUESTIO2 */
			pr_default.execute(0);
			// The loop runs until the select cursor reports status 101, so a source table with no
			// rows performs no inserts.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A759QstUserDscLng = REPQUESTIO2_A759QstUserDscLng[0];
				n759QstUserDscLng = REPQUESTIO2_n759QstUserDscLng[0];
				A757QstUserNameLng = REPQUESTIO2_A757QstUserNameLng[0];
				n757QstUserNameLng = REPQUESTIO2_n757QstUserNameLng[0];
				A756QstUserLngId = REPQUESTIO2_A756QstUserLngId[0];
				A754QstUserId = REPQUESTIO2_A754QstUserId[0];
				A1RepId = REPQUESTIO2_A1RepId[0];
				AV2RepId = A1RepId;
				AV3QstUserId = A754QstUserId;
				AV4QstUserLngId = A756QstUserLngId;
				// Example: QSTUSERNAMELNG null gives AV5QstUserNameLng = "" with nV5QstUserNameLng
				// = true. A stored "Nickname" gives "Nickname" with false.
				if ( REPQUESTIO2_n757QstUserNameLng[0] )
				{
					AV5QstUserNameLng = "";
					nV5QstUserNameLng = false;
					nV5QstUserNameLng = true;
				}
				else
				{
					AV5QstUserNameLng = A757QstUserNameLng;
					nV5QstUserNameLng = false;
				}
				if ( REPQUESTIO2_n759QstUserDscLng[0] )
				{
					AV6QstUserDscLng = "";
					nV6QstUserDscLng = false;
					nV6QstUserDscLng = true;
				}
				else
				{
					AV6QstUserDscLng = A759QstUserDscLng;
					nV6QstUserDscLng = false;
				}
				/* Using cursor REPQUESTIO3 */
				pr_default.execute(1, new Object[] {AV2RepId, AV3QstUserId, AV4QstUserLngId, nV5QstUserNameLng, AV5QstUserNameLng, nV6QstUserDscLng, AV6QstUserDscLng});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("GXA0154") ;
				// Only status 1 counts as failure. Because these fields are reset for each row, an
				// earlier failed row is no longer visible once a later insert succeeds.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Moves to the next source row after the insert so the buffers are not refilled
				// while still needed.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors first, then closes connections only for an instance that created its
			// own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			REPQUESTIO2_A759QstUserDscLng = new String[] {""} ;
			REPQUESTIO2_n759QstUserDscLng = new bool[] {false} ;
			REPQUESTIO2_A757QstUserNameLng = new String[] {""} ;
			REPQUESTIO2_n757QstUserNameLng = new bool[] {false} ;
			REPQUESTIO2_A756QstUserLngId = new String[] {""} ;
			REPQUESTIO2_A754QstUserId = new int[1] ;
			REPQUESTIO2_A1RepId = new int[1] ;
			A759QstUserDscLng = "";
			A757QstUserNameLng = "";
			A756QstUserLngId = "";
			AV4QstUserLngId = "";
			AV5QstUserNameLng = "";
			AV6QstUserDscLng = "";
			Gx_emsg = "";
			// Cursor 0's buffer list follows the order of getResults slots buf[0] to buf[6]. The
			// insert cursor gets an empty list since it returns no rows.
			pr_default = new DataStoreProvider(context, new repquestionuserlngconversion__default(),
				new Object[][] {
					new Object[] {
					REPQUESTIO2_A759QstUserDscLng, REPQUESTIO2_n759QstUserDscLng, REPQUESTIO2_A757QstUserNameLng, REPQUESTIO2_n757QstUserNameLng, REPQUESTIO2_A756QstUserLngId, REPQUESTIO2_A754QstUserId, REPQUESTIO2_A1RepId
					}
					, new Object[] {
					}
				}
			);
		}
	}

	public class repquestionuserlngconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// Built once, when the static def is still null, and reused by all instances.
			if ( def == null )
			{
				 Object[] prmREPQUESTIO2;
				 prmREPQUESTIO2 = new Object[] {
				};
				 Object[] prmREPQUESTIO3;
				 // Five parameters in VALUES order. Only the name and description are marked
				 // Nullable.
				 prmREPQUESTIO3 = new Object[] {
				new ParDef("?AV2RepId",GXType.Int32,9,0) ,
				new ParDef("?AV3QstUserId",GXType.Int32,9,0) ,
				new ParDef("?AV4QstUserLngId",GXType.Char,15,0) ,
				new ParDef("?AV5QstUserNameLng",GXType.Char,254,0){ Nullable=true} ,
				new ParDef("?AV6QstUserDscLng",GXType.Char,254,0){ Nullable=true}
				};
				def= new CursorDef[] {
					 new CursorDef("REPQUESTIO2", "SELECT \"QSTUSERDSCLNG\", \"QSTUSERNAMELNG\", \"QSTUSERLNGID\", \"QSTUSERID\", \"REPID\" FROM \"REPQUESTIONUSERLNG\" ORDER BY \"REPID\", \"QSTUSERID\", \"QSTUSERLNGID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmREPQUESTIO2, 100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("REPQUESTIO3", "INSERT INTO \"GXA0154\"(\"REPID\", \"QSTUSERID\", \"QSTUSERLNGID\", \"QSTUSERNAMELNG\", \"QSTUSERDSCLNG\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmREPQUESTIO3)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Two text columns are each followed by their wasNull flag. QSTUSERID and REPID
				// are read as integers into buf[5] and buf[6].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((int[]) buf[6])[0] = rslt.getInt(5);
					break;
			}
		}

	}

}
