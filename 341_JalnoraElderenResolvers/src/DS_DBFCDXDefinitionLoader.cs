/*
 * Adds no definitions: Accept leaves the collection it receives unchanged, so this data-store type
 * contributes no extra properties through its loader.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.SDT;

using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
  public sealed class DS_DBFCDXDefinitionLoader: IDefinitionLoader
  {
    #region IDefinitionLoader Members
    public void Accept(PropDefinitionCollection properties)
    {
    }
    #endregion IDefinitionLoader Members
  }
}
