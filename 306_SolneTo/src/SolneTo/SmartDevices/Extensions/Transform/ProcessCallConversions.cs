/*
 * Flags the input parameters of server calls that need conversion before they are serialized, and
 * imports the matching conversion helpers into the root node. The visitor inspects each
 * CallStatement it reaches and classifies every input parameter by its generator type. It only
 * sets flags and adds imports; it never replaces a node, and it always returns false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Core;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using System.Xml.Linq;
using Newtonsoft.Json;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers.Structure;

namespace SolneTo.SmartDevices.Extensions.Transform
{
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
                    foreach (CallParameter cp in call.InputParameters.Parameter)
                    {
                        GeneratorType gt = GeneratorType.FromType(cp.GeneratorType);
                        // Structured data, business component data, collection, DateTime and Date
                        // types need conversion and import Std_TypeConversions; a type such as
                        // SDT/Item matches through its SDT/ prefix.
                        if (gt.Type.StartsWith("SDT/") || gt.Type.StartsWith("BC/DATA/") || gt.Type == "COLLECTION" || gt.Type == "DateTime" || gt.Type == "Date")
                        {
                            cp.MustConvertToSerialize = true;
                            Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("Std_TypeConversions"));
                        }
                        else if (gt.Type == "Binary" || gt.Type == "Image" || gt.Type == "Audio" || gt.Type == "Video")
                        {
                            // Binary, image, audio and video values are also flagged for upload
                            // before serialization, and import TypeConversions instead.
                            cp.MustConvertToSerialize = true;
                            cp.ShouldUploadToSerialize = true;
                            Web.Generator.Services.Services.Types.AddImport(RootNode as ITypesContainer, GeneratorType.FromType("TypeConversions"));
                        }
                        else if (gt.Type == "GUID")
                        {
                            // A GUID needs conversion but adds no import.
                            cp.MustConvertToSerialize = true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
