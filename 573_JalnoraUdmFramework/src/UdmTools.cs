namespace Jalnora.Udm.Framework
{
	/// <summary>The tables a knowledge base keeps beside its models.</summary>
	public class UdmTools
	{
		private readonly UdmTypeTable m_TypeTable = new UdmTypeTable();

		public UdmTypeTable TypeTable
		{
			get { return m_TypeTable; }
		}
	}
}
