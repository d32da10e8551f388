/*
 * Reads one named string property from the knowledge base's target model and hands it to the
 * inherited value check, so this rule runs against the model rather than against individual
 * objects.
 */
using EldeRen.SecurityScanner.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using GeneXus.SecurityScanner.Common;

namespace GeneXus.SecurityScanner.Commands
{
    public class CheckModelPropertyValue : CheckPropertyValue, ISecurityModelCommand
    {
        public bool Do(KBModel model, IScannerOuput output)
        {
            // The explicit cast throws InvalidCastException if the target model is not a
            // PropertiesObject.
            var value = ((PropertiesObject)model.Environment.TargetModel)
                .GetPropertyValue<string>(PropertyName);

            return CheckValue(this, value, output, null);
        }
    }
}
