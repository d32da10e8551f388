/*
 * Routes a single property update for a KB object to one of two procedures, chosen by property
 * name. The names Name, Description and Folder go to setkbobjectpropertyinbl, and every other name
 * goes to setkbobjectpropertyindb. Both receive the same five arguments. There is no output, so a
 * caller learns nothing of the outcome from this procedure itself.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	public class setkbobjectproperty : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public setkbobjectproperty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setkbobjectproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_ObjectType ,
							 string aP2_ObjectName ,
							 string aP3_PropName ,
							 string aP4_PropValue )
		{
			this.AV15MetaId = aP0_MetaId;
			this.AV12ObjectType = aP1_ObjectType;
			this.AV11ObjectName = aP2_ObjectName;
			this.AV13PropName = aP3_PropName;
			this.AV14PropValue = aP4_PropValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues a fresh instance and returns at once. An exception on the pool thread is written
		/// to the event log by executePrivateCatch and then rethrown.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   string aP1_ObjectType ,
								   string aP2_ObjectName ,
								   string aP3_PropName ,
								   string aP4_PropValue )
		{
			setkbobjectproperty objsetkbobjectproperty;
			objsetkbobjectproperty = new setkbobjectproperty();
			objsetkbobjectproperty.AV15MetaId = aP0_MetaId;
			objsetkbobjectproperty.AV12ObjectType = aP1_ObjectType;
			objsetkbobjectproperty.AV11ObjectName = aP2_ObjectName;
			objsetkbobjectproperty.AV13PropName = aP3_PropName;
			objsetkbobjectproperty.AV14PropValue = aP4_PropValue;
			objsetkbobjectproperty.context.SetSubmitInitialConfig(context);
			objsetkbobjectproperty.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objsetkbobjectproperty);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((setkbobjectproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// Only these three exact names pass the StrCmp test. For example, "Folder" goes to
			// setkbobjectpropertyinbl, while "Owner" falls to setkbobjectpropertyindb.
			if ( ( StringUtil.StrCmp(AV13PropName, "Name") == 0 ) || ( StringUtil.StrCmp(AV13PropName, "Description") == 0 ) || ( StringUtil.StrCmp(AV13PropName, "Folder") == 0 ) )
			{
				new setkbobjectpropertyinbl(context ).execute(  AV15MetaId,  AV12ObjectType,  AV11ObjectName,  AV13PropName,  AV14PropValue) ;
			}
			else
			{
				// The fallback for any other name, including an empty one.
				new setkbobjectpropertyindb(context ).execute(  AV15MetaId,  AV12ObjectType,  AV11ObjectName,  AV13PropName,  AV14PropValue) ;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV15MetaId ;
		private string AV12ObjectType ;
		private string AV11ObjectName ;
		private string AV13PropName ;
		private string AV14PropValue ;
	}

}
