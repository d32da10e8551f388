/*
 * Holds one shared IFactories instance in a static field. Callers must set Factory before reading
 * it, or the read returns null.
 */
namespace Jalnora.Architecture.Language.Parser.Factories
{
public class FactoryManager
	{
		private static IFactories m_Factory;

		public static IFactories Factory {
			get { return FactoryManager.m_Factory; }
			set { FactoryManager.m_Factory = value; }
		}
	}
}
