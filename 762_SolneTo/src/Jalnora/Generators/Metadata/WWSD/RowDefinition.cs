/*
 * Holds one layout row read from JSON: its height and its list of cells. Process hands the row's
 * absolute-layout flag to each cell, runs that cell's Process with the same context, and returns
 * the row itself.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using Jalnora.Generators.Metadata.WWSD;

namespace Jalnora.Generators.Metadata.WWSD
{   
    [JsonObject]
	public class RowDefinition
    {

        bool _isVertical;

        public bool IsVertical
        {
            get { return _isVertical; }
            set { _isVertical = value; }
        }

        bool _isAbsoluteLayout;

        public bool IsAbsoluteLayout
        {
            get { return _isAbsoluteLayout; }
            set { _isAbsoluteLayout = value; }
        }
        public static string AUTO = "Auto";
		
		public RowDefinition Process(IPanelModelContext context)
        {                   
           foreach (WWCellLayout cel in this.Cell)
            {
               // The flag must be copied before cel.Process runs, because the cell's Process reads
               // IsAbsoluteLayout to decide whether to position itself from CellBounds.
               cel.IsAbsoluteLayout = this.IsAbsoluteLayout;
               cel.Process(context);
            }
            return this;
             
        }
        
        [JsonProperty(PropertyName = "@rowHeight")]
        public string RowHeight { get; set; }

        [JsonProperty(PropertyName = "cell"), JsonConverter(typeof(CollectionNormalizer<WWCellLayout>))]
        public List<WWCellLayout> Cell { get; set; }

        public RowDefinition()
        {
            this.Cell = new List<WWCellLayout>();
        }
    }
}
