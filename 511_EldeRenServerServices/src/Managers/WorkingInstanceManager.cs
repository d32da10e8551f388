/*
 * Tracks in-progress client operations by client guid. Each one has its own ServerOutputListener
 * registered on the common output and a StateHelper holding the active and cancel flags.
 * OperationData registers instances. Clients poll GetInstanceMessages, which drains messages while
 * the instance is active. After SetInactiveInstance, it returns the rest and removes the instance
 * and its listener. All access locks on the dictionary.
 */
using System;
using System.Collections.Generic;
using EldeRen.Server.Contracts;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.Server.Services.Managers
{
	internal class WorkingInstanceManager
	{
		static Dictionary<Guid, StateHelper> m_WorkingInstances = new Dictionary<Guid, StateHelper>();

		public static void AddWorkingInstance(Guid client)
		{
			if (client == Guid.Empty)
			{
				// Guid.Empty is rejected, and a duplicate guid makes Dictionary.Add throw.
				throw new Exception("Invalid client");
			}
			lock (m_WorkingInstances)
			{
				ServerOutputListener serverListener = new ServerOutputListener();
				CommonServices.Output.AddListener(serverListener);
				CommonServices.Output.Clear();
				m_WorkingInstances.Add(client, new StateHelper(serverListener));
			}
		}

		public static void SetInactiveInstance(Guid client)
		{
			lock (m_WorkingInstances)
			{
				if (m_WorkingInstances.ContainsKey(client))
				{
					m_WorkingInstances[client].Active = false;
				}
			}
		}

		public static List<ServerMessage> GetInstanceMessages(Guid client, out bool active)
		{
			lock (m_WorkingInstances)
			{
				// An unknown client reports active=true with an empty list.
				active = true;
				List<ServerMessage> messages = new List<ServerMessage>();
				if (m_WorkingInstances.ContainsKey(client))
				{
					active = m_WorkingInstances[client].Active;
					if (m_WorkingInstances[client].Active)
					{
						messages.AddRange(m_WorkingInstances[client].Listener.Messages);
						// Copying and then clearing returns each message only once.
						m_WorkingInstances[client].Listener.Messages.Clear();
					}
					else
					{
						messages.AddRange(m_WorkingInstances[client].Listener.Messages);
						CommonServices.Output.RemoveListener(m_WorkingInstances[client].Listener);
						// This is the final drain; after it the client is unknown, so
						// IsInstanceWorking returns false.
						m_WorkingInstances.Remove(client);
					}
				}
				return messages;
			}
		}

		public static void CancelOperation(Guid client)
		{
			lock (m_WorkingInstances)
			{
				if (!m_WorkingInstances.ContainsKey(client))
				{
					throw new GxException("Client instance not found");
				}
				TraceManager.DebugF($"Canceling instance:{client}");
				m_WorkingInstances[client].Cancel = true;
			}
		}

		public static bool IsOperationCancelled(Guid clientInstance)
		{
			lock (m_WorkingInstances)
			{
				if (!m_WorkingInstances.ContainsKey(clientInstance))
				{
					// An unknown instance counts as not cancelled.
					return false;
				}
				return m_WorkingInstances[clientInstance].Cancel;
			}
		}

		public static bool IsInstanceWorking(Guid instance)
		{
			lock (m_WorkingInstances)
			{
				return m_WorkingInstances.ContainsKey(instance);
			}
		}
	}
}
