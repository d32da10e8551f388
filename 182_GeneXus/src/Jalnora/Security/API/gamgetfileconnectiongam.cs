/*
 * Reads the connection list stored as XML in connection.gam, loads it into a collection of
 * SdtConnection items and passes each item to gamrepconnectiondecrypt before returning the
 * collection. execute and executeUdp do the work on the caller's thread, while executeSubmit
 * queues it on the thread pool with a separate instance. initialize must run before
 * executePrivate, because it creates the file and XML reader objects that executePrivate uses,
 * both rooted at the context's physical path.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
namespace Jalnora.Security.API
{
	public class gamgetfileconnectiongam : GXProcedure
	{
		public gamgetfileconnectiongam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgetfileconnectiongam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out GXBaseCollection<SdtConnection> aP0_Connections )
		{
			this.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			initialize();
			executePrivate();
			aP0_Connections=this.AV8Connections;
		}

		public GXBaseCollection<SdtConnection> executeUdp( )
		{
			this.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			initialize();
			executePrivate();
			aP0_Connections=this.AV8Connections;
			return AV8Connections ;
		}

		public void executeSubmit( out GXBaseCollection<SdtConnection> aP0_Connections )
		{
			gamgetfileconnectiongam objgamgetfileconnectiongam;
			objgamgetfileconnectiongam = new gamgetfileconnectiongam();
			objgamgetfileconnectiongam.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			objgamgetfileconnectiongam.context.SetSubmitInitialConfig(context);
			objgamgetfileconnectiongam.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetfileconnectiongam);
			// The caller receives this instance's AV8Connections, not the collection that the
			// queued instance fills, so the out value does not carry the background result.
			aP0_Connections=this.AV8Connections;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetfileconnectiongam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				// The exception is written to the event log and then rethrown on the thread-pool
				// thread.
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9FileName = "";
			AV13WebInfPath = AV12File.Separator + "WEB-INF";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FileName)) )
			{
			}
			// The name is reset to empty just above, so neither separator test matches and the
			// file opened is the bare name connection.gam, read through the reader that initialize
			// created with the context's physical path.
			if ( StringUtil.StringSearch( AV9FileName, "/", 1) > 0 )
			{
				AV9FileName = AV9FileName + "/";
			}
			else if ( StringUtil.StringSearch( AV9FileName, "\\", 1) > 0 )
			{
				AV9FileName = AV9FileName + "\\";
			}
			AV9FileName = AV9FileName + "connection.gam";
			AV11XMLReader.Open( AV9FileName);
			AV11XMLReader.Read();
			AV10RawXml = AV11XMLReader.ReadRawXML();
			// The raw XML is parsed with ConnectionCollection as the root element name, and the
			// reader is closed only after parsing.
			AV8Connections.FromXml(AV10RawXml, null, "ConnectionCollection", "");
			AV11XMLReader.Close();
			AV18GXV1 = 1;
			// Items are addressed from 1 through Count; an empty list skips the loop and an empty
			// collection is returned.
			while ( AV18GXV1 <= AV8Connections.Count )
			{
				AV14Connection = ((SdtConnection)AV8Connections.Item(AV18GXV1));
				new gamrepconnectiondecrypt(context ).execute( ref  AV14Connection) ;
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			// cleanup closes connections only when this instance built its own context (IsMain)
			// and then exits.
			cleanup();
		}

		public override void cleanup( )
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
			AV9FileName = "";
			AV13WebInfPath = "";
			AV12File = new GxFile( context.GetPhysicalPath() );
			AV11XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV10RawXml = "";
			AV14Connection = new SdtConnection(context);
			context.Gx_err = 0;
		}

		private int AV18GXV1 ;
		private string AV9FileName ;
		private string AV13WebInfPath ;
		private string AV10RawXml ;
		private GxFile AV12File ;
		private GXBaseCollection<SdtConnection> aP0_Connections ;
		private GXBaseCollection<SdtConnection> AV8Connections ;
		private GXXMLReader AV11XMLReader ;
		private SdtConnection AV14Connection ;
	}

}
