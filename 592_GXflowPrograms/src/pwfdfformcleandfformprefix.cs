/*
 * Rewrites a prefix so it follows identifier rules. The first character is kept only if it is in
 * the letter set; otherwise it becomes "A". Every later character is kept if it is a digit, a
 * letter or "_", and becomes "_" otherwise. For example, "9ab-c" becomes "Aab_c". No database is
 * used, and the result comes back through the out parameter or from executeUdp.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Data.Common;
namespace GXflow.Programs
{
	public class pwfdfformcleandfformprefix : GXProcedure
	{
		static string _GXflowDataStore;
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public pwfdfformcleandfformprefix( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdfformcleandfformprefix( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The cleaned value starts empty, so blank input returns "".
		/// </summary>
		public void execute( string aP0_DFFormPrefix ,
			out string aP1_DFFormPrefixCleaned )
		{
			this.AV14DFFormPrefix = aP0_DFFormPrefix;
			this.AV15DFFormPrefixCleaned = "" ;
			initialize();
			ExecuteImpl();
			aP1_DFFormPrefixCleaned=this.AV15DFFormPrefixCleaned;
		}

		/// <summary>
		/// The aP1_DFFormPrefixCleaned field only receives the out value; the cleaned string is
		/// returned.
		/// </summary>
		public string executeUdp( string aP0_DFFormPrefix )
		{
			execute(aP0_DFFormPrefix, out aP1_DFFormPrefixCleaned);
			return AV15DFFormPrefixCleaned ;
		}

		public void executeSubmit( string aP0_DFFormPrefix ,
			out string aP1_DFFormPrefixCleaned )
		{
			this.AV14DFFormPrefix = aP0_DFFormPrefix;
			this.AV15DFFormPrefixCleaned = "" ;
			SubmitImpl();
			aP1_DFFormPrefixCleaned=this.AV15DFFormPrefixCleaned;
		}

		protected override void ExecutePrivate( )
		{
			AV15DFFormPrefixCleaned = "";
			// Both the allowed letters and the replacement "A" go through context.GetMessage
			// before use.
			AV13validLetters = context.GetMessage( "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ", "");
			AV12validChars = "0123456789" + AV13validLetters + "_";
			AV9i = 1;
			// The loop bound comes from the trimmed length while characters are read from the
			// untrimmed text, so trailing spaces are dropped: "ab  " yields "ab".
			while ( AV9i <= StringUtil.Len( StringUtil.Trim( AV14DFFormPrefix)) )
			{
				AV8char = StringUtil.Substring( AV14DFFormPrefix, AV9i, 1);
				if ( AV9i == 1 )
				{
					// StringSearch returns a position above 0 when the character occurs in the
					// set.
					if ( StringUtil.StringSearch( AV13validLetters, AV8char, 1) > 0 )
					{
						AV15DFFormPrefixCleaned += AV8char;
					}
					else
					{
						AV15DFFormPrefixCleaned += context.GetMessage( "A", "");
					}
				}
				else if ( StringUtil.StringSearch( AV12validChars, AV8char, 1) > 0 )
				{
					AV15DFFormPrefixCleaned += AV8char;
				}
				else
				{
					AV15DFFormPrefixCleaned += "_";
				}
				// Positions are 1-based, matching StringUtil.Substring.
				AV9i = (short)(AV9i+1);
			}
			this.cleanup();
		}

		public override void cleanup( )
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
			AV15DFFormPrefixCleaned = "";
			AV13validLetters = "";
			AV12validChars = "";
			AV8char = "";
		}

		private short AV9i ;
		private string AV13validLetters ;
		private string AV12validChars ;
		private string AV8char ;
		private string AV14DFFormPrefix ;
		private string AV15DFFormPrefixCleaned ;
		private string aP1_DFFormPrefixCleaned ;
	}

}
