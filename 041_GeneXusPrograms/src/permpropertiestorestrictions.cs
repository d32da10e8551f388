using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Turns a permission's properties (key-value pairs: the attribute name, and the restriction's
	/// properties as the JSON text the permission stores) into restrictions, one for each pair, in the
	/// pairs' order.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class permpropertiestorestrictions : GXProcedure {
		public permpropertiestorestrictions( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public permpropertiestorestrictions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( IGxCollection aP0_PropDictionary ,
							 out IGxCollection aP1_Restrictions )
		{
			this.AV8PropDictionary = aP0_PropDictionary;
			this.AV9Restrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_Restrictions=this.AV9Restrictions;
		}

		private void executePrivate( )
		{
			AV13GXV1 = 1;
			while ( AV13GXV1 <= AV8PropDictionary.Count )
			{
				AV10KeyValuePair = ((SdtKeyValuePair)AV8PropDictionary.Item(AV13GXV1));
				AV11Restriction = new SdtRestriction(context);
				AV11Restriction.gxTpr_Attname = AV10KeyValuePair.gxTpr_Key;
				GXt_SdtAttributeRestriction1 = AV11Restriction.gxTpr_Properties;
				new restrictionpropertiesfromjson(context ).execute(  AV10KeyValuePair.gxTpr_Value, out  GXt_SdtAttributeRestriction1) ;
				AV11Restriction.gxTpr_Properties = GXt_SdtAttributeRestriction1;
				AV9Restrictions.Add(AV11Restriction, 0);
				AV13GXV1 = (int)(AV13GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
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
			AV10KeyValuePair = new SdtKeyValuePair(context);
			AV11Restriction = new SdtRestriction(context);
			GXt_SdtAttributeRestriction1 = new SdtAttributeRestriction(context);
			context.Gx_err = 0;
		}

		private int AV13GXV1 ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV8PropDictionary ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private IGxCollection AV9Restrictions ;
		private SdtKeyValuePair AV10KeyValuePair ;
		private SdtRestriction AV11Restriction ;
		private SdtAttributeRestriction GXt_SdtAttributeRestriction1 ;
	}
}
