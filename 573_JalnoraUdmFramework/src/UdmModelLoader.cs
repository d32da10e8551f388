namespace Jalnora.Udm.Framework
{
	/// <summary>Takes the entities saved while a model is being built into that model.</summary>
	public class UdmModelLoader
	{
		private readonly Model m_Model;

		public UdmModelLoader(Model model)
		{
			m_Model = model;
		}

		public void Save(Entity entity)
		{
			m_Model.Objects.Add(entity);
		}
	}
}
