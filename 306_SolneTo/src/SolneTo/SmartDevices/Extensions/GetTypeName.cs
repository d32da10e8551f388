/*
 * Two read-only string-template functions that pass the key to the shared types service: one
 * returns the type's name and the other its descriptor, for templates that reference either.
 */
using Jalnora.Common.Helpers.StringTemplate;
using SolneTo.SmartDevices.Extensions.Types;
using System;

namespace SolneTo.SmartDevices.Extensions
{
    public class GetTypeName : STFunctionBase
    {
        public override string this[string key]
        {
            get { return Web.Generator.Services.Services.Types.GetName(key); }
            set { throw new NotImplementedException(); }
        }
    }

    public class GetTypeDescriptor: STFunctionBase
    {
        public override string this[string key]
        {
            get { return Web.Generator.Services.Services.Types.GetDescriptor(key); }
            set { throw new NotImplementedException(); }
        }
    }

}
