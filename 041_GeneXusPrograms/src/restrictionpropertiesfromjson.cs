/*
 * Reads an attribute restriction from a JSON string and retries once if the text does not parse.
 * When the first parse throws, the text is cut before its last "\",\"" sequence and closed with
 * "\"]}", and that shorter text is parsed instead. An exception from the second parse is not
 * caught here. executeUdp returns the restriction, and executeSubmit fills a new one on the thread
 * pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class restrictionpropertiesfromjson : GXProcedure
	{
		public restrictionpropertiesfromjson()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public restrictionpropertiesfromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_GAMPropertyValue ,
					     out SdtAttributeRestriction aP1_AttributeRestriction )
		{
			this.AV9GAMPropertyValue = aP0_GAMPropertyValue;
			this.AV8AttributeRestriction = new SdtAttributeRestriction(context);
			initialize();
			executePrivate();
			aP1_AttributeRestriction=this.AV8AttributeRestriction;
		}

		public SdtAttributeRestriction executeUdp( string aP0_GAMPropertyValue )
		{
			execute(aP0_GAMPropertyValue, out aP1_AttributeRestriction);
			return AV8AttributeRestriction ;
		}

		public void executeSubmit( string aP0_GAMPropertyValue ,
								   out SdtAttributeRestriction aP1_AttributeRestriction )
		{
			restrictionpropertiesfromjson objrestrictionpropertiesfromjson;
			objrestrictionpropertiesfromjson = new restrictionpropertiesfromjson();
			objrestrictionpropertiesfromjson.AV9GAMPropertyValue = aP0_GAMPropertyValue;
			objrestrictionpropertiesfromjson.AV8AttributeRestriction = new SdtAttributeRestriction(context);
			objrestrictionpropertiesfromjson.context.SetSubmitInitialConfig(context);
			objrestrictionpropertiesfromjson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objrestrictionpropertiesfromjson);
			aP1_AttributeRestriction=this.AV8AttributeRestriction;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((restrictionpropertiesfromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
         try
         {
            // The happy path: the whole string parses as it is.
            AV8AttributeRestriction.FromJSonString(AV9GAMPropertyValue);
         }
         catch ( Exception )
         {
            // Searches backwards from the end for the last quote-comma-quote sequence.
            AV10Pos = (short)(StringUtil.StringSearchRev( AV9GAMPropertyValue, "\",\"", -1));
            // Keeps the characters before that sequence and closes the string, the array and the
            // object. For example, {"v":["a","b","c becomes {"v":["a","b"]}, dropping the last,
            // incomplete element.
            AV11ValidJSON = StringUtil.Substring( AV9GAMPropertyValue, 1, AV10Pos-1) + "\"]}";
            // Parses into the same object that the first attempt used.
            AV8AttributeRestriction.FromJSonString(AV11ValidJSON);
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

		protected void CloseOpenCursors()
		{
			}

		public override void initialize( )
		{
			// Cleared on each run, so a value from an earlier retry does not remain.
			AV11ValidJSON = "";
			context.Gx_err = 0;
			}

		private short AV10Pos ;
		private string AV11ValidJSON ;
		private string AV9GAMPropertyValue ;
		private SdtAttributeRestriction aP1_AttributeRestriction ;
		private SdtAttributeRestriction AV8AttributeRestriction ;
	}

}
