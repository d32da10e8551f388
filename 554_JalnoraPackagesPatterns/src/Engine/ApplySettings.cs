/*
 * Options for one pattern apply run, marked Serializable. Defaults are the Info output level with
 * the output section on; every other flag starts false.
 */
using System;
using System.Linq;
using System.Diagnostics;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.Patterns.Engine
{
	[Serializable]
	public class ApplySettings
	{
		TraceLevel m_OutputLevel = TraceLevel.Info;
		bool m_OutputSection = true;
		bool m_ForceSave;
		bool m_ForceDefault;
		bool m_ImportingInstance;
		bool m_IsRefresh;
		bool m_IsFullGeneration;

		/// <summary>
		/// Initializer assignments run in order, so IsFullGeneration is set after ForceSave. A
		/// source with IsFullGeneration true but ForceSave later set false therefore comes out with
		/// ForceSave true.
		/// </summary>
		internal static ApplySettings Copy(ApplySettings from)
		{
			return new ApplySettings()
			{
				OutputLevel = from.OutputLevel,
				OutputSection = from.OutputSection,
				ForceDefault = from.ForceDefault,
				ImportingInstance = from.ImportingInstance,
				ForceSave = from.ForceSave,
				IsRefresh = from.IsRefresh,
				IsFullGeneration = from.IsFullGeneration,
				FromApplyOnSave = from.FromApplyOnSave,
				ForceApply = from.ForceApply
			};
		}

		public bool ForceSave
		{
			get { return m_ForceSave; }
			set { m_ForceSave = value; }
		}

		public bool ForceDefault
		{
			get { return m_ForceDefault; }
			set { m_ForceDefault = value; }
		}

		public bool ImportingInstance
		{
			get { return m_ImportingInstance; }
			set { m_ImportingInstance = value; }
		}

		public TraceLevel OutputLevel
		{
			get { return m_OutputLevel; }
			set { m_OutputLevel = value; }
		}

		public bool OutputSection
		{
			get { return m_OutputSection; }
			set { m_OutputSection = value; }
		}

		internal bool IsRefresh
		{
			get { return m_IsRefresh; }
			set { m_IsRefresh = value; }
		}

		public bool IsFullGeneration
		{
			get { return m_IsFullGeneration; }
			// Setting true also turns ForceSave on. Setting false leaves ForceSave as it was.
			set
			{
				m_IsFullGeneration = value;

				if (value)
				{
					this.ForceSave = true;
				}
			}
		}

		internal bool FromApplyOnSave { get; set; }

		public bool ForceApply { get; set; }
	}
}
