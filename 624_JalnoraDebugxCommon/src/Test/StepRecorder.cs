/*
 * Records, per device id, the messages received from devices and the notifications sent back, each
 * with the time since the previously recorded step. All members lock the same dictionary, so
 * recording and reading can happen from different threads. The last stamp is shared across
 * devices, so a step's gap counts from the last step of any device. StepsForDeviceId hands out a
 * separate list so callers can iterate without holding the lock.
 */
using System;
using System.Collections.Generic;
using Session;
using Jalnora.Debugx.Common.RemoteUI;

namespace Jalnora.Debugx.Common.Test
{
	public class StepRecorder
	{
		private Dictionary<string, List<IRecordableStep>> m_steps = new Dictionary<string, List<IRecordableStep>>();
		/// <summary>
		/// MinValue means nothing has been recorded yet, which gives the next step a zero gap.
		/// </summary>
		private DateTime m_lastStamp = DateTime.MinValue;
        
		internal StepRecorder()
		{
			Reset();
		}

		public void AddStep(RemoteMessage remoteMessage)
		{
			lock (m_steps)
			{
				string deviceId = remoteMessage.InternalData["DeviceId"];
				if (!m_steps.ContainsKey(deviceId))
				{
					m_steps[deviceId] = new List<IRecordableStep>();
				}
				// The step is built with the previous stamp before the stamp moves on, so its gap
				// is measured from the prior step.
				m_steps[deviceId].Add(new InStep(remoteMessage, m_lastStamp));
				m_lastStamp = DateTime.Now;
			}
		}

		public void AddResponse(string deviceId, SDNotificationType type, string data)
		{
			lock (m_steps)
			{
				// Creates the device's list on first use, just as AddStep does.
				if (!m_steps.ContainsKey(deviceId))
				{
					m_steps[deviceId] = new List<IRecordableStep>();
				}
				m_steps[deviceId].Add(new OutStep(type, data, m_lastStamp));
				m_lastStamp = DateTime.Now;
			}
		}

		/// <summary>
		/// Clears the recorded steps but keeps m_lastStamp, so the first step after a reset gets
		/// the gap since the last step before it.
		/// </summary>
		public void Reset()
		{
			lock (m_steps)
			{
				m_steps.Clear();
			}
		}

		/// <summary>
		/// Returns a new list holding the same step objects, and an empty list for an unknown id.
		/// </summary>
		public List<IRecordableStep> StepsForDeviceId(string devideId)
		{
			lock (m_steps)
			{
                List<IRecordableStep> copy = new List<IRecordableStep>();

                if (!m_steps.ContainsKey(devideId))
                {
                    return copy;
                }

                m_steps[devideId].ForEach(delegate(IRecordableStep step)
                {
                    copy.Add(step);
                });
                
                return copy;
            }
		}

		private abstract class StepBase : IRecordableStep
		{
			private TimeSpan m_timePosition;
			private SDNotificationType m_notificationType;

			internal StepBase(DateTime lastStamp, SDNotificationType type)
			{
				// For example, steps recorded at 10:00:00 and 10:00:02.5 give the second step a
				// RelativeTime of 2.5 s; the very first step gets zero.
				m_timePosition = (lastStamp == DateTime.MinValue) ? new TimeSpan(0) : DateTime.Now - lastStamp;
				m_notificationType = type;
			}

			public virtual StepDirection Direction
			{
				get { return StepDirection.In; }
			}
    
			public virtual string Data
			{
				get { return null; }
			}

			public TimeSpan RelativeTime
			{
				get { return m_timePosition; }
			}

			public SDNotificationType NotificationType
			{
				get { return m_notificationType; }
			}
		}

		private class OutStep : StepBase
		{
			private string m_data;

			internal OutStep(SDNotificationType type, string data, DateTime last)
				: base(last, type)
			{
				m_data = data;
			}

			public override StepDirection Direction
			{
				get { return StepDirection.Out; }
			}

			public override string Data
			{
				get { return m_data; }
			}
		}

		private class InStep : StepBase
		{
			private RemoteMessage m_msg;

			/// <summary>
			/// Incoming steps are always tagged LayoutInfo, whatever the message contains.
			/// </summary>
			internal InStep(RemoteMessage msg, DateTime last)
				: base(last, SDNotificationType.LayoutInfo)
			{
				m_msg = msg;
			}

			public override StepDirection Direction
			{
				get { return StepDirection.In; }
			}

			public override string Data
			{
				// Serializes the message again on every read.
				get { return m_msg.Serialize(); }
			}
		}

		public enum StepDirection
		{
			In, Out,
		}

		public interface IRecordableStep
		{
			SDNotificationType NotificationType { get; }
			StepDirection Direction { get; }
			TimeSpan RelativeTime { get; }
			string Data { get; }
		}
	}
}
