/*
 * Holds the connection details copied from a parent request, plus a finished flag and output text
 * that other threads can read and write. The Finished and Output accessors lock on the instance
 * itself, not on the Lock object.
 */
using System;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class StatusData : CommunicationData
	{
		private bool m_Finished;

		private string m_Output;

		public object Lock { get; } = new Object();

		public StatusData(CommunicationData parent) : base(null)
		{
			Url = parent.Url;
			User = parent.User;
			Password = parent.Password;
			Instance = parent.Instance;
			CheckStatus = parent.CheckStatus;
			AuthenticationToken = parent.AuthenticationToken;
		}

		public override string ToString()
		{
			return $"Instance:{this.Instance}, Url:{this.Url}, Finished:{this.Finished}, User:{this.User}";
		}

		public bool Finished
		{
			get
			{
				lock (this)
				{
					return m_Finished;
				}
			}
			set
			{
				lock (this)
				{
					m_Finished = value;
				}
			}
		}

		public string Output
		{
			get
			{
				lock (this)
				{
					return m_Output;
				}
			}
			set
			{
				lock (this)
				{
					m_Output = value;
				}
			}
		}
	}
}
