/*
 * Resolves a null default for its property and returns true, with no dependencies, through a
 * static Instance property.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Resolvers
{
    internal class ParentDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// This static array holds the string forms of the Module type's GUID and the GUID constant
        /// that PackagedModule exposes. It is built once, when the class is initialized.
        /// </summary>
        static string[] parentTypes = new string[]{typeof(Module).GUID.ToString(), PackagedModule.PACKAGEDMODULE_GUID.ToString()};

        /// <summary>
        /// Lazy runs this factory only on the first read of Instance; later reads return the stored
        /// result without calling it again.
        /// </summary>
        static readonly Lazy<ParentDefaultResolver> _instance = new Lazy<ParentDefaultResolver>(() => null);

        ParentDefaultResolver() { }

        public static ParentDefaultResolver Instance
        {
            get { return _instance.Value; }
        }


        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
