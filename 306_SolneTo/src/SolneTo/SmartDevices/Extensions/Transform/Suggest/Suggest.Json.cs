/*
 * JSON shape of a cell's suggest settings: a single data source expression that starts as a new
 * empty Expression rather than null.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Suggest
{

    [Newtonsoft.Json.JsonObjectAttribute()]
    
    public class CellSuggestInfo
    {

        [Newtonsoft.Json.JsonPropertyAttribute("DataSourceProviderExpression")]
        
        

        public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression DataSourceProviderExpression
        {
            get; set;
        } = new Jalnora.Generators.Metadata.WWSD.Common.Expression();
    }
}
