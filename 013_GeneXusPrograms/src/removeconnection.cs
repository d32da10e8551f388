/*
 * Removes one connection entry, matched by repository GUID, from a connections XML file.
 * readconnectionfile loads the file text, which is parsed into a collection of SdtConnection
 * items; the first item whose Repository equals the GUID is removed. The collection is serialized
 * back and written with writeconnectionsfile only when a match was removed. execute runs this
 * synchronously on the caller's context, while executeSubmit runs it on a thread-pool worker.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class removeconnection : GXProcedure
	{
		public removeconnection( )
		{
			// Owns its context, so IsMain is true and cleanup closes the connections.
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public removeconnection( IGxContext context )
		{
			// Shares the caller's context; IsMain false keeps cleanup from closing its
			// connections.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FilePathname ,
							 string aP1_RepositoryGUID )
		{
			this.AV10FilePathname = aP0_FilePathname;
			this.AV12RepositoryGUID = aP1_RepositoryGUID;
			 initialize();
			 executePrivate();
		}

		public void executeSubmit( string aP0_FilePathname ,
								   string aP1_RepositoryGUID )
		{
			removeconnection objremoveconnection;
			objremoveconnection = new removeconnection();
			objremoveconnection.AV10FilePathname = aP0_FilePathname;
			objremoveconnection.AV12RepositoryGUID = aP1_RepositoryGUID;
			// A separate instance carries the arguments, so the queued work does not touch this
			// object's fields.
			objremoveconnection.context.SetSubmitInitialConfig(context);
			objremoveconnection.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch, objremoveconnection);
			 return  ;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((removeconnection)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				// Rethrown on the worker thread after logging, so the submitter never sees it.
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV9ConnectionsXML;
			new readconnectionfile(context ).execute(  AV10FilePathname, out  GXt_char1) ;
			AV9ConnectionsXML = GXt_char1;
			// Empty text means nothing to parse, so neither the collection nor the file is
			// changed.
			if ( StringUtil.StrCmp(AV9ConnectionsXML, "") != 0 )
			{
				AV8Connections.FromXml(AV9ConnectionsXML, "ConnectionCollection");
				AV11Found = false;
				AV13i = 1;
				// Indexes are 1-based and the loop stops at the first match, so later entries with
				// the same GUID stay.
				while ( AV13i <= AV8Connections.Count )
				{
					if ( StringUtil.StrCmp(((SdtConnection)AV8Connections.Item(AV13i)).gxTpr_Repository, AV12RepositoryGUID) == 0 )
					{
						AV8Connections.RemoveItem(AV13i);
						AV11Found = true;
						if (true) break;
					}
					AV13i = (short)(AV13i+1);
				}
				if ( AV11Found )
				{
					AV9ConnectionsXML = AV8Connections.ToXml(false, true, "ConnectionCollection", "");
					new writeconnectionsfile(context ).execute(  AV10FilePathname,  AV9ConnectionsXML) ;
				}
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate, which needs the collection created here.
		/// </summary>
		public override void initialize( )
		{
			AV9ConnectionsXML = "";
			GXt_char1 = "";
			AV8Connections = new GxObjectCollection( context, "Connection", "", "SdtConnection", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		short AV13i ;
		string AV10FilePathname ;
		string AV12RepositoryGUID ;
		string AV9ConnectionsXML ;
		string GXt_char1 ;
		bool AV11Found ;
		[ObjectCollection(ItemType=typeof( SdtConnection ))]
		IGxCollection AV8Connections ;
	}

}
