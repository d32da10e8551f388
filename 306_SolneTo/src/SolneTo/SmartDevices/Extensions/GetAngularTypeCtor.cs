/*
 * Read-only string-template function that returns the constructor expression the shared types
 * service builds for the type named by the key.
 */
using Jalnora.Common.Helpers.StringTemplate;
using SolneTo.SmartDevices.Extensions.Types;
using System;

namespace SolneTo.SmartDevices.Extensions
{
    public class GetAngularTypeCtor : STFunctionBase
    {
        public override string this[string key]
        {
            get { return Web.Generator.Services.Services.Types.GetCtor(key); }
            set { throw new NotImplementedException(); }
        }
    }
}
