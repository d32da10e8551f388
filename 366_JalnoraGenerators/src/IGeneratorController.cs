using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Interfaces;
using System.Collections;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Jalnora.Generators
{
    /// <summary>
    /// Runs one generation strategy against the model held in Model.
    /// </summary>
    public interface IGeneratorController
    {
        IModelData Model { get; }
        /// <summary>
        /// Sets a relative base path from where other directories are based on (if used)
        /// </summary>
        /// <param name="path"></param>
        void SetBasePath(string path);

        /// <summary>
        /// Sets the Ouput relative path of all the template output
        /// Note: Duplicated with function TemplateEngine.BasePath
        /// </summary>
        /// <param name="path"></param>
        void SetRelativeOutput(string path);

        /// <summary>
        /// Sets the Extension Assembly Path
        /// </summary>
        /// <param name="path"></param>
        void SetExtensionAssemblyPath(string path);

        /// <summary>
        /// Gets or sets the Site where the setup was integrated
        /// </summary>
        GeneratorEngine Site { get; set; }

        /// <summary>
        /// Takes a cancellation token so a long generation can be stopped.
        /// </summary>
        bool Generate(GeneratorSpecificationStrategy genStrategy, object item, IDictionary<string, object> context, CancellationToken cancellationToken);
    }

}
