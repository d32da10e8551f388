/*
 * Exposes a process-wide IPackageFactories through a public static field and a static property. As
 * shown, the property never touches the field: its getter returns null and its setter ignores the
 * value.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Factories
{
	public class PackageFactories
	{
        public static IPackageFactories m_concreteFactory;

        public static IPackageFactories Factory { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return default; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
    }
}
