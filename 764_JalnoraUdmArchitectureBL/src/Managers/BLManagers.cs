using Jalnora.Udm.Architecture.Common.Managers;

namespace Jalnora.Udm.Architecture.BL.Managers
{
	/// <summary>
	/// The business layer's manager factory; set once at start (KBFactoryStorage) before anything reads it.
	/// </summary>
	public class BLManagers
	{
		static IManagerFactory m_ConcreteFactory;

		public static IManagerFactory Factory
		{
			get { return m_ConcreteFactory; }
			set { m_ConcreteFactory = value; }
		}
	}
}
