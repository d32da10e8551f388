using Jalnora.Udm.Architecture.Layers.Providers;

namespace Jalnora.Udm.Architecture.BL.Providers
{
	/// <summary>
	/// The business layer's provider factory; set once at start (KBFactoryStorage) before anything reads it.
	/// </summary>
	public class BLProviders
	{
		static IProviderFactory m_ConcreteFactory;

		public static IProviderFactory Factory
		{
			get { return m_ConcreteFactory; }
			set { m_ConcreteFactory = value; }
		}
	}
}
