using Jalnora.Udm.Architecture.Common.Factories;

namespace Jalnora.Udm.Architecture.BL.Factories
{
	/// <summary>
	/// The business layer's object factory; set once at start (KBFactoryStorage) before anything reads it.
	/// </summary>
	public class BLFactories
	{
		static IObjectFactory m_ConcreteFactory;

		public static IObjectFactory Factory
		{
			get { return m_ConcreteFactory; }
			set { m_ConcreteFactory = value; }
		}
	}
}
