/*
 * Points to a variable either through a live Variable, whose current Id and Name are read on each
 * access, or through a stored id and name. PartName is a separate value that callers set.
 */
namespace Jalnora.Elderen.Common
{
	public class VariableReference
	{
		private int m_Id;
		private string m_Name;
		private Variable m_Variable;
		private string m_PartName;

		public VariableReference(Variable var)
		{
			m_Variable = var;
		}

		public VariableReference(int identifier, string name)
		{
			m_Variable = null;

			m_Name = name;
			m_Id = identifier;
		}

		public VariableReference(int identifier)
			: this(identifier, null)
		{
		}

		public VariableReference(string name)
			: this(0, name)
		{
		}

		public Variable Variable
		{
			get { return m_Variable; }
		}

		/// <summary>
		/// Without a Variable, a name-only reference reports 0 and an id-only reference reports a
		/// null Name.
		/// </summary>
		public int Identifier
		{
			get { return m_Variable != null ? m_Variable.Id : m_Id; }
		}

		public string Name
		{
			get { return m_Variable != null ? m_Variable.Name : m_Name; }
		}

		public string PartName
		{
			get { return m_PartName; }
			set { m_PartName = value; }
		}
	}
}
