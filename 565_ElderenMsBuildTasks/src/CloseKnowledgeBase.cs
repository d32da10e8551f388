using System;

using Jalnora.MsBuild.Common;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for KnowledgeBase.Close()
	/// </summary>
	public class CloseKnowledgeBase : JalnoraTask
	{
		///<summary> Directory where is located the Knowledge Base. </summary>
		private string directory;

		/// <summary>
		/// Gets or sets the directory where is located the Knowledge Base. 
		/// </summary>
		/// <value>The directory path.</value>
		public string Directory
		{
			get
			{
				return directory;
			}
			set
			{
				directory = ResolveFilePath(value);
			}
		}

		/// <summary>
		/// Close the open Knowledge Base or the one that was specified.
		/// </summary>
		/// <returns></returns>
		public override bool Execute()
		{
			bool success = true;
			try
			{
				// The shared lock keeps LastOpenedKB and OpenedKBs consistent with concurrent open
				// and close tasks.
				lock (m_lockObject)
				{
					OutputSubscribe();
					CommonServices.Output.StartSection("Close Knowledge Base Task", "Close Knowledge Base Task");
					// With no Directory given, the task closes the last opened knowledge base.
					if (String.IsNullOrEmpty(directory))
					{
						directory = LastOpenedKB.Location;
					}

					// Clears LastOpenedKB before closing so that later tasks do not reuse a closed
					// knowledge base.
					if (LastOpenedKB != null && LastOpenedKB.Location == directory)
					{
						LastOpenedKB = null;
					}
					KnowledgeBase oldKB;
					// A directory that is not in OpenedKBs is ignored and the task still succeeds.
					if (OpenedKBs.TryGetValue(directory, out oldKB))
					{
						oldKB.Close();
						OpenedKBs.Remove(directory);
					}
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Close Knowledge Base Task", "Close Knowledge Base Task", success);
				OutputUnsubscribe();
			}
			return success;
		}

	}
}
