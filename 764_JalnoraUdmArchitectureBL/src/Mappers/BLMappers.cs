using Jalnora.Udm.Architecture.Layers.Mappers;

namespace Jalnora.Udm.Architecture.BL.Mappers
{
	/// <summary>
	/// The business layer's mapper factory; set once at start (KBFactoryStorage) before anything reads it.
	/// </summary>
	public class BLMappers
	{
		static IMapperFactory m_ConcreteFactory;

		public static IMapperFactory Factory
		{
			get { return m_ConcreteFactory; }
			set { m_ConcreteFactory = value; }
		}
	}
}
