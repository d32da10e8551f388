using System.IO;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Common.Helpers.Assemblies;

namespace Jalnora.Aldanix.BL
{
    internal class DefaultsProvider : BaseDefaultProvider
    {
        public override string Id
        {
            // Provider identifier; templates are read from the ALDANIX\\Templates folder beside the
            // assembly.
            get { return "aldanix"; }
        }

        protected override string BaseTemplatePath
        {
            get { return Path.Combine(AssemblyHelper.GetAssemblyDirectory(), @"ALDANIX\Templates"); }
        }
    }
}
