/*
 * Finds the connection whose repository value equals a given GUID in a connections file, and
 * returns it as XML together with a found flag. executePrivate reads the file text through
 * readconnectionfile and parses it into a collection. It scans the collection in order and
 * serializes the first match under the root name Connection. Results travel through fields:
 * execute copies them into its out parameters after the run, while executeUdp returns the XML and
 * passes only the flag out.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Linq;
namespace GeneXus.Programs {
	public class readconnection : GXProcedure
	{
		private string AV12FilePathname ;
		private string AV14RepositoryGUID ;
		private string AV11ConnectionXML ;
		private string AV10ConnectionsXML ;
		private string GXt_char1 ;
		private bool AV13Found ;
		private bool aP2_Found ;
		/// <summary>
		/// Takes the XML out value when executeUdp calls execute; executeUdp returns the same text
		/// from the field instead.
		/// </summary>
		private string aP3_ConnectionXML ;
		[ObjectCollection(ItemType=typeof( SdtConnection ))]
		private IGxCollection AV9Connections ;
		private SdtConnection AV8Connection ;
		public readconnection( )
		{
			context = (IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public readconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FilePathname ,
							 string aP1_RepositoryGUID ,
							 out bool aP2_Found ,
							 out string aP3_ConnectionXML )
		{
			this.AV12FilePathname = aP0_FilePathname;
			this.AV14RepositoryGUID = aP1_RepositoryGUID;
			// Defaults set before the run: an empty read or no match leaves the caller with false
			// and an empty string.
			this.AV13Found = false ;
			this.AV11ConnectionXML = "" ;
			initialize();
			executePrivate();
			aP2_Found=this.AV13Found;
			aP3_ConnectionXML=this.AV11ConnectionXML;
		}

		/// <summary>
		/// Function form of execute, so the XML can be used as an expression value while the flag
		/// still comes back through an out parameter.
		/// </summary>
		public string executeUdp( string aP0_FilePathname ,
								  string aP1_RepositoryGUID ,
								  out bool aP2_Found )
		{
			execute(aP0_FilePathname, aP1_RepositoryGUID, out aP2_Found, out aP3_ConnectionXML);
			return AV11ConnectionXML ;
		}

		public void executeSubmit( string aP0_FilePathname ,
								   string aP1_RepositoryGUID ,
								   out bool aP2_Found ,
								   out string aP3_ConnectionXML )
		{
			readconnection objreadconnection;
			objreadconnection = new readconnection();
			objreadconnection.AV12FilePathname = aP0_FilePathname;
			objreadconnection.AV14RepositoryGUID = aP1_RepositoryGUID;
			objreadconnection.AV13Found = false ;
			objreadconnection.AV11ConnectionXML = "" ;
			objreadconnection.context.SetSubmitInitialConfig(context);
			objreadconnection.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objreadconnection);
			aP2_Found=this.AV13Found;
			aP3_ConnectionXML=this.AV11ConnectionXML;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((readconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV13Found = false;
			GXt_char1 = AV10ConnectionsXML;
			new readconnectionfile(context ).execute( AV12FilePathname, out  GXt_char1) ;
			AV10ConnectionsXML = GXt_char1;
			// Empty text from the reader means nothing is parsed, so Found stays false and the XML
			// stays empty.
			if ( StringUtil.StrCmp(AV10ConnectionsXML, "") != 0 )
			{
				AV9Connections.FromXml(AV10ConnectionsXML, "ConnectionCollection");
				AV15GXV1 = 1;
				while ( AV15GXV1 <= AV9Connections.Count )
				{
					AV8Connection = ((SdtConnection)AV9Connections.Item(AV15GXV1));
					// The loop stops at the first match, so when the file holds duplicate entries
					// for one repository only the earliest one is returned.
					if ( StringUtil.StrCmp(AV8Connection.gxTpr_Repository, AV14RepositoryGUID) == 0 )
					{
						AV11ConnectionXML = AV8Connection.ToXml(false, true, "Connection", "");
						AV13Found = true;
						if (true) break;
					}
					AV15GXV1 = (int)(AV15GXV1+1);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10ConnectionsXML = "";
			GXt_char1 = "";
			AV9Connections = new GxObjectCollection( context, "Connection", "", "SdtConnection", "GeneXus.Programs");
			AV8Connection = new SdtConnection(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
	}

}
