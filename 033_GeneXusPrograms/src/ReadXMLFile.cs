/*
 * Extracts one element from an XML file as raw markup. The file path and root tag come from the
 * caller. A GXXMLReader is built in initialize with the context's physical path. executePrivate
 * then opens the file, advances to the named node, reads its raw XML, and closes the reader, in
 * that order. execute, executeUdp and executeSubmit follow the same entry-point pattern as the
 * other procedures here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class readxmlfile : GXProcedure
	{
		public readxmlfile( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public readxmlfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_FilePathName ,
							 string aP1_RootTag ,
							 out string aP2_XML )
		{
			// Both inputs are stored in fields and the output is cleared, because executePrivate
			// reads and writes only fields.
			this.AV8FilePathName = aP0_FilePathName;
			this.AV11RootTag = aP1_RootTag;
			this.AV9XML = "" ;
			initialize();
			executePrivate();
			aP2_XML=this.AV9XML;
		}

		public string executeUdp( string aP0_FilePathName ,
								  string aP1_RootTag )
		{
			this.AV8FilePathName = aP0_FilePathName;
			this.AV11RootTag = aP1_RootTag;
			this.AV9XML = "" ;
			initialize();
			executePrivate();
			aP2_XML=this.AV9XML;
			return AV9XML ;
		}

		/// <summary>
		/// Runs a separate instance on a thread-pool thread, and the call does not wait for it.
		/// </summary>
		public void executeSubmit( string aP0_FilePathName ,
								   string aP1_RootTag ,
								   out string aP2_XML )
		{
			readxmlfile objreadxmlfile;
			objreadxmlfile = new readxmlfile();
			objreadxmlfile.AV8FilePathName = aP0_FilePathName;
			objreadxmlfile.AV11RootTag = aP1_RootTag;
			objreadxmlfile.AV9XML = "" ;
			objreadxmlfile.context.SetSubmitInitialConfig(context);
			objreadxmlfile.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object) (objreadxmlfile));
			aP2_XML=this.AV9XML;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((readxmlfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Open has to come first. ReadType then advances to the node named by AV11RootTag, and
			// ReadRawXML returns that node's markup. Close follows the read.
			AV10XMLReader.Open(AV8FilePathName);
			AV10XMLReader.ReadType( 1, AV11RootTag);
			AV9XML = AV10XMLReader.ReadRawXML();
			AV10XMLReader.Close();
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
			// A new reader is created on every initialize, so each run starts from a fresh,
			// unopened reader.
			AV10XMLReader = new GXXMLReader( context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private string AV8FilePathName ;
		private string AV11RootTag ;
		private string AV9XML ;
		private string aP2_XML ;
		private GXXMLReader AV10XMLReader ;
	}
}
