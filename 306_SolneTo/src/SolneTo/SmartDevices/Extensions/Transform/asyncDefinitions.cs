using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Json;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Objects.PropertiesGxClasses;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Wrappers;
using Jalnora.Architecture.Language.Services;
using Jalnora.Core;
using Jalnora.FrameworkBase;
using Jalnora.Architecture.Common.Definitions.RefactorizationObserver;
using Jalnora.Architecture.Common.Helpers;
using Elderen.Typelibrary;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using RTools =  Jalnora.Elderen.Common.RemoteTransaction.ProcedureDispatcher;
using Jalnora.Architecture.UI.Framework.Refactorizations.Observers;
using System.Windows.Forms;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDPanel;
using Jalnora.Elderen.Common.Parts.WebPanel;
using Jalnora.Elderen.Common.Parts.WorkWithPlus;
using Jalnora.Elderen.Common.Parts.DynamicForm;
using Jalnora.Elderen.Common.Helpers;

using axspEnvironment = Jalnora.Architecture.Common.Objects.Properties;

using Jalnora.Architecture.Common.Properties;
using Jalnora.UI.Framework.Wizards;
using Jalnora.Architecture.Common.Services.Generator;
using Castle.Core.Configuration;
using Jalnora.Elderen.Common.Objects.Events;
using Jalnora.Architecture.Common.Objects.Events;
using Jalnora.Elderen.Common.Parts.WebWorks;
using System.Xml.Xsl;
using Jalnora.Elderen.Common.Objects.External;
using Jalnora.Elderen.Common.Parts.Patterns;
using Jalnora.Elderen.Common.Part.GridPart;
using Jalnora.Elderen.Common.Part.GridPart.Definitions;
using Jalnora.Elderen.Common.Parts.SDControls;
using Jalnora.Elderen.Common.Parts.WorkWith;
using Jalnora.Elderen.Common.Parts.SDViewer;
using Jalnora.Elderen.Common.Parts.WorkWithDevices;
using Jalnora.Elderen.Common.Objects.Transactions;
using Jalnora.Elderen.Common.Parts.Procedure;

using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions.FileFilters;
using Jalnora.Generators.Structure;
using Jalnora.Generators;
using Jalnora.Core.FileTypes;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.CodeBuilder;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Selectable;
using ProtChecker;
using Jalnora.Architecture.UI.Framework.Designer;
using Jalnora.Generators.Extensions.Rest;
using Jalnora.Generators.Extensions.Events.WebPanel.Interfaces;
using Jalnora.Generators.Metadata.WWSD.Data;
using Jalnora.Elderen.Common.Parts.SDScreen;

using Jalnora.Architecture.BE.Diagram;
using Jalnora.Architecture.UI.Framework.Events;

using Jalnora.Architecture.Common.Properties.Files;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    /// <summary>
    /// Decides whether a call statement needs an async wrapper. The checks are tried in order and
    /// the first match wins.
    /// </summary>
    public class AsyncDefinitions : IAsyncDefinitions
    {
        public bool IsCallAsync(Jalnora.Generators.Metadata.WWSD.Common.CallStatement callSt)
        {
            // A server call that is a submit stays synchronous. Every other server call becomes
            // async.
            if (callSt.CallType == "server" && !callSt.IsSubmit) return true;
            if (callSt.CallType == "navigate") return true;
            if (callSt.CallType == "dynamic") return true;
            if (callSt.ExoMethod == "Return") return true;
            if (callSt.ExoMethod == "Cancel") return true;
            // Any business component mode at all, whatever its value, makes the call async.
            if (callSt.BcMode != null) return true;
            if (callSt.CallType == "self" && callSt.Call == "saveBC") return true;
            if (callSt.ExoMethod == "Login" || callSt.ExoMethod == "LoginExternal" || callSt.ExoMethod == "Refresh") return true;
            // Every "self" call is async, which already includes the "saveBC" case checked just
            // above.
            if (callSt.CallType == "self") return true;
            return false;
        }
    }
}
