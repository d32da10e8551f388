/*
 * ReorganizationCancelEventArgs carries a read-only create-tables flag and deploy config to a
 * handler. The handler may set Cancel, which starts false. InvalidDeployFileException is an
 * Exception subtype whose three constructors pass their message and inner exception straight to
 * the base constructors.
 */
using System;

namespace Jalnora.Aldanix.BPDeployer.BL
{
	// -----------------------------------------------------------------------
	// ReorganizationCancelEventArgs
	// -----------------------------------------------------------------------
	public class ReorganizationCancelEventArgs : EventArgs
	{
		public ReorganizationCancelEventArgs(bool createTables, BPDeployConfig config)
		{
			m_CreateTables = createTables;
			m_Config = config;
		}

		private bool m_CreateTables;
		public bool CreateTables
		{
			get
			{
				return m_CreateTables;
			}
		}

		private bool m_Cancel;
		public bool Cancel
		{
			get
			{
				return m_Cancel;
			}
			set
			{
				m_Cancel = value;
			}
		}

		private BPDeployConfig m_Config;
		public BPDeployConfig Config
		{
			get
			{
				return m_Config;
			}
		}
	}

	// -----------------------------------------------------------------------
	// InvalidDeployFileException
	// -----------------------------------------------------------------------
	public class InvalidDeployFileException : Exception
	{
		public InvalidDeployFileException() 
			: base()
		{
		}
		public InvalidDeployFileException(string message)
			: base(message)
		{
		}
		public InvalidDeployFileException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

	}
}
