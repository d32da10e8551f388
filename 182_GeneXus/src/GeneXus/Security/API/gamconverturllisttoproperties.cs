/*
 * Splits a semicolon-separated URL list and turns each non-empty entry into a property record.
 * Each record's Id is the given property id, its Token is the entry's 1-based position in the
 * split list, and its Value is the URL as returned by gamgeturlwithoutlastbar. When
 * useFirstURLSeparately is set, the first non-empty entry goes to the FirstURL output instead and
 * is left out of the list. The loop in ExecutePrivate and the S111 routine share the counter AV11i
 * and the output list, so S111 must only be called while AV11i points at the entry it should
 * record.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamconverturllisttoproperties : GXProcedure
	{
		public gamconverturllisttoproperties( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamconverturllisttoproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both outputs start as a fresh empty list and an empty string, so input with no usable
		/// entry returns them empty.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_PropertyId ,
                           bool aP2_useFirstURLSeparately ,
                           string aP3_URLListWithSemicolon ,
                           out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ,
                           out string aP5_FirstURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV20PropertyId = aP1_PropertyId;
			this.AV21useFirstURLSeparately = aP2_useFirstURLSeparately;
			this.AV17URLListWithSemicolon = aP3_URLListWithSemicolon;
			this.AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT> (context, "PropertySDT", "genexus.security") ;
			this.AV15FirstURL = "" ;
			initialize();
			ExecutePrivate();
			aP4_URLProperty_List=this.AV18URLProperty_List;
			aP5_FirstURL=this.AV15FirstURL;
		}

		/// <summary>
		/// Returns FirstURL and hands back the property list through the out parameter.
		/// </summary>
		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_PropertyId ,
                                bool aP2_useFirstURLSeparately ,
                                string aP3_URLListWithSemicolon ,
                                out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List )
		{
			execute(aP0_CacheRepository, aP1_PropertyId, aP2_useFirstURLSeparately, aP3_URLListWithSemicolon, out aP4_URLProperty_List, out aP5_FirstURL);
			return AV15FirstURL ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_PropertyId ,
                                 bool aP2_useFirstURLSeparately ,
                                 string aP3_URLListWithSemicolon ,
                                 out GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ,
                                 out string aP5_FirstURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV20PropertyId = aP1_PropertyId;
			this.AV21useFirstURLSeparately = aP2_useFirstURLSeparately;
			this.AV17URLListWithSemicolon = aP3_URLListWithSemicolon;
			this.AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT> (context, "PropertySDT", "genexus.security") ;
			this.AV15FirstURL = "" ;
			SubmitImpl();
			aP4_URLProperty_List=this.AV18URLProperty_List;
			aP5_FirstURL=this.AV15FirstURL;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV16aURL = GxRegex.Split(AV17URLListWithSemicolon,";");
			// Example: "a/;;b/" splits into three entries. The empty middle one is skipped but
			// still counted, so with useFirstURLSeparately false the tokens are "1" and "3". With
			// it true, FirstURL comes from "a/" and the list holds only token "3".
			AV11i = 1 ;
			if ( AV16aURL.Count > 0 )
			{
				// Only the first non-empty entry counts as first; leading empty entries do not
				// clear the flag.
				AV19isFirstURL = true ;
				while ( AV11i <= AV16aURL.Count )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16aURL.Item(AV11i)), "") != 0 )
					{
						if ( AV19isFirstURL )
						{
							AV19isFirstURL = false ;
							if ( AV21useFirstURLSeparately )
							{
								GXt_char1 = AV15FirstURL;
								new gamgeturlwithoutlastbar(context ).execute(  AV16aURL.Item(AV11i), out  GXt_char1) ;
								AV15FirstURL=GXt_char1;
							}
							else
							{
								S111 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
						}
						else
						{
							S111 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
					// The counter also advances past empty entries, which is why tokens can skip
					// numbers.
					AV11i = (int)(AV11i+1) ;
				}
			}
			else
			{
				// An empty split result falls back to treating the whole input as one URL, with
				// token "1" because AV11i is still 1.
				if ( AV21useFirstURLSeparately )
				{
					GXt_char1 = AV15FirstURL;
					new gamgeturlwithoutlastbar(context ).execute(  AV17URLListWithSemicolon, out  GXt_char1) ;
					AV15FirstURL=GXt_char1;
				}
				else
				{
					AV13PropertySDT = new SdtPropertySDT(context) ;
					AV13PropertySDT.gxTpr_Id = StringUtil.Trim( AV20PropertyId) ;
					AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0)) ;
					GXt_char1 = "" ;
					new gamgeturlwithoutlastbar(context ).execute(  AV17URLListWithSemicolon, out  GXt_char1) ;
					AV13PropertySDT.gxTpr_Value = GXt_char1 ;
					AV18URLProperty_List.Add(AV13PropertySDT, 0);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Records the entry at position AV11i as a new property. A fresh SdtPropertySDT is created
		/// on each call, so records already added to the list are not overwritten.
		/// </summary>
		protected void S111( )
		{
			/* 'PROPERTY' Routine */
			returnInSub = false;
			AV13PropertySDT = new SdtPropertySDT(context) ;
			AV13PropertySDT.gxTpr_Id = StringUtil.Trim( AV20PropertyId) ;
			AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0)) ;
			GXt_char1 = "" ;
			new gamgeturlwithoutlastbar(context ).execute(  AV16aURL.Item(AV11i), out  GXt_char1) ;
			AV13PropertySDT.gxTpr_Value = GXt_char1 ;
			AV18URLProperty_List.Add(AV13PropertySDT, 0);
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

		/// <summary>
		/// Gives each working variable a fresh value; the output list set by execute is replaced
		/// here by another empty collection before the run.
		/// </summary>
		public override void initialize( )
		{
			AV18URLProperty_List = new GXBaseCollection<SdtPropertySDT> (context, "PropertySDT", "genexus.security");
			AV15FirstURL = "" ;
			AV16aURL = new GxSimpleCollection<string>();
			AV13PropertySDT = new SdtPropertySDT(context);
			GXt_char1 = "" ;
		}

		private int AV11i ;
		private string AV20PropertyId ;
		private string GXt_char1 ;
		private bool AV21useFirstURLSeparately ;
		private bool AV19isFirstURL ;
		private bool returnInSub ;
		private string AV17URLListWithSemicolon ;
		private string AV15FirstURL ;
		private SdtCacheRepository AV10CacheRepository ;
		private GXBaseCollection<SdtPropertySDT> AV18URLProperty_List ;
		private GxSimpleCollection<string> AV16aURL ;
		private SdtPropertySDT AV13PropertySDT ;
		private GXBaseCollection<SdtPropertySDT> aP4_URLProperty_List ;
		private string aP5_FirstURL ;
	}

}
