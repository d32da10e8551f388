/*
 * Serializable holder for a name, a namespace and a count, exposed as plain get/set properties
 * with no other logic.
 */
using System;

namespace Jalnora.Aldanix.Interop.Deploy
{
	[Serializable]
	public class ProjectInfo
	{
		string m_Name;
		string m_Namespace;
		int m_Count;


		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		public string Namespace
		{
			get { return m_Namespace; }
			set { m_Namespace = value; }
		}
		public int Count
		{
			get { return m_Count; }
			set { m_Count = value; }
		}
	}
}
