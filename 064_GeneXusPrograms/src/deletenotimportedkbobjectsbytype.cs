using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// After an import, deletes from the model every object of the given type that the import
	/// did not bring (no imported object of that name). The first object that fails to delete
	/// stops the deletion with error 9012, naming it.
	/// </summary>
	public class deletenotimportedkbobjectsbytype : GXProcedure
	{
		public deletenotimportedkbobjectsbytype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public deletenotimportedkbobjectsbytype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_KBObjectType ,
							SdtGxKBModel aP1_DesignModel ,
							IGxCollection aP2_ImportedKBObjects ,
							out IGxCollection aP3_GXqueryErrors )
		{
			this.AV8KBObjectType = aP0_KBObjectType;
			this.AV9DesignModel = aP1_DesignModel;
			this.AV10ImportedKBObjects = aP2_ImportedKBObjects;
			this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV11GXqueryErrors;
		}

		void executePrivate( )
		{
			foreach ( SdtGxKBObject GxKBObject in AV9DesignModel.getbytype( AV8KBObjectType) )
			{
				AV12Imported = false;
				foreach ( SdtKBObject KBObject in AV10ImportedKBObjects )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( KBObject.gxTpr_Name), StringUtil.Trim( GxKBObject.gxTpr_Name)) == 0 )
					{
						AV12Imported = true;
						break;
					}
				}
				if ( ! AV12Imported && ! GxKBObject.delete() )
				{
					new makegxqueryerrors1(context ).execute(  9012,  GxKBObject.gxTpr_Name, out  AV11GXqueryErrors) ;
					break;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8KBObjectType ;
		private SdtGxKBModel AV9DesignModel ;
		private IGxCollection AV10ImportedKBObjects ;
		private IGxCollection AV11GXqueryErrors ;
		private bool AV12Imported ;
	}

}
