using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using GeneXus.Packages.ModuleManager.ListModule;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
namespace GeneXus.Packages.ModuleManager.Nexus
{
    internal class NuGetInfo
    {
        public string Id { get; internal set; }
        public string Authors { get; internal set; }
        public string Version { get; internal set; }
        public string Description { get; internal set; }
        public string ReleaseNotes { get; internal set; }
        public string ProjectURL { get; internal set; }
        public string Copyright { get; internal set; }
        public string Tags { get; internal set; }
        public string Owner { get; internal set; }
        public List<PackagedModuleDependency> Dependencies { get; internal set; }
        public NuGetInfo(ModulePackage modulePakage, bool preRelease = false)
        {
            Id = modulePakage.Name;
            Authors = !string.IsNullOrEmpty(modulePakage.Author) ? modulePakage.Author : (!string.IsNullOrEmpty(modulePakage.Owner) ? modulePakage.Owner : "Unknown");
            Owner = !string.IsNullOrEmpty(modulePakage.Owner) ? modulePakage.Owner : (!string.IsNullOrEmpty(modulePakage.Author) ? modulePakage.Author : "Unknown");
            Tags = modulePakage.Tags;
            String Descripcion = modulePakage.Description;
            Descripcion += " #/#";
            Descripcion += modulePakage.ID;
            Descripcion += " #/#";
            for (int i = 0; i < modulePakage.Platforms.Count; i++)
            {
                ModulePlatform Plataform = modulePakage.Platforms[i];
                Descripcion += Plataform.Generator.ToString();
                if (i <= modulePakage.Platforms.Count - 2)
                    Descripcion += ",";
            }
            string One = modulePakage.Version;
            for (int i = modulePakage.Version.Count((char ch) => ch == '.'); i < 2; i++)
            {
                One += ".0";
            }
            Version = One;
            Description = Descripcion;
            ReleaseNotes = "";
            Copyright = "Copyright";
            ProjectURL = modulePakage.ProjectUrl;
            Dependencies = modulePakage.Dependencies;
        }
    }
}
namespace GeneXus.Packages.ModuleManager.ListModule
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "ModuleRepository", ConfigurationName = "ListModule.ListModuleServiceSoapPort")]
    public interface ListModuleServiceSoapPort
    {
        [System.ServiceModel.OperationContractAttribute(Action = "ModuleRepositoryaction/ALISTMODULESERVICE.Execute", ReplyAction = "*")]
        ExecuteResponse Execute(ExecuteRequest request);
        [System.ServiceModel.OperationContractAttribute(Action = "ModuleRepositoryaction/ALISTMODULESERVICE.Execute", ReplyAction = "*")]
        System.Threading.Tasks.Task<ExecuteResponse> ExecuteAsync(ExecuteRequest request);
    }
}
namespace GeneXus.Packages.ModuleManager.Nexus
{
    internal enum DeployMode
    {
        Snapshot,
        Release
    }
}
