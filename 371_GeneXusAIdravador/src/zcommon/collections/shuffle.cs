/*
 * Randomly reorders a string collection in place, swapping items from the last 1-based position
 * backwards, and reports the seed it used. execute copies the ref arguments into fields, runs
 * ExecutePrivate, then copies the fields back, so the caller sees the reordered collection and the
 * seed. executeSubmit fills the same fields but hands the run to SubmitImpl.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.AI.dravador.zcommon.collections
{
	public class shuffle : GXProcedure
	{
		public void execute( ref GxSimpleCollection<string> aP0_stringCollection ,
							 ref short aP1_seed )
		{
			this.AV13stringCollection = aP0_stringCollection;
			this.AV12seed = aP1_seed;
			initialize();
			ExecutePrivate();
			aP0_stringCollection=this.AV13stringCollection;
			aP1_seed=this.AV12seed;
		}

		public short executeUdp( ref GxSimpleCollection<string> aP0_stringCollection )
		{
			// Passes the aP1_seed field, which is zero on a new instance, so a random seed is
			// picked; the ref write-back in execute then stores the used seed in that field for
			// later calls.
			execute(ref aP0_stringCollection, ref aP1_seed);
			return AV12seed ;
		}

		public void executeSubmit( ref GxSimpleCollection<string> aP0_stringCollection ,
								   ref short aP1_seed )
		{
			this.AV13stringCollection = aP0_stringCollection;
			this.AV12seed = aP1_seed;
			SubmitImpl();
			aP0_stringCollection=this.AV13stringCollection;
			aP1_seed=this.AV12seed;
		}

		short AV12seed;
		short AV11j;
		short AV10i;
		string AV8a;
		string AV9b;
		GxSimpleCollection<string> AV13stringCollection;
		GxSimpleCollection<string> aP0_stringCollection;
		short aP1_seed;

		protected override void ExecutePrivate( )
		{
			if ( 0 == AV12seed )
			{
				// Random() times 9998 plus 1 is at least 1, so the replacement seed is never zero.
				AV12seed = (short)(NumberUtil.Random( )*9998+1);
			}
			AV11j = (short)(NumberUtil.RSeed( AV12seed));
			AV10i = (short)(AV13stringCollection.Count);
			// With Count 3: i=3 swaps item 3 with a pick from 1..3, then i=2 swaps item 2 with a
			// pick from 1..2, then the loop stops; empty or single-item collections are left
			// untouched.
			while ( AV10i >= 2 )
			{
				// j falls in 1..i, so j may equal i, which leaves that item where it is.
				AV11j = (short)(NumberUtil.Int( (long)(NumberUtil.Random( )*AV10i))+1);
				AV8a = ((string)AV13stringCollection.Item((int)(AV11j)));
				AV9b = ((string)AV13stringCollection.Item((int)(AV10i)));
				// Each RemoveItem/Add pair puts the other saved value at that index, so items j
				// and i trade places.
				AV13stringCollection.RemoveItem((int)(AV11j));
				AV13stringCollection.Add((String)AV9b, (int)AV11j);
				AV13stringCollection.RemoveItem((int)(AV10i));
				AV13stringCollection.Add((String)AV8a, (int)AV10i);
				AV10i = (short)(AV10i-1);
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
			AV8a = "" ;
			AV9b = "" ;
		}

		public shuffle( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public shuffle( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
	}

}
