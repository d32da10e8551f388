/*
 * JSON shape that records a layout component by control name with its data-context expressions;
 * both expressions start as new empty Expression objects, not null.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.ProcessComponents
{

    [Newtonsoft.Json.JsonObjectAttribute()]
    public class ContainedLayoutComponent
    {

        [Newtonsoft.Json.JsonPropertyAttribute("ControlName")]


        public virtual string ControlName { get; set; }


        [Newtonsoft.Json.JsonPropertyAttribute("ComponentContextExpression")]


        public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression ComponentContextExpression { get; set; } = new Jalnora.Generators.Metadata.WWSD.Common.Expression();

        [Newtonsoft.Json.JsonPropertyAttribute("UIElementContextExpression")]



        public virtual Jalnora.Generators.Metadata.WWSD.Common.Expression UIElementContextExpression { get; set; } = new Jalnora.Generators.Metadata.WWSD.Common.Expression();
    }
}
