/*
 * Turns a build status keyword into display text and an RGB colour. executePrivate chooses the
 * colour and a status key from the keyword. It then looks up the description for that key through
 * gxdomaincontinuousintegrationstatus and returns it along with the three colour components.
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
	public class getbuildstatus : GXProcedure
	{
		public getbuildstatus( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getbuildstatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_status ,
							 out string aP1_statustext ,
							 out short aP2_ColorR ,
							 out short aP3_ColorG ,
							 out short aP4_ColorB )
		{
			// Outputs are reset first, so an unrecognised status comes back as black (0, 0, 0).
			this.AV10status = aP0_status;
			this.AV15statustext = "" ;
			this.AV12ColorR = 0 ;
			this.AV11ColorG = 0 ;
			this.AV13ColorB = 0 ;
			initialize();
			executePrivate();
			aP1_statustext=this.AV15statustext;
			aP2_ColorR=this.AV12ColorR;
			aP3_ColorG=this.AV11ColorG;
			aP4_ColorB=this.AV13ColorB;
		}

		/// <summary>
		/// Gives back the blue component as the return value. The text, red and green still come
		/// through out parameters, and the blue out value is written into the private aP4_ColorB
		/// field.
		/// </summary>
		public short executeUdp( string aP0_status ,
								 out string aP1_statustext ,
								 out short aP2_ColorR ,
								 out short aP3_ColorG )
		{
			execute(aP0_status, out aP1_statustext, out aP2_ColorR, out aP3_ColorG, out aP4_ColorB);
			return AV13ColorB ;
		}

		public void executeSubmit( string aP0_status ,
								   out string aP1_statustext ,
								   out short aP2_ColorR ,
								   out short aP3_ColorG ,
								   out short aP4_ColorB )
		{
			getbuildstatus objgetbuildstatus;
			objgetbuildstatus = new getbuildstatus();
			objgetbuildstatus.AV10status = aP0_status;
			objgetbuildstatus.AV15statustext = "" ;
			objgetbuildstatus.AV12ColorR = 0 ;
			objgetbuildstatus.AV11ColorG = 0 ;
			objgetbuildstatus.AV13ColorB = 0 ;
			objgetbuildstatus.context.SetSubmitInitialConfig(context);
			objgetbuildstatus.initialize();
			Submit( executePrivateCatch,objgetbuildstatus);
			aP1_statustext=this.AV15statustext;
			aP2_ColorR=this.AV12ColorR;
			aP3_ColorG=this.AV11ColorG;
			aP4_ColorB=this.AV13ColorB;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getbuildstatus)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only four keywords are recognised: SUCCESS gives (0, 128, 0), UNSTABLE gives (255,
			// 128, 64), and FAILURE and ABORTED share (221, 34, 71). Any other value leaves
			// AV14mesg empty and the colours at zero.
			if ( ( StringUtil.StrCmp(AV10status, "SUCCESS") == 0 ) )
			{
				AV14mesg = "SUCCESS";
				AV12ColorR = 0;
				AV11ColorG = 128;
				AV13ColorB = 0;
			}
			else if ( ( StringUtil.StrCmp(AV10status, "FAILURE") == 0 ) )
			{
				AV14mesg = "FAILURE";
				AV12ColorR = 221;
				AV11ColorG = 34;
				AV13ColorB = 71;
			}
			else if ( ( StringUtil.StrCmp(AV10status, "UNSTABLE") == 0 ) )
			{
				AV14mesg = "UNSTABLE";
				AV12ColorR = 255;
				AV11ColorG = 128;
				AV13ColorB = 64;
			}
			else if ( ( StringUtil.StrCmp(AV10status, "ABORTED") == 0 ) )
			{
				AV14mesg = "ABORTED";
				AV12ColorR = 221;
				AV11ColorG = 34;
				AV13ColorB = 71;
			}
			// The description found for AV14mesg is passed through context.GetMessage twice before
			// being stored as the status text.
			AV15statustext = context.GetMessage( context.GetMessage( gxdomaincontinuousintegrationstatus.getDescription(context,AV14mesg), ""), "");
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

		/// <summary>
		/// Runs after execute has set the inputs and clears AV14mesg, so the description lookup
		/// gets an empty key when no branch matched.
		/// </summary>
		public override void initialize( )
		{
			AV15statustext = "";
			AV14mesg = "";
		}

		private short AV12ColorR ;
		private short AV11ColorG ;
		private short AV13ColorB ;
		private string AV10status ;
		private string AV15statustext ;
		private string AV14mesg ;
		private string aP1_statustext ;
		private short aP2_ColorR ;
		private short aP3_ColorG ;
		private short aP4_ColorB ;
	}

}
