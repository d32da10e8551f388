/*
 * Builds a key of at most 32 characters by interleaving slices of four input strings.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GeneXus.Security.API {
	public class gamreturnrepositorykey : GXProcedure {
		public gamreturnrepositorykey( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturnrepositorykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Clears the result, runs initialize and then ExecutePrivate, and returns the key through
		/// aP4_Key.
		/// </summary>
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
			initialize();
			ExecutePrivate();
			aP4_Key=this.AV8Key;
		}

		public string executeUdp( string aP0_Key1 ,
		                          string aP1_Key2 ,
		                          string aP2_Key3 ,
		                          string aP3_Key4 )
		{
			execute(aP0_Key1, aP1_Key2, aP2_Key3, aP3_Key4, out aP4_Key);
			return AV8Key ;
		}

		public void executeSubmit( string aP0_Key1 ,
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
			SubmitImpl();
			aP4_Key=this.AV8Key;
		}

		protected override void ExecutePrivate( )
		{
			// Concatenates, with 1-based positions: characters 1-8 of Key2, trimmed Key1,
			// characters 9-16 of Key4, trimmed Key3, characters 17-24 of Key2, and characters
			// 25-32 of Key4. Example: given inputs of at least 32 characters, if Key1 and Key3
			// trim to empty, the four 8-character slices give exactly 32 characters. With a
			// 6-character Key1 the total is 38.
			AV8Key = StringUtil.Substring( AV10Key2, 1, 8) + StringUtil.Trim( AV9Key1) + StringUtil.Substring( AV12Key4, 9, 8) + StringUtil.Trim( AV11Key3) + StringUtil.Substring( AV10Key2, 17, 8) + StringUtil.Substring( AV12Key4, 25, 8);
			// Keeps only the first 32 characters, so any length from trimmed Key1 and Key3 pushes
			// the final slices out. In the 38-character example, the last 6 characters of Key4's
			// slice are dropped.
			AV8Key = StringUtil.Substring( AV8Key, 1, 32);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Key = "";
		}

		private string AV9Key1 ;
		private string AV10Key2 ;
		private string AV11Key3 ;
		private string AV12Key4 ;
		private string AV8Key ;
		private string aP4_Key ;
	}

}
