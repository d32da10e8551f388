/*
 * Read-only switches that say whether to generate projects, private data, settings, id files and
 * domains, each chosen independently by the implementer.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;


namespace SolneTo.SmartDevices.Run
{
        public interface IGeneratorDirector
        {
            bool GenerateProjects { get; }
            bool GeneratePrivateData { get; }
            bool GenerateSettings { get; }
            bool GenerateIdFiles { get; }
            bool GenerateDomains { get; }
        }
        
}
