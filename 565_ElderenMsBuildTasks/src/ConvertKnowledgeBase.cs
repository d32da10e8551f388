using System;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Framework;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for CreateKnowledgeBase
	/// </summary>
	public class ConvertKnowledgeBase : JalnoraTask
	{
		/// <summary>
		/// Every task property below writes straight into this connection info, which is handed
		/// unchanged to KnowledgeBase.Convert.
		/// </summary>
		private Jalnora.Udm.Layers.Common.KBConnectionInfo m_connectionInfo = new Jalnora.Udm.Layers.Common.KBConnectionInfo();

		/// <summary>
		/// Gets or sets the password of the database account - optional.
		/// </summary>
		/// <value>The password.</value>
		public string Password
		{
			get
			{
				return m_connectionInfo.Password;
			}
			set
			{
				m_connectionInfo.Password = value;
			}
		}

		/// <summary>
		/// Gets or sets the user id for the database account - optional.
		/// </summary>
		/// <value>The user id.</value>
		public string UserId
		{
			get
			{
				return m_connectionInfo.UserId;
			}
			set
			{
				m_connectionInfo.UserId = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether windows authentication will be used when connecting to the database - optional.
		/// </summary>
		/// <value>
		///   <c>true</c> if integrated security is true; otherwise, <c>false</c>.
		/// </value>
		public bool IntegratedSecurity
		{
			get
			{
				return m_connectionInfo.IntegratedSecurity;
			}
			set
			{
				m_connectionInfo.IntegratedSecurity = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to create database in KB folder.
		/// </summary>
		/// <value>
		///   <c>true</c> if the database in KB folder is created; otherwise, <c>false</c>.
		/// </value>
		public bool CreateDbInKbFolder
		{
			get
			{
				return m_connectionInfo.CreateDbInKbFolder;
			}
			set
			{
				m_connectionInfo.CreateDbInKbFolder = value;
			}
		}

		/// <summary>
		/// Gets or sets the database server instance to which it will be connected - optional.
		/// </summary>
		/// <value>The server instance.</value>
		public string ServerInstance
		{
			get
			{
				return m_connectionInfo.ServerInstance;
			}
			set
			{
				m_connectionInfo.ServerInstance = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the db database to which it will be connected.
		/// </summary>
		/// <value>The name of the db database to which it will be connected.</value>
		public string DBName
		{
			get
			{
				return m_connectionInfo.DBName;
			}
			set
			{
				m_connectionInfo.DBName = value;
			}
		}

		/// <summary>
		/// Gets or sets the KB folder to connect to.
		/// </summary>
		/// <value>The directory path.</value>
		[Required]
		public string Directory
		{
			get
			{
				return m_connectionInfo.Directory;
			}
			set
			{
				m_connectionInfo.Directory = ResolveFilePath(value);
				// Location is kept equal to Directory; both always hold the resolved path.
				m_connectionInfo.Location = m_connectionInfo.Directory;
			}
		}

		/// <summary>
		/// Implements the convert KB functionality.
		/// </summary>
		/// <returns>true if this task was successful.</returns>
		public override bool Execute()
		{
			bool success = true;
			OutputSubscribe();
			try
			{
				CommonServices.Output.StartSection("Convert Knowledge Base Task", Resources.Messages.ConvertKnowledgeBaseTask);

				// verify if is need to convert the selected KB
				SourceKBVersion sourceVersion;
				if (KnowledgeBase.NeedConversion(Directory, out sourceVersion))
				{
					success = KnowledgeBase.Convert(sourceVersion, m_connectionInfo);
				}
				else
				{
					// A knowledge base that is already current is reported as a failure, not as a
					// no-op, so the build stops.
					throw new Exception(Resources.Messages.KnowledgeBasenoconversionneeded);
				}
			}
			catch (Exception e)
			{
				// Only the message is logged here, without the stack trace that other tasks write.
				CommonServices.Output.AddErrorLine((e.Message));
				success = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Convert Knowledge Base Task", Resources.Messages.ConvertKnowledgeBaseTask, success);
				OutputUnsubscribe();
			}
			return success;
		}

	}
}
