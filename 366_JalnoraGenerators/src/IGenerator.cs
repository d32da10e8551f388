using Jalnora.Architecture.Interfaces;
using System.Collections.Generic;

namespace Jalnora.Generators {
    /// <summary>
    /// Provides information about external objects found in the model after the Metadata Manager is initialized.
    /// </summary>
    /// <param name="externalObjects">the collection of external objects.</param>
    public delegate void AfterMetadataManagerInitializeEventHandler(IEnumerable<IEXOMetadata> externalObjects);

    /// <summary>
    /// Decides, from a generator name and the model, whether that generator is run.
    /// </summary>
    public delegate bool FilterGenerator(string genName, IModelData modelData);

}
