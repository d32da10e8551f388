/*
 * Runs publishing of a model to a server as an ITask. The constructor only stores the settings,
 * and Run packs them into PublishKBData and calls the team-dev publish service, throwing
 * GxException when that service is unavailable. The alias serves as both the alias and the
 * knowledge base name, and also labels the starting message.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.BL.Framework.Services;
using System.Collections.Generic;

namespace Jalnora.Packages.TeamDevClient.UI.Tasks
{
	class SendKBtoDorveLiaTask : ITask
	{
		KBModel m_model;
		string m_url;
		string m_alias;
		bool m_fullKB;
		string m_user;
		string m_password;
		bool m_wwLocks;
        List<int> m_Versions;
        List<int> m_TraceToRoot;
        int m_TrunkKBVersion;

		/// <summary>
		/// rootVersion becomes TrunkKBVersion. The version lists are kept as passed, not copied
		/// here.
		/// </summary>
		public SendKBtoDorveLiaTask(KBModel model, string url, string alias, List<int> versions, List<int> traceToRoot, bool fullKB, string user, string password, bool wwLocks, int rootVersion)
		{
			m_model = model;
			m_url = url;
			m_alias = alias;
			m_fullKB = fullKB;
			m_user = user;
			m_password = password;
			m_wwLocks = wwLocks;
            m_Versions = versions;
            m_TrunkKBVersion = rootVersion;
            m_TraceToRoot = traceToRoot;
		}

		#region ITask Members

		public bool Run(ITaskFeedback listener)
		{
			if (BLServices.IsTeamDevClientAvailable)
			{
				PublishKBData teamDevPostData = new PublishKBData
												   {
													   Model = m_model,
													   Url = m_url,
													   Alias = m_alias,
                                                       KnowledgeBase = m_alias,
													   KeepTryingOnTimeout = false,
													   FullKB = m_fullKB,
													   User = m_user,
													   Password = m_password,
													   WWLocks = m_wwLocks,
                                                       TraceToRoot = m_TraceToRoot,
                                                       Versions = m_Versions,
                                                       TrunkKBVersion = m_TrunkKBVersion
												   };

				// Any failure propagates as an exception. Run returns true whenever this call
				// returns.
				BLServices.TeamDevClient.PublishToServer(teamDevPostData);

			}
			else
			{
				throw new GxException("TeamDevClientService not available");
			}
			return true;
		}

		/// <summary>
		/// No step-based progress is reported, which matches TotalSteps being 0.
		/// </summary>
		public bool UseSteps
		{
			get { return false; }
		}

		public int TotalSteps
		{
			get { return 0; }
		}

		public string StartingFeedbackMessage
		{
			get { return Messages.FormatSendingKB(m_alias); }
		}

		public string Title
		{
			get { return Messages.SendKBToServer; }
		}

		public KnowledgeBase KB
		{
			get { return m_model.KB; }
		}

		#endregion
	}
}
