using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// Gives the application-cache key of a query viewer object's info: its name, or its type and
	/// id when it is looked up by those.
	/// </summary>
	public class gxpl_getobjectinfocachekey : GXProcedure
	{
		public gxpl_getobjectinfocachekey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getobjectinfocachekey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ObjectName ,
							 int aP1_Alt_ObjectId ,
							 string aP2_Alt_ObjectType ,
							 out Sdtgxpl_CacheKey aP3_CacheKey )
		{
			this.AV10ObjectName = aP0_ObjectName;
			this.AV9AltObjectId = aP1_Alt_ObjectId;
			this.AV11AltObjectType = aP2_Alt_ObjectType;
			initialize();
			executePrivate();
			aP3_CacheKey=this.AV8CacheKey;
		}

		void executePrivate( )
		{
			AV8CacheKey = new Sdtgxpl_CacheKey(context);
			// The type tag keeps object info keys apart from other cache entries that could share the same
			// key text; name and type are trimmed and upper-cased, so "Sales" of type "Query" with id 42
			// gives "SALES,QUERY,42".
			AV8CacheKey.gxTpr_Type = "gxpl_ObjectInfo";
			AV8CacheKey.gxTpr_Key = StringUtil.Upper( StringUtil.Trim( AV10ObjectName))+","+StringUtil.Upper( StringUtil.Trim( AV11AltObjectType))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV9AltObjectId), 8, 0));
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private string AV10ObjectName ;
		private int AV9AltObjectId ;
		private string AV11AltObjectType ;
		private Sdtgxpl_CacheKey AV8CacheKey ;
	}
}
