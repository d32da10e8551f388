/*
 * Resolves a numeric repository id for a metadata id from its stored properties. executePrivate
 * reads the UseDefaultRepository property; when it equals "True" the id comes from
 * defaultrepositoryid, and otherwise the text of the RepositoryId property is parsed as a number.
 * The result is narrowed to short and returned through execute's out parameter or executeUdp's
 * return value, while executeSubmit runs the same lookup on a pool thread.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class getmetadatarepository : GXProcedure
	{
		public getmetadatarepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			 context.SetDefaultTheme("GXquery") ;
		}

		public getmetadatarepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_MetaId ,
							 out short aP1_RepositoryId )
		{
			this.AV9MetaId = aP0_MetaId;
			// Zero is only the starting value; one of the two branches in executePrivate always
			// overwrites it.
			this.AV10RepositoryId = 0 ;
			initialize();
			executePrivate();
			aP1_RepositoryId=this.AV10RepositoryId;
		}

		public short executeUdp( string aP0_MetaId )
		{
			execute(aP0_MetaId, out aP1_RepositoryId);
			return AV10RepositoryId ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   out short aP1_RepositoryId )
		{
			getmetadatarepository objgetmetadatarepository;
			objgetmetadatarepository = new getmetadatarepository();
			objgetmetadatarepository.AV9MetaId = aP0_MetaId;
			objgetmetadatarepository.AV10RepositoryId = 0 ;
			objgetmetadatarepository.context.SetSubmitInitialConfig(context);
			objgetmetadatarepository.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetmetadatarepository);
			aP1_RepositoryId=this.AV10RepositoryId;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getmetadatarepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV13UseDefaultRepository;
			new getmetadataproperty(context ).execute(  AV9MetaId,  "UseDefaultRepository", out  GXt_char1) ;
			AV13UseDefaultRepository = GXt_char1;
			// Only the text "True" selects the default repository; any other value of the property
			// falls through to reading RepositoryId.
			if ( StringUtil.StrCmp(AV13UseDefaultRepository, "True") == 0 )
			{
				GXt_int2 = AV10RepositoryId;
				new defaultrepositoryid(context ).execute( out  GXt_int2) ;
				// defaultrepositoryid yields an int, and the cast narrows it to the short result
				// type.
				AV10RepositoryId = (short)(GXt_int2);
			}
			else
			{
				GXt_char1 = AV11StrAux;
				new getmetadataproperty(context ).execute(  AV9MetaId,  "RepositoryId", out  GXt_char1) ;
				AV11StrAux = GXt_char1;
				// Parses the property text with "." as the decimal separator, so "12" gives 12,
				// which is then cast to short.
				AV10RepositoryId = (short)(NumberUtil.Val( AV11StrAux, "."));
			}
			cleanup();
		}

		public void cleanup( )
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
			// Clears the string temporaries so each run starts from empty values.
			AV13UseDefaultRepository = "";
			AV11StrAux = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		short AV10RepositoryId ;
		int GXt_int2 ;
		string AV9MetaId ;
		string AV13UseDefaultRepository ;
		string AV11StrAux ;
		string GXt_char1 ;
		short aP1_RepositoryId ;
	}

}
