/*
 * Turns a set of request parameters into a signed query string. The pairs are copied out, sorted
 * by key, URL-encoded with extra character rules and joined as key=value& pairs. The app key is
 * then appended, and the whole string is MD5-hashed into an uppercased sign. The caller gets the
 * sign and the query string with the app key part removed again, while a JSON entry with the
 * sorted raw pairs, the masked string and the sign goes to the debug log procedure.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.tcn.core.utils
{
	public class getreqsign : GXProcedure
	{
		public getreqsign( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		public getreqsign( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( PrireNor aP0_properties ,
                           string aP1_appKey ,
                           out string aP2_queryString ,
                           out string aP3_sign )
		{
			this.AV17properties = aP0_properties;
			this.AV9appKey = aP1_appKey;
			this.AV18queryString = "" ;
			this.AV20sign = "" ;
			initialize();
			ExecutePrivate();
			aP2_queryString=this.AV18queryString;
			aP3_sign=this.AV20sign;
		}

		/// <summary>
		/// Runs the same steps as execute and returns the sign; the query string still comes back
		/// through the out parameter.
		/// </summary>
		public string executeUdp( PrireNor aP0_properties ,
                                string aP1_appKey ,
                                out string aP2_queryString )
		{
			this.AV17properties = aP0_properties;
			this.AV9appKey = aP1_appKey;
			this.AV18queryString = "" ;
			this.AV20sign = "" ;
			initialize();
			ExecutePrivate();
			aP2_queryString=this.AV18queryString;
			aP3_sign=this.AV20sign;
			return AV20sign ;
		}

		public void executeSubmit( PrireNor aP0_properties ,
                                 string aP1_appKey ,
                                 out string aP2_queryString ,
                                 out string aP3_sign )
		{
			this.AV17properties = aP0_properties;
			this.AV9appKey = aP1_appKey;
			this.AV18queryString = "" ;
			this.AV20sign = "" ;
			SubmitImpl();
			aP2_queryString=this.AV18queryString;
			aP3_sign=this.AV20sign;
		}

		protected override void ExecutePrivate( )
		{
			AV14logProperties = new PrireNor();
			// Values under the keys speech and image get a lighter case fix-up below than all
			// other keys.
			AV11excludedKeys.FromJSonString("[\"speech\",\"image\"]", null);
			AV16params = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
			AV12item = AV17properties.GetFirst();
			// Each pair is copied into a list so it can be sorted; the signature depends on key
			// order, and the same pairs in another order would hash differently.
			while ( ! AV17properties.Eof() )
			{
				AV15param = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
				AV15param.gxTpr_Key = AV12item.Key;
				AV15param.gxTpr_Value = AV12item.Value;
				AV16params.Add(AV15param, 0);
				AV12item = AV17properties.GetNext();
			}
			AV16params.Sort("key");
			// This entry is logged before encoding, so it holds the raw values.
			AV14logProperties.Set("Sort", AV16params.ToJSonString(false));
			AV18queryString = "";
			AV21GXV1 = 1;
			while ( AV21GXV1 <= AV16params.Count )
			{
				AV15param = ((GeneXus.AI.dravador.zcommon.SdtDictItem)AV16params.Item(AV21GXV1));
				// A pair whose value is empty or only blanks is left out of both the string and
				// the hash.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15param.gxTpr_Value)) )
				{
					AV15param.gxTpr_Value = GXUtil.UrlEncode( AV15param.gxTpr_Value);
					// After encoding, !, *, ( and ) are forced into percent form and encoded
					// spaces become +, so "a b(" ends as "a+b%28".
					AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "!", "%21");
					AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "*", "%2A");
					AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "(", "%28");
					AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, ")", "%29");
					AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "%20", "+");
					// IndexOf counts from 1 and gives 0 when the key is not in the excluded list.
					// Every key other than speech and image therefore takes this branch, where
					// each percent escape the pattern finds, such as %2f or %3a, is uppercased.
					if ( AV11excludedKeys.IndexOf((object)(AV15param.gxTpr_Key))==0 )
					{
						AV23GXV3 = 1;
						AV22GXV2 = (GxUnknownObjectCollection)(GxRegex.Matches(AV15param.gxTpr_Value,"(?i)%(?:\\d[a-z]|[a-z]\\d|[a-z]{2})"));
						while ( AV23GXV3 <= AV22GXV2.Count )
						{
							AV19r = ((GeneXus.Utils.GxRegexMatch)(AV22GXV2.Item(AV23GXV3)));
							// StringReplace changes every occurrence, so a repeated escape is
							// fixed on its first match, and later matches find nothing left to
							// change.
							AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, AV19r.Value, StringUtil.Upper( AV19r.Value));
							AV23GXV3 = (int)(AV23GXV3+1);
						}
					}
					else
					{
						// For speech and image only the escapes of '/', '+' and '=' are
						// uppercased; any other lowercase escapes in these values stay as they
						// are.
						AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "%2f", "%2F");
						AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "%2b", "%2B");
						AV15param.gxTpr_Value = StringUtil.StringReplace( AV15param.gxTpr_Value, "%3d", "%3D");
					}
					AV18queryString = AV18queryString + AV15param.gxTpr_Key + "=" + AV15param.gxTpr_Value + "&";
				}
				AV21GXV1 = (int)(AV21GXV1+1);
			}
			// The app key closes the string with no trailing '&' and is part of what gets hashed.
			AV18queryString = AV18queryString + "app_key=" + AV9appKey;
			// The log copy replaces everything after app_key= with asterisks, so the appended key
			// is not written into this entry.
			AV14logProperties.Set("Str", GxRegex.Replace(AV18queryString,"app_key=.*$","app_key=***"));
			AV10cryptoHash.Algorithm = "MD5";
			// The sign is the MD5 digest of the full string, including the app key, with its
			// letters turned to capitals.
			AV20sign = StringUtil.Upper( AV10cryptoHash.Compute( AV18queryString, ""));
			AV14logProperties.Set("Sign", AV20sign);
			AV13logMsg = AV14logProperties.ToJSonString( );
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV13logMsg, AV24Pgmname) ;
			// Strips the appended app key from the returned query string. When every value was
			// blank, the string is just app_key=... with no leading '&'; this pattern then does
			// not match, and the string is returned as it is.
			AV18queryString = GxRegex.Replace(AV18queryString,"&app_key=.*$","");
			cleanup();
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
			AV18queryString = "";
			AV20sign = "";
			AV14logProperties = new PrireNor();
			AV11excludedKeys = new GxSimpleCollection<string>();
			AV16params = new GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem>( context, "DictItem", "DravaDor");
			AV12item = new GxKeyValuePair();
			AV15param = new GeneXus.AI.dravador.zcommon.SdtDictItem(context);
			AV22GXV2 = new GxUnknownObjectCollection();
			AV19r = new GeneXus.Utils.GxRegexMatch();
			AV10cryptoHash = new GeneXus.Cryptography.GXHashing();
			AV13logMsg = "";
			AV24Pgmname = "";
			AV24Pgmname = "DravaDor.zProvider.TCN.Core.Utils.GetReqSign";
		}

		private int AV21GXV1 ;
		private int AV23GXV3 ;
		private string AV24Pgmname ;
		private string AV13logMsg ;
		private string AV9appKey ;
		private string AV18queryString ;
		private string AV20sign ;
		private GeneXus.Cryptography.GXHashing AV10cryptoHash ;
		private PrireNor AV17properties ;
		private PrireNor AV14logProperties ;
		private GeneXus.Utils.GxKeyValuePair AV12item ;
		private GeneXus.Utils.GxRegexMatch AV19r ;
		private GxUnknownObjectCollection AV22GXV2 ;
		private GxSimpleCollection<string> AV11excludedKeys ;
		private GXBaseCollection<GeneXus.AI.dravador.zcommon.SdtDictItem> AV16params ;
		private GeneXus.AI.dravador.zcommon.SdtDictItem AV15param ;
		private string aP2_queryString ;
		private string aP3_sign ;
	}

}
