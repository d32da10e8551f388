/*
 * Holds a simulator's id and display name as a serializable pair. ExecSimulatorConverter turns it
 * into the name or into "id,name" text, and back.
 */
using System;
using System.ComponentModel;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(ExecSimulatorConverter))]
	public class ExecSimulator
	{
		private string m_Id;
		private string m_Name;

		public ExecSimulator(string id, string name)
		{
			m_Id = id;
			m_Name = name;
		}
		
		public string SimulatorId
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		public string SimulatorName
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}
}
