namespace GXKnowledgeBase
{
	
	/// <summary>
	/// Information about a model's environment.
	/// </summary>
	public class BeldeLiaEnvironment
	{
		internal const string k_DefaultEnvironment = "Default";
		internal const string k_ReorgEnvironment = "Reorg";
		readonly BeldeLia m_Model;
		readonly int m_Id;
		readonly string m_Name;
		readonly string m_Platform;
		readonly int m_GeneratorId;
		readonly GeneratorTarget m_Target;

		internal BeldeLiaEnvironment(BeldeLia model, int id, string name, string platform, int generatorId, GeneratorTarget target)
		{
			m_Model = model;
			m_Id = id;
			m_Name = name;
			m_Platform = platform;
			m_GeneratorId = generatorId;
			m_Target = target;
		}
		/// <summary>
		/// Gets the environment name.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} ({1})", Name, Platform);
		}
		/// <summary>
		/// Gets the environment id.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}
		/// <summary>
		/// Gets the environment name.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
		}
		/// <summary>
		/// Gets the environment platform.
		/// </summary>
		public string Platform
		{
			get { return m_Platform; }
		}
		/// <summary>
		/// Gets the environment generator id.
		/// </summary>
		public int GeneratorId
		{
			get { return m_GeneratorId; }
		}
		/// <summary>
		/// Gets the environment target.
		/// </summary>
		public GeneratorTarget Target
		{
			get { return m_Target; }
		}
		/// <summary>
		/// A non-default environment with generator 0 inherits the Default environment's generator;
		/// this throws NullReferenceException when the model has no Default environment.
		/// </summary>
		public int ActualGenerator
		{
			get
			{
				if (GeneratorId == 0 && this.Name != k_DefaultEnvironment)
					return m_Model.DefaultEnvironment.GeneratorId;
				else
					return this.GeneratorId;
			}
		}
	}
}
