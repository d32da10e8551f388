/*
 * Reorders a collection of datum-info records by their Position value and renumbers them
 * consecutively. Each record becomes a key/value pair: the key is its padded position and the
 * value is its padded 1-based index in the input. A bubble sort runs only when the keys were not
 * already in nondecreasing order. The output is then rebuilt by fetching input records through the
 * sorted indices and stamping each with a running counter. initialize must run before
 * executePrivate, because it creates the working lists and empties the last-key state.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace QueryViewer.Services
{
    public class gxpl_sortdatainfo : GXProcedure
    {
        /// <summary>
        /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
        /// database connections.
        /// </summary>
        public gxpl_sortdatainfo( )
        {
            context = new GxContext(  );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("GeneXusX", false);
        }

        /// <summary>
        /// Nested-call entry: shares the caller's context, and with IsMain false the connections
        /// stay open for the caller.
        /// </summary>
        public gxpl_sortdatainfo( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfoIn ,
                             out GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> aP1_DataInfoOut )
        {
            AV15DataInfoIn = aP0_DataInfoIn;
            AV16DataInfoOut = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
            initialize();
            executePrivate();
            aP1_DataInfoOut=this.AV16DataInfoOut;
        }

        public GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> executeUdp( GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfoIn )
        {
            // The out value lands in a field only to satisfy the signature; the result returned is
            // the output list that executePrivate filled.
            execute(aP0_DataInfoIn, out aP1_DataInfoOut);
            return AV16DataInfoOut ;
        }

        void executePrivate( )
        {
            AV14Sorted = true;
            AV11KeyValuePairList.Clear();
            // GXBaseCollection items are addressed from 1, so the loop runs 1..Count, and an empty
            // input leaves the output empty.
            AV17DatumNumber = 1;
            while ( AV17DatumNumber <= AV15DataInfoIn.Count )
            {
                AV18DatumInfo = ((Sdtgxpl_DatumInfo)AV15DataInfoIn.Item(AV17DatumNumber));
                AV10KeyValuePair = new Sdtgxpl_KeyValuePair(context);
                // Position and index are written as fixed-width text so that comparing keys as
                // strings follows numeric order for non-negative values.
                AV10KeyValuePair.gxTpr_Key = StringUtil.PadL( StringUtil.Str( (decimal)(AV18DatumInfo.gxTpr_Position), 8, 0), 10, "0");
                AV10KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV17DatumNumber), 8, 0), 10, "0");
                AV11KeyValuePairList.Add(AV10KeyValuePair, 0);
                // AV13LastKey starts empty, so the first key never counts as a descent; equal keys
                // from duplicate positions also keep the list marked sorted.
                if ( StringUtil.StrCmp(AV10KeyValuePair.gxTpr_Key, AV13LastKey) < 0 )
                {
                    AV14Sorted = false;
                }
                AV13LastKey = AV10KeyValuePair.gxTpr_Key;
                AV17DatumNumber = (int)(AV17DatumNumber+1);
            }
            if ( ! AV14Sorted )
            {
                AV8Ascending = true;
                // The sort reorders AV11KeyValuePairList in place through the ref argument.
                new gxpl_bubblesort(context ).execute(  AV8Ascending,  "C", ref  AV11KeyValuePairList) ;
            }
            AV16DataInfoOut.Clear();
            AV9i = 1;
            while ( AV9i <= AV11KeyValuePairList.Count )
            {
                AV10KeyValuePair = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i));
                // The value text is turned back into a number to locate the original record in the
                // input.
                AV18DatumInfo = ((Sdtgxpl_DatumInfo)AV15DataInfoIn.Item((int)(Math.Round(NumberUtil.Val( AV10KeyValuePair.gxTpr_Value, "."), 18, MidpointRounding.ToEven))));
                // The counter begins at 0 on a new instance, so positions become 1..n in sorted
                // order. For example, input positions 5, 2, 9 come out as 2→1, 5→2, 9→3.
                AV12LastDataPosition = (int)(AV12LastDataPosition+1);
                AV18DatumInfo.gxTpr_Position = AV12LastDataPosition;
                AV16DataInfoOut.Add(AV18DatumInfo, 0);
                AV9i = (int)(AV9i+1);
            }
            cleanup();
        }

        public void executeSubmit( GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfoIn ,
                                   out GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> aP1_DataInfoOut )
        {
            gxpl_sortdatainfo objgxpl_sortdatainfo;
            objgxpl_sortdatainfo = new gxpl_sortdatainfo();
            objgxpl_sortdatainfo.AV15DataInfoIn = aP0_DataInfoIn;
            objgxpl_sortdatainfo.AV16DataInfoOut = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
            // The copy takes this instance's context settings, and initialize prepares its lists
            // before Submit hands it to executePrivateCatch.
            objgxpl_sortdatainfo.context.SetSubmitInitialConfig(context);
            objgxpl_sortdatainfo.initialize();
            Submit( executePrivateCatch,objgxpl_sortdatainfo);
            aP1_DataInfoOut=this.AV16DataInfoOut;
        }

        void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((gxpl_sortdatainfo)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // The failure is logged and then rethrown, so the caller still sees the exception.
                GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
                throw;
            }
        }

        public override void cleanup( )
        {
            CloseOpenCursors();
            // Only a standalone run owns its connections and closes them here.
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize( )
        {
            AV16DataInfoOut = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
            AV11KeyValuePairList = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
            AV18DatumInfo = new Sdtgxpl_DatumInfo(context);
            AV10KeyValuePair = new Sdtgxpl_KeyValuePair(context);
            AV13LastKey = "";
        }

        private int AV17DatumNumber ;
        private int AV9i ;
        /// <summary>
        /// This counter is not reset by initialize, so it keeps climbing if executePrivate runs
        /// again on the same object.
        /// </summary>
        private int AV12LastDataPosition ;
        private string AV13LastKey ;
        private bool AV14Sorted ;
        private bool AV8Ascending ;
        private GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> aP1_DataInfoOut ;
        private GeneXus.Utils.GXBaseCollection<Sdtgxpl_KeyValuePair> AV11KeyValuePairList ;
        private GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> AV15DataInfoIn ;
        private GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> AV16DataInfoOut ;
        private Sdtgxpl_KeyValuePair AV10KeyValuePair ;
        private Sdtgxpl_DatumInfo AV18DatumInfo ;
    }

}
