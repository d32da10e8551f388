/*
 * Translates a job colour keyword into a build status key, its description text and an RGB colour.
 * The key is chosen by comparing the keyword against a fixed list. It is then passed straight to
 * the same gxdomaincontinuousintegrationstatus getDescription lookup that getbuildstatus uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	public class getjobstatus : GXProcedure
	{
		public getjobstatus( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getjobstatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_jobcolor ,
							 out string aP1_statusText ,
							 out short aP2_ColorR ,
							 out short aP3_ColorG ,
							 out short aP4_ColorB )
		{
			// Outputs start as empty text and (0, 0, 0), which is what an unmatched keyword
			// returns.
			this.AV9jobcolor = aP0_jobcolor;
			this.AV14statusText = "" ;
			this.AV12ColorR = 0 ;
			this.AV11ColorG = 0 ;
			this.AV13ColorB = 0 ;
			initialize();
			executePrivate();
			aP1_statusText=this.AV14statusText;
			aP2_ColorR=this.AV12ColorR;
			aP3_ColorG=this.AV11ColorG;
			aP4_ColorB=this.AV13ColorB;
		}

		/// <summary>
		/// The blue component is the return value, while the text, red and green stay out
		/// parameters.
		/// </summary>
		public short executeUdp( string aP0_jobcolor ,
								 out string aP1_statusText ,
								 out short aP2_ColorR ,
								 out short aP3_ColorG )
		{
			execute(aP0_jobcolor, out aP1_statusText, out aP2_ColorR, out aP3_ColorG, out aP4_ColorB);
			return AV13ColorB ;
		}

		public void executeSubmit( string aP0_jobcolor ,
								   out string aP1_statusText ,
								   out short aP2_ColorR ,
								   out short aP3_ColorG ,
								   out short aP4_ColorB )
		{
			getjobstatus objgetjobstatus;
			objgetjobstatus = new getjobstatus();
			objgetjobstatus.AV9jobcolor = aP0_jobcolor;
			objgetjobstatus.AV14statusText = "" ;
			objgetjobstatus.AV12ColorR = 0 ;
			objgetjobstatus.AV11ColorG = 0 ;
			objgetjobstatus.AV13ColorB = 0 ;
			objgetjobstatus.context.SetSubmitInitialConfig(context);
			objgetjobstatus.initialize();
			Submit( executePrivateCatch,objgetjobstatus);
			aP1_statusText=this.AV14statusText;
			aP2_ColorR=this.AV12ColorR;
			aP3_ColorG=this.AV11ColorG;
			aP4_ColorB=this.AV13ColorB;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getjobstatus)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each keyword is compared as written. For example, "blue" maps to SUCCESS with (0,
			// 128, 0), "yellow" to UNSTABLE with (255, 128, 64) and "notbuilt" to NOT BUILT with
			// grey (128, 128, 128). The colours for SUCCESS, FAILURE, UNSTABLE and ABORTED repeat
			// those in getbuildstatus.
			if ( ( StringUtil.StrCmp(AV9jobcolor, "blue") == 0 ) )
			{
				AV10Status = "SUCCESS";
				AV12ColorR = 0;
				AV11ColorG = 128;
				AV13ColorB = 0;
			}
			else if ( ( StringUtil.StrCmp(AV9jobcolor, "red") == 0 ) )
			{
				AV10Status = "FAILURE";
				AV12ColorR = 221;
				AV11ColorG = 34;
				AV13ColorB = 71;
			}
			else if ( ( StringUtil.StrCmp(AV9jobcolor, "yellow") == 0 ) )
			{
				AV10Status = "UNSTABLE";
				AV12ColorR = 255;
				AV11ColorG = 128;
				AV13ColorB = 64;
			}
			else if ( ( StringUtil.StrCmp(AV9jobcolor, "notbuilt") == 0 ) )
			{
				AV10Status = "NOT BUILT";
				AV12ColorR = 128;
				AV11ColorG = 128;
				AV13ColorB = 128;
			}
			else if ( ( StringUtil.StrCmp(AV9jobcolor, "BUILDING") == 0 ) )
			{
				// BUILDING uses (0, 0, 0), the same colour as an unmatched keyword, so only the
				// status text tells the two apart.
				AV10Status = "BUILDING";
				AV12ColorR = 0;
				AV11ColorG = 0;
				AV13ColorB = 0;
			}
			else if ( ( StringUtil.StrCmp(AV9jobcolor, "ABORTING") == 0 ) )
			{
				// ABORTING and "aborted" both use the failure colour (221, 34, 71) but produce
				// different status keys.
				AV10Status = "ABORTING";
				AV12ColorR = 221;
				AV11ColorG = 34;
				AV13ColorB = 71;
			}
			else if ( ( StringUtil.StrCmp(AV9jobcolor, "aborted") == 0 ) )
			{
				AV10Status = "ABORTED";
				AV12ColorR = 221;
				AV11ColorG = 34;
				AV13ColorB = 71;
			}
			// An unmatched keyword leaves AV10Status empty, so the lookup is made with that empty
			// key. The result is passed through GetMessage twice before being returned.
			AV14statusText = context.GetMessage( context.GetMessage( gxdomaincontinuousintegrationstatus.getDescription(context,AV10Status), ""), "");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV14statusText = "";
			AV10Status = "";
		}

		private short AV12ColorR ;
		private short AV11ColorG ;
		private short AV13ColorB ;
		private string AV9jobcolor ;
		private string AV14statusText ;
		private string AV10Status ;
		private string aP1_statusText ;
		private short aP2_ColorR ;
		private short aP3_ColorG ;
		private short aP4_ColorB ;
	}

}
