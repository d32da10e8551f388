/*
 * Decides whether one part of a split token is a special SSO token. execute reads element 2 of the
 * given collection and splits it on literal "!" characters. The token is accepted only when there
 * are exactly three pieces and the middle-position piece, trimmed, equals "SSORT". On success isOK
 * is true and the pieces are returned. Otherwise isOK is false and the returned collection is
 * empty. cleanup runs at the end of every ExecutePrivate call.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Security.API
{
	public class gamspecialtokenidentifyssorest : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context, so IsMain is true and cleanup closes that context's
		/// connections.
		/// </summary>
		public gamspecialtokenidentifyssorest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamspecialtokenidentifyssorest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GxSimpleCollection<string> aP0_aTokenSplit ,
                           out GxSimpleCollection<string> aP1_GAMArraySpecialToken ,
                           out bool aP2_isOK )
		{
			this.AV10aTokenSplit = aP0_aTokenSplit;
			this.AV15GAMArraySpecialToken = new GxSimpleCollection<string>() ;
			this.AV11isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_GAMArraySpecialToken=this.AV15GAMArraySpecialToken;
			aP2_isOK=this.AV11isOK;
		}

      /// <summary>
      /// Same as execute but gives isOK as the return value; the discarded out flag lands in the
      /// aP2_isOK field.
      /// </summary>
      public bool executeUdp( GxSimpleCollection<string> aP0_aTokenSplit ,
                              out GxSimpleCollection<string> aP1_GAMArraySpecialToken )
		{
			execute(aP0_aTokenSplit, out aP1_GAMArraySpecialToken, out aP2_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( GxSimpleCollection<string> aP0_aTokenSplit ,
                                 out GxSimpleCollection<string> aP1_GAMArraySpecialToken ,
                                 out bool aP2_isOK )
		{
			this.AV10aTokenSplit = aP0_aTokenSplit;
			this.AV15GAMArraySpecialToken = new GxSimpleCollection<string>() ;
			this.AV11isOK = false ;
			SubmitImpl();
			aP1_GAMArraySpecialToken=this.AV15GAMArraySpecialToken;
			aP2_isOK=this.AV11isOK;
		}

		protected override void ExecutePrivate( )
		{
			// The candidate token is always taken from Item(2) of the input collection.
			AV12SpecialToken = (string)(AV10aTokenSplit.Item(2));
			// The backslash escapes "!" so the regex matches it literally; Trim leaves the pattern
			// unchanged.
			AV13SplitString = "\\!";
			AV9aSpecialTokenSplit = GeneXus.Utils.GxRegex.Split(AV12SpecialToken, StringUtil.Trim( AV13SplitString));
			// For example "a!b!c" splits into three pieces and is checked further, while "a!b"
			// gives two pieces and leaves isOK false.
			if ( AV9aSpecialTokenSplit.Count == 3 )
			{
				AV14TokenType = (string)(AV9aSpecialTokenSplit.Item(1));
				if ( StringUtil.StrCmp(StringUtil.Trim( AV14TokenType), "SSORT") == 0 )
				{
					AV11isOK = true;
					// The output becomes the split collection itself, replacing the empty one set
					// up earlier.
					AV15GAMArraySpecialToken = AV9aSpecialTokenSplit;
				}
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

		public override void initialize( )
		{
			AV15GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV12SpecialToken = "";
			AV13SplitString = "";
			AV9aSpecialTokenSplit = new GxSimpleCollection<string>();
			AV14TokenType = "";
		}

		private string AV12SpecialToken ;
		private string AV13SplitString ;
		private string AV14TokenType ;
      private bool AV11isOK ;
		private GxSimpleCollection<string> AV10aTokenSplit ;
		private GxSimpleCollection<string> AV15GAMArraySpecialToken ;
		private GxSimpleCollection<string> AV9aSpecialTokenSplit ;
		private GxSimpleCollection<string> aP1_GAMArraySpecialToken ;
		private bool aP2_isOK ;
	}
}
