/*
 * Runs the creation of a knowledge base from a server connection as a task of 100 steps, turning
 * progress into title changes and step ticks on a task feedback. The task registers itself as an
 * output listener at construction. Run stores the feedback, asks the team-dev client to create the
 * KB with this task as copy-progress observer, and removes the listener afterwards. Progress
 * arrives on two paths, downloaded bytes through BytesReaded and output lines through AddLine, and
 * the shared current-step field decides which title each path shows. All other output members
 * ignore their input.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System.Text.RegularExpressions;

namespace Jalnora.Packages.TeamDevClient.UI.Tasks
{
	internal class CreateKnowledgeBaseFromServerTask : StreamHelper.CopyProgressObserver, IOutputTarget, ITask
	{
		readonly Udm.Layers.Common.KBConnectionInfo m_ConnectionInfo;

		/// <summary>
		/// Starts as Exporting, the enum's default value, and is moved forward only by BytesReaded.
		/// </summary>
		CheckoutSteps m_CurrentStep;
		private enum CheckoutSteps { Exporting, Downloading, Proccessing }

		public CreateKnowledgeBaseFromServerTask(Udm.Layers.Common.KBConnectionInfo info)
		{
			m_ConnectionInfo = info;
			CommonServices.Output.AddListener(this);
		}

		public KnowledgeBase KB { get; private set; }

		/// <summary>
		/// Set only by Run, so the progress callbacks need Run to have started before they fire.
		/// </summary>
		ITaskFeedback FeedBack { get; set; }

		public void BytesReaded(object sender, System.EventArgs args)
		{
			FeedBack.SetTitle(Messages.Step2CreateKBFromServer);
			m_CurrentStep = CheckoutSteps.Downloading;
			if (StreamSize > 0)
			{
				// With PreviousPercent 20, BytesRead 512 and StreamSize 2048, percent is 25; the
				// loop ticks at 20, 22 and 24 and leaves PreviousPercent at 26, so roughly one
				// step is reported per two percent.
				int percent = (int)(BytesRead * 100 / StreamSize); //Percentage
				while (PreviousPercent <= percent)
				{
					if (PreviousPercent % 2 == 0)
						FeedBack.Step();
					PreviousPercent++;
				}
			}
			else if (PreviousPercent < 100)
			{
				// With no known stream size, each callback advances one percent, up to 100, and
				// ticks on even values.
				PreviousPercent++;
				if (PreviousPercent % 2 == 0)
					FeedBack.Step();
			}

			// Download counts as finished once the percent reaches 100 or BytesRead differs from
			// BufferSize; AddLine then shows the step 3 title.
			if (PreviousPercent >= 100 || BytesRead != BufferSize)
				m_CurrentStep = CheckoutSteps.Proccessing;
		}

		public int BytesRead { get; set; }
		public long StreamSize { get; set; }
		private int PreviousPercent { get; set; }
		public int BufferSize { get; set; }

		#region IOutputTarget Members
		public void StartSection(string sectionName)
		{
		}

		public void StartSection(string sectionId, string sectionName)
		{
		}

		public void StartSection(string sectionName, bool reuseSection)
		{
		}

		public void StartSection(string sectionId, string sectionName, bool reuseSection)
		{
		}

		public void EndSection(string sectionName, bool success)
		{
		}

		public void EndSection(string sectionId, string sectionName, bool success)
		{
		}

		public void Clear()
		{
		}

		public void Add(Common.Diagnostics.OutputError value)
		{
		}

		public void AddText(string value)
		{
		}

		public void AddLine(string value)
		{
			// A line containing this literal marker shows the step 1 title, but only while still
			// exporting.
			Regex rgxKB = new Regex("NormeTra");
			if (rgxKB.Match(value).Success && m_CurrentStep == CheckoutSteps.Exporting)
				FeedBack.SetTitle(Messages.Step1CreateKBFromServer);
			// Matches digits, then spaces or letters, then digits, so "3 of 10" ticks one step;
			// during processing it also shows the step 3 title.
			Regex rgx = new Regex(@"[0-9]+[\sa-zA-Z]+[0-9]+");
			if (rgx.Match(value).Success)
				FeedBack.Step();
			if (rgx.Match(value).Success && m_CurrentStep == CheckoutSteps.Proccessing)
				FeedBack.SetTitle(Messages.Step3CreateKBFromServer);
		}

		public void AddWarningLine(string value)
		{
		}

		public void AddErrorLine(string value)
		{
		}

		public void AddAll(Common.Diagnostics.IOutputMessages output, bool textOnly)
		{
		}

		public void Show()
		{
		}
		#endregion

		public bool Run(ITaskFeedback listener)
		{
			CommonServices.Output.Show();
			FeedBack = listener;
			var parms = new Jalnora.Architecture.Common.Services.TeamDevData.Client.CreateKBFromServerData { KBInfo = m_ConnectionInfo, Observer = this, };
			try
			{
				// Passing this task as Observer routes copy progress to BytesReaded.
				KB = BLServices.TeamDevClient.CreateFromServer(parms);
			}
			finally
			{
				// Runs even if creation throws, so output stops reaching this task either way.
				CommonServices.Output.RemoveListener(this);
			}

			// Any failure propagates as an exception, so a return always reports true.
			return true;
		}

		public string StartingFeedbackMessage { get { return Messages.CreatingKnowledgebaseFromServer; } }
		public string Title => Messages.CreatingKnowledgebaseFromServer;

		public bool UseSteps => true;

		public int TotalSteps => 100;
	}
}
