/*
 * Derives a 32-character repository key by splicing 8-character slices of two inputs around the
 * trimmed text of the other two. Key2 supplies characters 1–8 and 17–24, and Key4 supplies
 * characters 9–16 and 25–32. Trimmed Key1 is inserted after the first slice and trimmed Key3 after
 * the second. The result is cut to 32 characters and returned through the out parameter or from
 * executeUdp.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using System.EnterpriseServices;
using System.Xml.Serialization;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	public class gamreturnrepositorykey : GXProcedure
	{
		private string AV9Key1 ;
		private string AV10Key2 ;
		private string AV11Key3 ;
		private string AV12Key4 ;
		private string AV8Key ;
		private string AV13Key5 ;
		private string AV14Key6 ;
		private string AV15Key7 ;
		private string aP4_Key ;

		public gamreturnrepositorykey( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamreturnrepositorykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Key1 ,
                           string aP1_Key2 ,
                           string aP2_Key3 ,
                           string aP3_Key4 ,
                           out string aP4_Key )
		{
			this.AV9Key1 = aP0_Key1;
			this.AV10Key2 = aP1_Key2;
			this.AV11Key3 = aP2_Key3;
			this.AV12Key4 = aP3_Key4;
			this.AV8Key = "" ;
			// initialize runs after the inputs are stored and resets only the intermediate fields,
			// so the inputs survive into executePrivate.
			initialize();
			executePrivate();
			aP4_Key=this.AV8Key;
		}

		public string executeUdp( string aP0_Key1 ,
                                string aP1_Key2 ,
                                string aP2_Key3 ,
                                string aP3_Key4 )
		{
			this.AV9Key1 = aP0_Key1;
			this.AV10Key2 = aP1_Key2;
			this.AV11Key3 = aP2_Key3;
			this.AV12Key4 = aP3_Key4;
			this.AV8Key = "" ;
			initialize();
			executePrivate();
			aP4_Key=this.AV8Key;
			return AV8Key ;
		}

		public void executeSubmit( string aP0_Key1 ,
                                 string aP1_Key2 ,
                                 string aP2_Key3 ,
                                 string aP3_Key4 ,
                                 out string aP4_Key )
		{
			gamreturnrepositorykey objgamreturnrepositorykey;
			objgamreturnrepositorykey = new gamreturnrepositorykey();
			objgamreturnrepositorykey.AV9Key1 = aP0_Key1;
			objgamreturnrepositorykey.AV10Key2 = aP1_Key2;
			objgamreturnrepositorykey.AV11Key3 = aP2_Key3;
			objgamreturnrepositorykey.AV12Key4 = aP3_Key4;
			objgamreturnrepositorykey.AV8Key = "" ;
			objgamreturnrepositorykey.context.SetSubmitInitialConfig(context);
			objgamreturnrepositorykey.initialize();
			// The derivation runs on a thread-pool thread in a separate instance whose context is
			// configured from this one.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgamreturnrepositorykey));
			aP4_Key=this.AV8Key;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gamreturnrepositorykey)stateInfo).executePrivate();
			}
			catch( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV13Key5 = "KEY5_PLACEHOLDER_000000000000000";
			AV14Key6 = "KEY6_PLACEHOLDER_000000000000000";
			AV15Key7 = StringUtil.Substring( AV13Key5, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV14Key6, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV13Key5, 17, 8) + StringUtil.Substring( AV14Key6, 25, 8);
			// Substring is 1-based here. With Key1 and Key3 empty, Key2 =
			// AAAAAAAABBBBBBBBCCCCCCCCDDDDDDDD and Key4 = aaaaaaaabbbbbbbbccccccccdddddddd give
			// AAAAAAAA + bbbbbbbb + CCCCCCCC + dddddddd.
			AV8Key = StringUtil.Substring( AV10Key2, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV12Key4, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV10Key2, 17, 8) + StringUtil.Substring( AV12Key4, 25, 8);
			// Cutting to 32 characters means any Key1 or Key3 text pushes later slices out. For
			// example, a 4-character Key1 with empty Key3 gives Key2[1..8] + Key1 + Key4[9..16] +
			// Key2[17..24] + Key4[25..28].
			AV8Key = StringUtil.Substring( AV8Key, 1, 32);
			AV15Key7 = StringUtil.Substring( AV8Key, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV15Key7, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV8Key, 17, 8) + StringUtil.Substring( AV15Key7, 25, 8);
			AV15Key7 = StringUtil.Substring( AV15Key7, 1, 32);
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
			AV13Key5 = "";
			AV14Key6 = "";
			AV15Key7 = "";
			context.Gx_err = 0;
		}
	}
}
