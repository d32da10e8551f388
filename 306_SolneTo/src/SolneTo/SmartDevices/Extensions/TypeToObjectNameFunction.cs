/*
 * Read-only string-template function that returns the object name TypesManager.TypeToObjectName
 * derives from the key.
 */
using Jalnora.Common.Helpers.StringTemplate;
using SolneTo.SmartDevices.Extensions.Types;
using System;

namespace SolneTo.SmartDevices.Extensions
{
    public class TypeToObjectNameFunction : STFunctionBase
    {
        public override string this[string key]
        {
            get {  return TypesManager.TypeToObjectName(key); }
            set { throw new NotImplementedException();  }
        }
    }
}
