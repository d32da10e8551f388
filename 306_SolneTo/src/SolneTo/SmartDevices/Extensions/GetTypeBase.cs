/*
 * Read-only string-template function that returns the base category the shared types service gives
 * for the type named by the key.
 */
using Jalnora.Common.Helpers.StringTemplate;
using SolneTo.SmartDevices.Extensions.Types;
using System;

namespace SolneTo.SmartDevices.Extensions
{
    public class GetTypeBase : STFunctionBase
    {
        public override string this[string key]
        {
            get { return Web.Generator.Services.Services.Types.GetBase(key); }
            set { throw new NotImplementedException(); }
        }
    }
}
