/*
 * Forwards output operations to the output tool window, which is looked up in the tool-window
 * registry when it is not already set. Every id passed to AddOutput is remembered, so a window
 * attached later gets all of those outputs recreated. The current window's OutputAdded event is
 * re-raised as this service's own.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.Services
{
	public class OutputService: IMultipleOutputTarget
	{
		GxOutput m_Output = null;
		/// <summary>
		/// Holds each id ever passed to AddOutput, kept even while no window exists. It is locked
		/// in both AddOutput and the Output setter.
		/// </summary>
		readonly HashSet<string> m_OutputIds = new HashSet<string>();

		internal OutputService(GxOutput output)
		{
			Output = output;
        }

		private GxOutput Output
		{
			get
			{
				if (m_Output == null)
				{
					UIServices.ToolWindows.TryGet(typeof(GxOutput).GUID, out Architecture.UI.Framework.Controls.IToolWindow tw);
					Output = tw as GxOutput;
                }
				return m_Output;
			}
			// Unhooks the old window, replays every remembered id into the new one, then hooks its
			// OutputAdded, so events come only from the current window.
			set
			{
				if (m_Output != null)
				{
					m_Output.OutputAdded -= m_Output_OutputAdded;
				}
				m_Output = value;
				if (m_Output != null)
				{
					lock (m_OutputIds)
					{
						foreach (string id in m_OutputIds)
						{
							m_Output.AddOutput(id);
						}
					}
					m_Output.OutputAdded += m_Output_OutputAdded;
				}
			}
		}

        public void MakeVisible()
        {
            if (Output != null)
				m_Output.MakeVisible();
        }
		#region IOutputTarget Members

		/// <summary>
		/// The id is stored before the window lookup, so it survives when no window exists yet and
		/// is added once one attaches. In that case the method returns false.
		/// </summary>
		public bool AddOutput(string outputId)
		{
			lock (m_OutputIds)
			{
				m_OutputIds.Add(outputId);
			}
			return (Output != null) && Output.AddOutput(outputId);
		}

		public IOutputTarget GetOutput(string outputId)
		{
			if (Output == null)
			{
				return null;
			}
			return Output.GetOutput(outputId);
		}

		public void SelectOutput(string outputId)
		{
			if (Output != null)
				Output.SelectOutput(outputId);
		}

		public void UnselectOutput(string outputId)
		{
			if (Output != null)
				Output.UnselectOutput(outputId);
		}

		/// <summary>
		/// Yields nothing when no window can be found. Because it is an iterator, the window lookup
		/// happens only on enumeration.
		/// </summary>
		public IEnumerable<string> OutputIds
		{
			get
			{
				if (Output != null)
				{
					foreach (string id in Output.OutputIds)
					{
						yield return id;
					}
				}
            }
		}

		public event EventHandler<OutputTargetEventArgs> OutputAdded;

		void OnOutputAdded(OutputTargetEventArgs e)
		{
			if (OutputAdded != null)
			{
				OutputAdded(this, e);
			}
		}

		void m_Output_OutputAdded(object sender, OutputTargetEventArgs e)
		{
			OnOutputAdded(e);
		}

		#endregion
	}
}
