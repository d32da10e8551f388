/*
 * Holds the rules that decide whether a call statement must run asynchronously; they are checked
 * in order, and the first match returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services;
using Jalnora.Core;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using System.Windows.Forms;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;


using System.Xml.Xsl;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;

using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers.Structure;

using Jalnora.Architecture.UI.Framework.Events;


namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class AsyncDefinitions : IAsyncDefinitions
    {
        /// <summary>
        /// Server calls are async unless they are submits. Navigate, dynamic and self calls, calls
        /// with any BcMode set, and the Return, Cancel, Login, LoginExternal and Refresh methods
        /// are async too. Example: a server submit with no BcMode and none of those methods returns
        /// false.
        /// </summary>
        public bool IsCallAsync(Jalnora.Generators.Metadata.WWSD.Common.CallStatement callSt)
        {
            if (callSt.CallType == "server" && !callSt.IsSubmit) return true;
            if (callSt.CallType == "navigate") return true;
            if (callSt.CallType == "dynamic") return true;
            if (callSt.ExoMethod == "Return") return true;
            if (callSt.ExoMethod == "Cancel") return true;
            if (callSt.BcMode != null) return true;
            if (callSt.CallType == "self" && callSt.Call == "saveBC") return true;
            if (callSt.ExoMethod == "Login" || callSt.ExoMethod == "LoginExternal" || callSt.ExoMethod == "Refresh") return true;
            if (callSt.CallType == "self") return true;
            return false;
        }
    }
}
