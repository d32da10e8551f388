/*
 * Reorders a list of Data items with a seed while keeping items that share the same Input next to
 * each other. ExecutePrivate drains the collection into a table keyed by Input JSON and shuffles
 * each group's entries with the zcommon shuffle procedure. It then shuffles the list of groups and
 * rebuilds a new Data collection from the result. The seed is passed by reference through every
 * shuffle call and goes back to the caller with whatever value those calls leave.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.custom.utils
{
	public class shuffle : GXProcedure
	{
		/// <summary>
		/// Used standalone, this constructor owns a new context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public shuffle( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public shuffle( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<SdtData> aP0_dataCollection ,
                          ref short aP1_seed )
		{
			this.AV9dataCollection = aP0_dataCollection;
			this.AV12seed = aP1_seed;
			initialize();
			ExecutePrivate();
			aP0_dataCollection=this.AV9dataCollection;
			aP1_seed=this.AV12seed;
		}

		/// <summary>
		/// Supplies the instance field aP1_seed as the seed and returns the seed that is left after
		/// the run.
		/// </summary>
		public short executeUdp( ref GXBaseCollection<SdtData> aP0_dataCollection )
		{
			execute(ref aP0_dataCollection, ref aP1_seed);
			return AV12seed ;
		}

		public void executeSubmit( ref GXBaseCollection<SdtData> aP0_dataCollection ,
                                ref short aP1_seed )
		{
			this.AV9dataCollection = aP0_dataCollection;
			this.AV12seed = aP1_seed;
			SubmitImpl();
			aP0_dataCollection=this.AV9dataCollection;
			aP1_seed=this.AV12seed;
		}

		protected override void ExecutePrivate( )
		{
			AV15properties = new PrireNor();
			// Items are taken from position 1 and removed, so the caller's collection object ends
			// up empty while its contents move into the table.
			while ( AV9dataCollection.Count > 0 )
			{
				AV8data = ((SdtData)AV9dataCollection.Item(1));
				AV9dataCollection.RemoveItem(1);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8data.gxTpr_Purpose)) )
				{
					// A blank purpose becomes the placeholder PURPOSE so that every entry has a
					// JSON key. The rebuild step turns this placeholder back into an unset
					// purpose.
					AV8data.gxTpr_Purpose = "PURPOSE";
				}
				// The table is keyed by the Input's JSON text, and each value is a JSON array of
				// strings shaped like {"purpose":output}. Two items with identical Input therefore
				// share one key with two entries.
				AV17string = AV15properties.Get(AV8data.gxTpr_Input.ToJSonString(false, true));
				AV18stringCollection.Clear();
				AV18stringCollection.FromJSonString(AV17string, null);
				AV18stringCollection.Add(StringUtil.Format( "{\"%1\":%2}", AV8data.gxTpr_Purpose, AV8data.gxTpr_Output.ToJSonString(false, true), "", "", "", "", "", "", ""), 0);
				AV17string = AV18stringCollection.ToJSonString(false);
				AV15properties.Set(AV8data.gxTpr_Input.ToJSonString(false, true), AV17string);
			}
			AV18stringCollection = new GxSimpleCollection<string>();
			AV16property = AV15properties.GetFirst();
			while ( ! AV15properties.Eof() )
			{
				AV17string = AV16property.Value;
				AV19stringSubCollection.Clear();
				AV19stringSubCollection.FromJSonString(AV17string, null);
				new GeneXus.AI.dravador.zcommon.collections.shuffle(context).execute( ref  AV19stringSubCollection, ref  AV12seed) ;
				AV17string = AV19stringSubCollection.ToJSonString(false);
				// Quotes in the key are escaped because the key is spliced into a JSON object
				// literal as the property name.
				AV18stringCollection.Add(StringUtil.Format( "{\"%1\":%2}", StringUtil.StringReplace( AV16property.Key, "\"", "\\\""), AV17string, "", "", "", "", "", "", ""), 0);
				AV16property = AV15properties.GetNext();
			}
			// This outer shuffle moves whole groups, so items with the same Input stay adjacent,
			// while their order inside each group was shuffled separately above.
			new GeneXus.AI.dravador.zcommon.collections.shuffle(context).execute( ref  AV18stringCollection, ref  AV12seed) ;
			AV9dataCollection = new GXBaseCollection<SdtData>( context, "Data", "DravaDor");
			AV21GXV1 = 1;
			while ( AV21GXV1 <= AV18stringCollection.Count )
			{
				AV17string = ((string)AV18stringCollection.Item(AV21GXV1));
				AV8data = new SdtData(context);
				AV15properties = new PrireNor();
				AV15properties.FromJSonString(AV17string, AV14Messages);
				AV16property = AV15properties.GetFirst();
				// Each group string is a single-property object, and the break at the end means
				// only its first property is read.
				while ( ! AV15properties.Eof() )
				{
					AV19stringSubCollection.FromJSonString(AV16property.Value, AV14Messages);
					AV22GXV2 = 1;
					while ( AV22GXV2 <= AV19stringSubCollection.Count )
					{
						AV17string = ((string)AV19stringSubCollection.Item(AV22GXV2));
						AV20subProperties = new PrireNor();
						AV20subProperties.FromJSonString(AV17string, null);
						AV13subProperty = AV20subProperties.GetFirst();
						// Likewise, each entry holds one property, which is read once before the
						// loop breaks.
						while ( ! AV20subProperties.Eof() )
						{
							AV8data = new SdtData(context);
							AV8data.gxTpr_Input.FromJSonString(AV16property.Key, AV14Messages);
							// Entries keyed PURPOSE leave the new item's purpose unset, which
							// undoes the placeholder.
							if ( StringUtil.StrCmp(AV13subProperty.Key, "PURPOSE") != 0 )
							{
								AV8data.gxTpr_Purpose = AV13subProperty.Key;
							}
							AV8data.gxTpr_Output.FromJSonString(AV13subProperty.Value, null);
							AV9dataCollection.Add(AV8data, 0);
							break;
						}
						AV22GXV2 = (int)(AV22GXV2+1);
					}
					break;
				}
				AV21GXV1 = (int)(AV21GXV1+1);
			}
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
			AV15properties = new PrireNor();
			AV8data = new SdtData(context);
			AV17string = "";
			AV18stringCollection = new GxSimpleCollection<string>();
			AV16property = new GxKeyValuePair();
			AV19stringSubCollection = new GxSimpleCollection<string>();
			AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV20subProperties = new PrireNor();
			AV13subProperty = new GxKeyValuePair();
		}

		private short AV12seed ;
		private int AV21GXV1 ;
		private int AV22GXV2 ;
		private string AV17string ;
		private PrireNor AV15properties ;
		private PrireNor AV20subProperties ;
		private GxKeyValuePair AV16property ;
		private GxKeyValuePair AV13subProperty ;
		private GXBaseCollection<SdtData> AV9dataCollection ;
		private GXBaseCollection<SdtData> aP0_dataCollection ;
		private short aP1_seed ;
		private SdtData AV8data ;
		private GxSimpleCollection<string> AV18stringCollection ;
		private GxSimpleCollection<string> AV19stringSubCollection ;
		private GXBaseCollection<SdtMessages_Message> AV14Messages ;
	}

} // end of namespace GeneXus.AI.dravador.custom.utils
