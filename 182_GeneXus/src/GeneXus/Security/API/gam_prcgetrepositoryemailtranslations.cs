/*
 * Reads the property rows of one repository and collects its email subject and body translations
 * as a list of property objects. execute copies the repository in, calls initialize to build the
 * result list, the one-element row buffers and the data store provider, then calls ExecutePrivate.
 * ExecutePrivate runs two cursors filtered by repository id and keeps rows whose id matches a
 * subject or body prefix, trimming each field before adding it. The helper class defines both
 * queries and copies each fetched row into the shared buffers, and cleanup closes cursors and,
 * only for a standalone run, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getrepositoryemailtranslations : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the connections afterwards.
		/// </summary>
		public getrepositoryemailtranslations( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getrepositoryemailtranslations( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");;
		}

		public void execute( ref SdtCacheRepository aP0_CacheRepository ,
                             out GXBaseCollection<SdtPropertySDT> aP1_PropertiesEmailTranslation )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			// initialize must run before ExecutePrivate, because it creates pr_default and the
			// buffers that the cursors write into.
			initialize();
			ExecutePrivate();
			aP0_CacheRepository=this.AV9CacheRepository;
			aP1_PropertiesEmailTranslation=this.AV8PropertiesEmailTranslation;
		}

		/// <summary>
		/// Same as execute, but returns the translation list instead of filling an out parameter;
		/// the out slot is the aP1 field.
		/// </summary>
		public GXBaseCollection<SdtPropertySDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository )
		{
			execute(ref aP0_CacheRepository, out aP1_PropertiesEmailTranslation);
			return AV8PropertiesEmailTranslation ;
		}

		/// <summary>
		/// Copies the arguments in and out around SubmitImpl, as execute does around initialize and
		/// ExecutePrivate.
		/// </summary>
		public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
                                   out GXBaseCollection<SdtPropertySDT> aP1_PropertiesEmailTranslation )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			SubmitImpl();
			aP0_CacheRepository=this.AV9CacheRepository;
			aP1_PropertiesEmailTranslation=this.AV8PropertiesEmailTranslation;
		}

		protected override void ExecutePrivate()
		{
			/* Using cursor P00SA2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
			// A status of 101 marks the end of the result set, so an empty set skips the loop and
			// leaves the list empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch overwrites element 0 of the buffers, so the values are copied into
				// fields before readNext replaces them.
				A700RepPropToken = P00SA2_A700RepPropToken[0] ;
				A226RepPropId = P00SA2_A226RepPropId[0] ;
				A1RepId = P00SA2_A1RepId[0] ;
				A227RepPropVal = P00SA2_A227RepPropVal[0] ;
				n227RepPropVal = P00SA2_n227RepPropVal[0] ;
				// The message for "Email.Subject%" is right-padded with '%' to 254 characters and
				// used as a Like pattern. If the message is unchanged, an id such as
				// "Email.Subject.es" matches, while "Email.Body.es" does not.
				if ( StringUtil.Like( A226RepPropId, StringUtil.PadR( context.GetMessage( "Email.Subject%", ""), 254, "%"), ' ') )
				{
					// A new object is made for each row, so the list entries do not share one
					// instance.
					AV10PropertySdt = new SdtPropertySDT(context);
					AV10PropertySdt.gxTpr_Id = StringUtil.Trim( A226RepPropId);
					AV10PropertySdt.gxTpr_Token = StringUtil.Trim( A700RepPropToken);
					AV10PropertySdt.gxTpr_Value = StringUtil.Trim( A227RepPropVal);
					AV8PropertiesEmailTranslation.Add(AV10PropertySdt, 0);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P00SA3 */
			pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A700RepPropToken = P00SA3_A700RepPropToken[0] ;
				A226RepPropId = P00SA3_A226RepPropId[0] ;
				A1RepId = P00SA3_A1RepId[0] ;
				A227RepPropVal = P00SA3_A227RepPropVal[0] ;
				n227RepPropVal = P00SA3_n227RepPropVal[0] ;
				if ( StringUtil.Like( A226RepPropId, StringUtil.PadR( context.GetMessage( "Email.Body%", ""), 254, "%"), ' ') )
				{
					AV10PropertySdt = new SdtPropertySDT(context);
					AV10PropertySdt.gxTpr_Id = StringUtil.Trim( A226RepPropId);
					AV10PropertySdt.gxTpr_Token = StringUtil.Trim( A700RepPropToken);
					AV10PropertySdt.gxTpr_Value = StringUtil.Trim( A227RepPropVal);
					AV8PropertiesEmailTranslation.Add(AV10PropertySdt, 0);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Cleanup runs at the end of ExecutePrivate, so no cursor or standalone connection
			// stays open after a run.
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

		/// <summary>
		/// The buffer arrays handed to the provider must stay in the order token, id, repository
		/// id, value, null flag. getResults fills them by those indexes.
		/// </summary>
		public override void initialize( )
		{
			AV8PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			P00SA2_A700RepPropToken = new String[] {""} ;
			P00SA2_A226RepPropId = new String[] {""} ;
			P00SA2_A1RepId = new int[1] ;
			P00SA2_A227RepPropVal = new String[] {""} ;
			P00SA2_n227RepPropVal = new bool[] {false} ;
			A700RepPropToken = "";
			A226RepPropId = "";
			A227RepPropVal = "";
			AV10PropertySdt = new SdtPropertySDT(context);
			P00SA3_A700RepPropToken = new String[] {""} ;
			P00SA3_A226RepPropId = new String[] {""} ;
			P00SA3_A1RepId = new int[1] ;
			P00SA3_A227RepPropVal = new String[] {""} ;
			P00SA3_n227RepPropVal = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new getrepositoryemailtranslations__default(),
				new Object[][] {
					new Object[] {
					P00SA2_A700RepPropToken, P00SA2_A226RepPropId, P00SA2_A1RepId, P00SA2_A227RepPropVal, P00SA2_n227RepPropVal
					}
					, new Object[] {
					P00SA3_A700RepPropToken, P00SA3_A226RepPropId, P00SA3_A1RepId, P00SA3_A227RepPropVal, P00SA3_n227RepPropVal
					}
				}
			);
		}

		private int A1RepId ;
		private String A700RepPropToken ;
		private String A226RepPropId ;
		private bool n227RepPropVal ;
		private String A227RepPropVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository aP0_CacheRepository ;
		private GXBaseCollection<SdtPropertySDT> AV8PropertiesEmailTranslation ;
		private IDataStoreProvider pr_default ;
		private String[] P00SA2_A700RepPropToken ;
		private String[] P00SA2_A226RepPropId ;
		private int[] P00SA2_A1RepId ;
		private String[] P00SA2_A227RepPropVal ;
		private bool[] P00SA2_n227RepPropVal ;
		private SdtPropertySDT AV10PropertySdt ;
		private String[] P00SA3_A700RepPropToken ;
		private String[] P00SA3_A226RepPropId ;
		private int[] P00SA3_A1RepId ;
		private String[] P00SA3_A227RepPropVal ;
		private bool[] P00SA3_n227RepPropVal ;
		private GXBaseCollection<SdtPropertySDT> aP1_PropertiesEmailTranslation ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the row mapping that the procedure's data store provider
	/// uses.
	/// </summary>
	public class getrepositoryemailtranslations__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built once on first use and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00SA2;
				 prmP00SA2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
				};
				Object[] prmP00SA3;
				 prmP00SA3 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
				};
				// Both queries have the same text: they skip rows whose token is '*' and order by
				// repository id. The subject and body split happens only in the Like checks of the
				// read loops.
				def= new CursorDef[] {
					new CursorDef("P00SA2", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken <> N'*') ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SA2,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00SA3", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE (RepId = :AV9CacheRepository__Id) AND (RepPropToken <> N'*') ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SA3,100,GxCacheFrequency.OFF,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns come in select order. Token and id are read as fixed strings of 40 and
				// 60 characters, which is why the loop trims them. The value's null state is
				// stored separately.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		/// <summary>
		/// Names the data store whose connection runs these cursors.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
