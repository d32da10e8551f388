/*
 * Adapts the shared WinJS generator to Win8. It reports the PLATFORM name, which also selects
 * platform template overrides, and its SetThemes passes ApplyThemes the ".css" argument and three
 * media names.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers.IO;
using System.Runtime.CompilerServices;
using Jalnora.Generators.Tools.UIGenerator;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Helpers;
using SolneTo.SmartDevices.WinJS;


namespace SolneTo.SmartDevices.Win8
{
    public class Win8Generator : WinJSGenerator
    {
        public override string PLATFORM
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "Win8"; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetThemes(MainData data, MSdObject layout)
        {
            ApplyThemes(data, layout, ".css", new List<string> { "media_phonePortrait", "media_tabletLandscape", "media_tabletPortrait" });
        }
    }
}
