/*
 * Declares the RestServiceDL package as an AbstractPackage that also implements IGxPackageBL,
 * tagged with a fixed GUID; its only own member returns the package name.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.RestServiceDL.Generator
{
    [System.Runtime.InteropServices.Guid("38B31E90-A527-4697-9C1F-DCE6AC5F2825")]
    public class RestServiceDLPackage : AbstractPackage, IGxPackageBL
    {

        public override string Name
        {
            get
            {
                return "RestServiceDL";
            }
        }

    }
}
