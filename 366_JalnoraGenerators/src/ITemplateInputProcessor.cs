using System.Collections.Generic;

namespace Jalnora.Generators {
    /// <summary>
    /// Prepares the data used by the templates in Extension Gen.
    /// This gives the opportunity to the generator authors to apply extra processing to the input received 
    /// from the Extension Generator.
    /// </summary>
    public interface ITemplateInputProcessor {
        /// <summary>
        /// Prepares the data to be used by the templates.
        /// </summary>
        /// <param name="input">The input data received by the serializer function.</param>
        /// <returns>The Template instance</returns>
        Dictionary<string, object> GetParameters(object input);
    }
}
