using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Objects.PropertiesGxClasses;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Wrappers;
using Jalnora.Architecture.Language.Services;
using Jalnora.Core;
using Jalnora.FrameworkBase;
using Jalnora.Architecture.Common.Definitions.RefactorizationObserver;
using Jalnora.Architecture.Common.Helpers;
using Elderen.Typelibrary;
using Jalnora.Elderen.Common.Objects;
using axspEnvironment = Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Services.Generator;
using Jalnora.Elderen.Common.Parts.SDPanel;
using Jalnora.Elderen.Common.Parts.WebPanel;
using Jalnora.Elderen.Common.Objects.Events;
using Jalnora.Elderen.Common.Parts.SDControls;
using Jalnora.Elderen.Common.Parts.SDViewer;
using System.Xml.Linq;
using Jalnora.Architecture.BE.Diagram;
using Newtonsoft.Json;
using Jalnora.Architecture.Common.Json;
using Jalnora.FrameworkBase.Core;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Refactorizations.Observers;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions.FileFilters;
using Jalnora.Generators.Structure;
using Jalnora.Generators;
using Jalnora.Core.FileTypes;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.CodeBuilder;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Selectable;
using ProtChecker;
using Jalnora.Architecture.UI.Framework.Designer;
using Jalnora.Elderen.Common.Parts.WorkWith;
using Web.Generator.Services.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    /// <summary>
    /// Flags the input parameters of server calls that must be converted before sending, and adds
    /// the conversion module each kind needs to the root's imports.
    /// </summary>
    public class ProcessCallConversions : MetadataVisitor
    {
        List<ParameterDeclaration> panelOutputParameters = new List<ParameterDeclaration>();
        MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        List<string> actionNames = new List<string>();
        List<EndpointServiceDefinition> endpointServices = new List<EndpointServiceDefinition>();

        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            if (o is CallStatement)
            {
                CallStatement call = o as CallStatement;
                if (call.CallType == "server")
                {
                    // This assumes a server call always has an input parameters collection; a null
                    // collection would throw here.
                    foreach (CallParameter cp in call.InputParameters.Parameter)
                    {
                        GeneratorType gt = GeneratorType.FromType(cp.GeneratorType);
                        // Structured data, business component data, collections, dates and
                        // date-times are serialized through the "Std_TypeConversions" module.
                        if (gt.Type.StartsWith("SDT/") || gt.Type.StartsWith("BC/DATA/") || gt.Type == "COLLECTION" || gt.Type == "DateTime" || gt.Type == "Date")
                        {
                            cp.MustConvertToSerialize = true;
                            Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("Std_TypeConversions"));
                        }
                        else if (gt.Type == "Binary" || gt.Type == "Image" || gt.Type == "Audio" || gt.Type == "Video")
                        {
                            cp.MustConvertToSerialize = true;
                            cp.ShouldUploadToSerialize = true;
                            Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("TypeConversions"));
                        }
                        else if (gt.Type == "GUID")
                        {
                            // A GUID is serialized but needs no import.
                            cp.MustConvertToSerialize = true;
                        }
                    }
                }
            }
            // Returns false whatever it matches, so walking continues into every node.
            return false;
        }
    }
}
