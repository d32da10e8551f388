/*
 * Concatenates the trimmed items of a string collection with a separator between them; jwt.encode
 * uses it to build "header.payload" and the full token.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zcommon.jwt;
using GeneXus.AI.dravador.zcommon.sign;
using GeneXus.AI.dravador.zcommon.encoding;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zcommon.strings
{
	public class join : GXProcedure
	{
		public join( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public join( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GxSimpleCollection<String> aP0_collection ,
							 String aP1_joinWith ,
							 out String aP2_joined )
		{
			this.AV9collection = aP0_collection;
			this.AV11joinWith = aP1_joinWith;
			this.AV10joined = "" ;
			initialize();
			ExecutePrivate();
			aP2_joined=this.AV10joined;
		}

		public String executeUdp( GxSimpleCollection<String> aP0_collection ,
								  String aP1_joinWith )
		{
			execute(aP0_collection, aP1_joinWith, out aP2_joined);
			return AV10joined ;
		}

		public void executeSubmit( GxSimpleCollection<String> aP0_collection ,
								   String aP1_joinWith ,
								   out String aP2_joined )
		{
			this.AV9collection = aP0_collection;
			this.AV11joinWith = aP1_joinWith;
			this.AV10joined = "" ;
			SubmitImpl();
			aP2_joined=this.AV10joined;
		}

		protected override void ExecutePrivate()
		{
			AV10joined = "";
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV9collection.Count )
			{
				AV8char = AV9collection.GetString(AV12GXV1);
				// Every item, including the last, is followed by the separator, and each item
				// loses its leading and trailing spaces.
				AV10joined = AV10joined + StringUtil.Trim( AV8char) + AV11joinWith;
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			// The trailing separator is removed by cutting at its last occurrence: ["a","b"] with
			// "." gives "a.b.", the last "." is at position 4, and Substring(1, 3) yields "a.b". A
			// separator made only of spaces counts as blank and skips this step, so it stays at
			// the end.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11joinWith)) )
			{
				AV10joined = StringUtil.Substring( AV10joined, 1, StringUtil.StringSearchRev( AV10joined, AV11joinWith, -1)-1);
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV10joined = "";
			AV8char = "";
		}

		private int AV12GXV1 ;
		private String AV11joinWith ;
		private String AV10joined ;
		private String AV8char ;
		private GxSimpleCollection<String> AV9collection ;
		private String aP2_joined ;
	}

}
