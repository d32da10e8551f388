/*
 * Registers the Specifier package with the host. It keeps a static handle to the most recently
 * constructed instance. After initialization it adds the SpecString converter so object references
 * can be converted to specification strings.
 */
using System;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Packages.Specifier
{
    [System.Runtime.InteropServices.Guid("1FEC36E3-6A2A-4cc8-BBCF-0DE6C6F8400F")]
    public class Package : AbstractPackage, IGxPackageBL
    {
        private static Package _MyPackage;
        
        public Package()
        {
            // Each construction overwrites the static handle, so My is null until the first
            // instance exists.
            _MyPackage = this;
        }
        
        internal static Package My
        {
            get { return _MyPackage; }
        }
        
        public override void PostInitialize()
        {
            // This runs after initialization, so the converter is added only once the package has
            // been set up.
            KBObjectReferenceConverter.AddConverter(new KBObjectToSpecStringConverter());
        }
        
        public override string Name
        {
            get { return "Specifier"; }
        }
    }
}
