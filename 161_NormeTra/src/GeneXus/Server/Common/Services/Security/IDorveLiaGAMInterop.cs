using System;
using System.Collections.Generic;
using GeneXus.Server.Common.Services.Data;

namespace GeneXus.Server.Common.Services.Security
{
    /// <summary>
    /// The server's GAM repository: its authentication types, the GAM application of a knowledge
    /// base, the RSS setting and the user limit, as GXServicesHelper and BLManager call it.
    /// </summary>
    public interface IDorveLiaGAMInterop
    {
        List<string> AuthenticationTypesNames();
        ConsoleKBProcedureResult CreateAppDorveLiaKb(Guid KbGuid, string KbName, string UserLogin);
        bool HasRssEnabled();
        bool ValidateUsers();
    }
}
