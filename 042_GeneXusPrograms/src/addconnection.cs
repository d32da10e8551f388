/*
 * Adds one connection, given as XML, to a connections file unless the file already holds a
 * connection with the same repository value. executePrivate reads the file's text through
 * readconnectionfile and parses it into a collection. It then scans the collection for a matching
 * repository. Only when none matches does it add the new entry and write the whole collection back
 * through writeconnectionsfile. Callers must enter through execute or executeSubmit, so that
 * initialize creates the collection and connection objects before executePrivate uses them.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Linq;
namespace GeneXus.Programs {
	public class addconnection : GXProcedure
	{
		private string AV12FilePathname ;
		private string AV11ConnectionXML ;
		private string AV10ConnectionsXML ;
		private string GXt_char1 ;
		private bool AV13Found ;
		[ObjectCollection(ItemType=typeof( SdtConnection ))]
		private IGxCollection AV9Connections ;
		private SdtConnection AV8Connection ;
		private SdtConnection AV14ConnectionAux ;
		public addconnection( )
		{
			context = (IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public addconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FilePathname ,
							 string aP1_ConnectionXML )
		{
			this.AV12FilePathname = aP0_FilePathname;
			this.AV11ConnectionXML = aP1_ConnectionXML;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_FilePathname ,
								   string aP1_ConnectionXML )
		{
			addconnection objaddconnection;
			objaddconnection = new addconnection();
			objaddconnection.AV12FilePathname = aP0_FilePathname;
			objaddconnection.AV11ConnectionXML = aP1_ConnectionXML;
			objaddconnection.context.SetSubmitInitialConfig(context);
			objaddconnection.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objaddconnection);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV10ConnectionsXML;
			new readconnectionfile(context ).execute( AV12FilePathname, out  GXt_char1) ;
			AV10ConnectionsXML = GXt_char1;
			// An empty read result skips everything, so nothing is written; an existing but empty
			// file never gets its first entry from this procedure.
			if ( StringUtil.StrCmp(AV10ConnectionsXML, "") != 0 )
			{
				AV9Connections.FromXml(AV10ConnectionsXML, "ConnectionCollection");
				AV8Connection.FromXml(AV11ConnectionXML, "");
				AV13Found = false;
				AV15GXV1 = 1;
				// Example: the file holds repositories A and B and the new one is B, so the match
				// at index 2 sets Found and stops the loop, and nothing is written. If the new one
				// is C, the index runs 1, 2, then 3 exceeds Count, so C is added and all three
				// entries are saved.
				while ( AV15GXV1 <= AV9Connections.Count )
				{
					AV14ConnectionAux = ((SdtConnection)AV9Connections.Item(AV15GXV1));
					if ( StringUtil.StrCmp(AV14ConnectionAux.gxTpr_Repository, AV8Connection.gxTpr_Repository) == 0 )
					{
						AV13Found = true;
						if (true) break;
					}
					AV15GXV1 = (int)(AV15GXV1+1);
				}
				if ( Convert.ToBoolean( ! AV13Found ))
				{
					AV9Connections.Add(AV8Connection, 0);
					AV10ConnectionsXML = AV9Connections.ToXml(false, true, "ConnectionCollection", "");
					new writeconnectionsfile(context ).execute(  AV12FilePathname,  AV10ConnectionsXML) ;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance built its own context; a context
			// shared by a caller stays open for that caller.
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
			AV10ConnectionsXML = "";
			GXt_char1 = "";
			AV9Connections = new GxObjectCollection( context, "Connection", "", "SdtConnection", "GeneXus.Programs");
			AV8Connection = new SdtConnection(context);
			AV14ConnectionAux = new SdtConnection(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
	}

}
