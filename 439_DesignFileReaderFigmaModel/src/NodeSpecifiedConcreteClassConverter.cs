using DesignFileReader.Interfaces;
using DesignFileReader.Utils;
using Newtonsoft.Json;
using DesignFileReader.FigmaModel;
using System;

namespace DesignFileReader.FigmaModel
{
    public class NodeSpecifiedConcreteClassConverter : Newtonsoft.Json.Serialization.DefaultContractResolver
    {
        /// <summary>
        /// Concrete Node types are resolved without their node converter, so the converter can
        /// deserialise the chosen type without being called again on it.
        /// </summary>
        protected override JsonConverter ResolveContractConverter(Type objectType)
        {
            if (typeof(Node).IsAssignableFrom(objectType) && !objectType.IsAbstract)
                return null; // pretend the node converter is not specified (thus avoiding a stack overflow)
            return base.ResolveContractConverter(objectType);
        }
    }
}
