/*
 * Collects the email subject and email body properties of one authentication type in one
 * repository into a list of property records. A caller builds the procedure either standalone or
 * on a shared context, then calls execute, executeUdp or executeSubmit. execute copies the inputs
 * into fields, runs initialize to allocate row buffers and the two-cursor provider, then runs
 * ExecutePrivate. ExecutePrivate reads cursor 0 and then cursor 1 with the repository id and type
 * name, keeps rows whose property id matches a localized prefix pattern, and appends their trimmed
 * id, token and value. cleanup closes the cursors and, only for a standalone instance, the
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{	
	public class getauthenticationtypeemailtranslations : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and loads its own context and sets IsMain, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public getauthenticationtypeemailtranslations( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern" , false);
			return  ;
			
		}
		
		/// <summary>
		/// Shared-context use: IsMain stays false, so cleanup leaves the caller's connections open.
		/// </summary>
		public getauthenticationtypeemailtranslations( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			return  ;
			
		}
		
		
		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default. It also
		/// replaces the collection allocated just above with a fresh one, and that later collection
		/// is the one filled and returned.
		/// </summary>
		public void execute( ref SdtCacheRepository aP0_CacheRepository ,
		                         string aP1_AuthTypeName ,
		                         out GXBaseCollection<SdtPropertySDT> aP2_PropertiesEmailTranslation )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV14AuthTypeName = aP1_AuthTypeName;
			this.AV8PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security")  ;
			initialize();
			ExecutePrivate();
			aP0_CacheRepository=this.AV9CacheRepository;
			aP2_PropertiesEmailTranslation=this.AV8PropertiesEmailTranslation;
		}
		
		/// <summary>
		/// The out value goes into the aP2 field, and the same list is returned from
		/// AV8PropertiesEmailTranslation.
		/// </summary>
		public GXBaseCollection<SdtPropertySDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository ,
		                                                         string aP1_AuthTypeName )
		{
			execute(ref aP0_CacheRepository, aP1_AuthTypeName, out aP2_PropertiesEmailTranslation);
			return AV8PropertiesEmailTranslation ;
		}
		
		/// <summary>
		/// Does not call initialize here. Both outputs are copied back from the fields as soon as
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
		                                    string aP1_AuthTypeName ,
		                                    out GXBaseCollection<SdtPropertySDT> aP2_PropertiesEmailTranslation )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV14AuthTypeName = aP1_AuthTypeName;
			this.AV8PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security")  ;
			SubmitImpl();
			aP0_CacheRepository=this.AV9CacheRepository;
			aP2_PropertiesEmailTranslation=this.AV8PropertiesEmailTranslation;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00SV2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV14AuthTypeName});
			// A status of 101 ends the loop. Each pass copies the current row from the single-slot
			// buffers at index 0 into the A fields.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A752AutTypePropToken = P00SV2_A752AutTypePropToken[0] ;
				A341AutTypePropId = P00SV2_A341AutTypePropId[0] ;
				A344AutTypeName = P00SV2_A344AutTypeName[0] ;
				A1RepId = P00SV2_A1RepId[0] ;
				A343AutTypePropValue = P00SV2_A343AutTypePropValue[0] ;
				n343AutTypePropValue = P00SV2_n343AutTypePropValue[0] ;
				// The localized text for "Email.Subject%" is right-padded with '%' to 254
				// characters, so it acts as a prefix pattern. If the lookup yields the key itself,
				// ids such as "Email.Subject.en" match.
				if ( StringUtil.Like( A341AutTypePropId, StringUtil.PadR( context.GetMessage( "Email.Subject%", ""), 254, "%"), ' ') )
				{
					AV10PropertySdt = new SdtPropertySDT(context);
					AV10PropertySdt.gxTpr_Id = StringUtil.Trim( A341AutTypePropId);
					AV10PropertySdt.gxTpr_Token = StringUtil.Trim( A752AutTypePropToken);
					AV10PropertySdt.gxTpr_Value = StringUtil.Trim( A343AutTypePropValue);
					// Cursor 0 runs first, so every subject entry comes before every body entry in
					// the list.
					AV8PropertiesEmailTranslation.Add(AV10PropertySdt, 0);
				}
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cursor 1 is opened with the same parameters.
			pr_default.close(0);
			/* Using cursor P00SV3 */
			pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV14AuthTypeName});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A752AutTypePropToken = P00SV3_A752AutTypePropToken[0] ;
				A341AutTypePropId = P00SV3_A341AutTypePropId[0] ;
				A344AutTypeName = P00SV3_A344AutTypeName[0] ;
				A1RepId = P00SV3_A1RepId[0] ;
				A343AutTypePropValue = P00SV3_A343AutTypePropValue[0] ;
				n343AutTypePropValue = P00SV3_n343AutTypePropValue[0] ;
				// Same prefix test as the subject loop, built from the text for "Email.Body%".
				if ( StringUtil.Like( A341AutTypePropId, StringUtil.PadR( context.GetMessage( "Email.Body%", ""), 254, "%"), ' ') )
				{
					AV10PropertySdt = new SdtPropertySDT(context);
					AV10PropertySdt.gxTpr_Id = StringUtil.Trim( A341AutTypePropId);
					AV10PropertySdt.gxTpr_Token = StringUtil.Trim( A752AutTypePropToken);
					AV10PropertySdt.gxTpr_Value = StringUtil.Trim( A343AutTypePropValue);
					AV8PropertiesEmailTranslation.Add(AV10PropertySdt, 0);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Each run ends here, after both cursors are closed.
			cleanup();
		}
		
		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance that made its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
		
		public override void initialize( )
		{
			AV8PropertiesEmailTranslation = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security")  ;
			// One-element arrays that the provider fills for each fetched row. The loops read slot
			// 0 only.
			P00SV2_A752AutTypePropToken = new string[] {""} ;
			P00SV2_A341AutTypePropId = new string[] {""} ;
			P00SV2_A344AutTypeName = new string[] {""} ;
			P00SV2_A1RepId = new int[1] ;
			P00SV2_A343AutTypePropValue = new string[] {""} ;
			P00SV2_n343AutTypePropValue = new bool[] {false} ;
			A752AutTypePropToken = "";
			A341AutTypePropId = "";
			A344AutTypeName = "";
			A343AutTypePropValue = "";
			AV10PropertySdt = new SdtPropertySDT(context);
			P00SV3_A752AutTypePropToken = new string[] {""} ;
			P00SV3_A341AutTypePropId = new string[] {""} ;
			P00SV3_A344AutTypeName = new string[] {""} ;
			P00SV3_A1RepId = new int[1] ;
			P00SV3_A343AutTypePropValue = new string[] {""} ;
			P00SV3_n343AutTypePropValue = new bool[] {false} ;
			// The outer array maps cursor 0 to the P00SV2 buffers and cursor 1 to P00SV3. Each
			// inner order has to match the column order the loops read.
			pr_default = new DataStoreProvider(context, new getauthenticationtypeemailtranslations__default(),
				 new Object[][]{
					 new Object[] {
					P00SV2_A752AutTypePropToken, P00SV2_A341AutTypePropId, P00SV2_A344AutTypeName, P00SV2_A1RepId, P00SV2_A343AutTypePropValue, P00SV2_n343AutTypePropValue
					}
					, new Object[] {
					P00SV3_A752AutTypePropToken, P00SV3_A341AutTypePropId, P00SV3_A344AutTypeName, P00SV3_A1RepId, P00SV3_A343AutTypePropValue, P00SV3_n343AutTypePropValue
					}
				}
			);
		}

		private int A1RepId ;
		private string AV14AuthTypeName ;
		private string A752AutTypePropToken ;
		private string A341AutTypePropId ;
		private string A344AutTypeName ;
		private bool n343AutTypePropValue ;
		private string A343AutTypePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00SV2_A752AutTypePropToken ;
		private string[] P00SV2_A341AutTypePropId ;
		private string[] P00SV2_A344AutTypeName ;
		private int[] P00SV2_A1RepId ;
		private string[] P00SV2_A343AutTypePropValue ;
		private bool[] P00SV2_n343AutTypePropValue ;
		private SdtPropertySDT AV10PropertySdt ;
		private string[] P00SV3_A752AutTypePropToken ;
		private string[] P00SV3_A341AutTypePropId ;
		private string[] P00SV3_A344AutTypeName ;
		private int[] P00SV3_A1RepId ;
		private string[] P00SV3_A343AutTypePropValue ;
		private bool[] P00SV3_n343AutTypePropValue ;
		private GXBaseCollection<SdtPropertySDT> AV8PropertiesEmailTranslation ;
		private SdtCacheRepository AV9CacheRepository ;
		/// <summary>
		/// Holder fields for the out and ref arguments, so that executeUdp can call execute without
		/// declaring locals.
		/// </summary>
		private SdtCacheRepository aP0_CacheRepository ;
		private GXBaseCollection<SdtPropertySDT> aP2_PropertiesEmailTranslation ;
	}
}
