/*
 * Returns the themed image path for a comparison operator code: EQ, LT, GT, LE, GE, NE or IN. Each
 * entry point stores the operator, resets the icon to empty, calls initialize and then
 * executePrivate. executePrivate picks the image in an if/else chain and ends by calling cleanup.
 * execute hands the path back through an out parameter and executeUdp returns it. executeSubmit
 * runs the lookup on a thread-pool worker using a fresh instance. An operator outside the list
 * leaves the icon as an empty string.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class getrangeicon : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. It sets the
		/// "GXquery" theme so GetImagePath resolves against it, and IsMain = true makes cleanup
		/// close the connections.
		/// </summary>
		public getrangeicon( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested constructor that reuses the caller's context; with IsMain = false, cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public getrangeicon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Operator ,
							 out string aP1_Icon )
		{
			this.AV9Operator = aP0_Operator;
			// The icon is reset first so an unrecognised operator yields "" and never a value left
			// from an earlier call.
			this.AV8Icon = "" ;
			initialize();
			executePrivate();
			aP1_Icon=this.AV8Icon;
		}

		public string executeUdp( string aP0_Operator )
		{
			this.AV9Operator = aP0_Operator;
			this.AV8Icon = "" ;
			initialize();
			executePrivate();
			aP1_Icon=this.AV8Icon;
			return AV8Icon ;
		}

		public void executeSubmit( string aP0_Operator ,
								   out string aP1_Icon )
		{
			// A separate instance with copied submit configuration does the work on the thread
			// pool, so this method returns before the lookup has run.
			getrangeicon objgetrangeicon;
			objgetrangeicon = new getrangeicon();
			objgetrangeicon.AV9Operator = aP0_Operator;
			objgetrangeicon.AV8Icon = "" ;
			objgetrangeicon.context.SetSubmitInitialConfig(context);
			objgetrangeicon.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetrangeicon);
			aP1_Icon=this.AV8Icon;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getrangeicon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log and then rethrown on the worker thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Each branch passes a fixed image identifier and the current theme to GetImagePath,
			// and AV12Icon_GXI gets the same path turned into a URL.
			if ( StringUtil.StrCmp(AV9Operator, "EQ") == 0 )
			{
				AV8Icon = context.GetImagePath( "0f23c2b2-a658-4230-97ec-6f232cd1bce7", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "0f23c2b2-a658-4230-97ec-6f232cd1bce7", "", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9Operator, "LT") == 0 )
			{
				AV8Icon = context.GetImagePath( "209e7a59-4493-4901-84cf-524967e51f96", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "209e7a59-4493-4901-84cf-524967e51f96", "", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9Operator, "GT") == 0 )
			{
				AV8Icon = context.GetImagePath( "f885c60f-97ce-45bf-a9a0-d4c11e663cd8", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f885c60f-97ce-45bf-a9a0-d4c11e663cd8", "", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9Operator, "LE") == 0 )
			{
				AV8Icon = context.GetImagePath( "d8a50ab4-4fb1-4c72-ba33-7e53e0502a7f", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d8a50ab4-4fb1-4c72-ba33-7e53e0502a7f", "", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9Operator, "GE") == 0 )
			{
				AV8Icon = context.GetImagePath( "cb47bdc4-01a8-4e90-8a0f-abea8b9b1fbc", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "cb47bdc4-01a8-4e90-8a0f-abea8b9b1fbc", "", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9Operator, "NE") == 0 )
			{
				AV8Icon = context.GetImagePath( "d0bd7668-3008-4f87-8376-42358cacf2ba", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d0bd7668-3008-4f87-8376-42358cacf2ba", "", context.GetTheme( )));
			}
			else if ( StringUtil.StrCmp(AV9Operator, "IN") == 0 )
			{
				AV8Icon = context.GetImagePath( "9a9e3c61-3324-49e0-9c75-e61e2a4bb7ce", "", context.GetTheme( ));
				AV12Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9a9e3c61-3324-49e0-9c75-e61e2a4bb7ce", "", context.GetTheme( )));
			}
			// cleanup runs whether or not any branch matched.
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
			// Clears the URL field and the error code; every entry point calls this before
			// executePrivate.
			AV12Icon_GXI = "" ;
			context.Gx_err = 0;
		}

		private string AV9Operator ;
		private string AV12Icon_GXI ;
		private string AV8Icon ;
		private string aP1_Icon ;
	}

}
