/*
 * Looks up a specifier service on every read of a static property, asking the shared service
 * registry for the object stored under a fixed Guid.
 */
using System;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GXplorer.Common.Services
{
    public class GXplorerBLServices
    {
        private static readonly Guid SpecifierServiceGuid = new Guid("26DA3E16-3BEE-4411-A364-7B09A7CE33C0");

        public static IGXplorerSpecifierService SpecifierService
        {
            get
            {            
                // The as cast gives null rather than throwing when the object found does not
                // implement the interface.
                return Jalnora.Architecture.Common.Services.Services.GetService(SpecifierServiceGuid) as IGXplorerSpecifierService;
            }
        }
    }
}
