/*
 * Switches the design model's debug session type between debug and running according to the
 * Configuration input. The value is lower-cased and matched, and a changed type is saved to the
 * model's debug data. The session Instance's CurrentSessionType is set to the same value, and the
 * work is reported in an output section.
 */
using System;
using Jalnora.Debugx.Common.Session;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.Debugx.Common.Data;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

namespace Elderen.MsBuild.Tasks
{
	public class SetConfiguration : JalnoraTask
	{
		private const string RELEASE = "release";
		private const string DEBUG = "debug";
		/// <summary>
		/// Defaults to release, although the input is marked required.
		/// </summary>
		private string m_config = RELEASE;

		#region Inputs

		[Required]
		public string Configuration
		{
			get { return m_config; }
			set { m_config = value; }
		}
		#endregion

		public override bool Execute()
		{
			bool ret = false;
			this.OutputSubscribe();
			try
			{
				CommonServices.Output.StartSection("SetConfiguration", "Set Configuration Task");
				// A null or empty value fails without writing an error line.
				if (!string.IsNullOrEmpty(m_config))
				{
					// Lower-casing makes the match case-insensitive, so 'Debug' selects
					// SessionType.DEBUG; it also overwrites the stored input value.
					m_config = m_config.ToLower();
					bool optionOk = true;
					SessionType sessionType = SessionType.RUNNING;
					switch (m_config)
					{
						case DEBUG:
							sessionType = SessionType.DEBUG;
							break;
						case RELEASE: sessionType = SessionType.RUNNING;
							break;
						// Any other value is reported and leaves ret false, so nothing is saved.
						default:
							sessionType = SessionType.RUNNING;
							CommonServices.Output.AddErrorLine(string.Format("Invalid configuration '{0}',  valid values are: 'release', 'debug' and 'performance'", m_config));
							optionOk = false;
							break;
					}

					if (optionOk)
					{
						// Check if current configuration is different from the desired one.
						DebugDataEntity debug = DebugDataEntity.Get(KB.DesignModel);
						// Save runs only when the stored type differs, but the session instance is
						// updated either way.
						if (debug.SessionType != sessionType)
						{
							debug.SessionType = sessionType;
							debug.Save();
						}
						Jalnora.Debugx.Common.Session.Instance.CurrentSessionType = sessionType;
						ret = true;
					}
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
			}
			finally
			{
				CommonServices.Output.EndSection("SetConfiguration", "Set Configuration Task", ret);
				this.OutputUnsubscribe();
			}
			return ret;
		}
	}
}
