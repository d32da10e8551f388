using Jalnora.Udm.Architecture.Common.Loaders;

namespace Jalnora.Udm.Architecture.BL.Loaders
{
	/// <summary>
	/// The business layer's loader factory; set once at start (KBFactoryStorage) before anything reads it.
	/// </summary>
	public class BLLoaders
	{
		static ILoaderFactory m_ConcreteFactory;

		public static ILoaderFactory Factory
		{
			get { return m_ConcreteFactory; }
			set { m_ConcreteFactory = value; }
		}
	}
}
