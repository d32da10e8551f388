/*
 * Declares the HTML editor package under a fixed GUID, reports its display name and keeps its most
 * recently constructed instance for internal code.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Packages.WebEditor.OnlyConnect
{
    /// <summary>
    /// Html editor package.
    /// </summary>
    [Guid("AC7D3154-59A9-4d40-AAC7-BC1958677918")]
    public class Package : AbstractPackageUI
    {
        private static Package _MyPackage;
        /// <summary>
        /// Each construction overwrites the static reference, so My returns the latest instance, or
        /// null before any instance exists.
        /// </summary>
        public Package()
        {
            _MyPackage = this;
        }

        internal static Package My
        {
            get { return _MyPackage; }
        }

        #region PackageBase members

        public override string Name
        {
            get { return "Html Editor"; }
        }
        #endregion
    }
}
