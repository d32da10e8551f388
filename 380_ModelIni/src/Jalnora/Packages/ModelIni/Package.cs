/*
 * Defines the ModelIni package; each constructor call stores the new instance statically, so My
 * returns the latest one, and Name reports "ModelIni".
 */
using System;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using System.Runtime.InteropServices;
namespace Jalnora.Packages.ModelIni
{
    [Guid("52F4A20A-8E86-4681-BB7A-9E636B946439")]
    public class Package : AbstractPackage, IGxPackageBL
    {
        public Package()
            : base()
        {
            // My returns null until the first Package is constructed.
            _MyPackage = this;
        }
        private static Package _MyPackage;
        internal static Package My
        {
            get
            {
                return _MyPackage;
            }
        }

        public override string Name
        {
            get
            {
                return "ModelIni";
            }
        }
    }
}
