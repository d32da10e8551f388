/*
 * Declares the contract for a build progress display: counters for specification, generation and
 * compile steps, begin and end markers for each phase, cancellation, and per-object timing
 * entries. It also declares the timing record that GetPerfData returns, keyed by string.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IBuildStatus
	{
		void Clear();
		void IncTotal();
		void IncSpecDone();
		void IncSpecErr();
		void IncSpecWarn();
		void IncGenTotal();
		void DecGenTotal();
		void IncGenDone();
		void BeginSpec();
		void EndSpec();
		bool BeginGen();
		void EndGen();
		void BeginCompile();
		void EndCompile();
		void UpdateStatus();
		void BuildCancelled();
		void AddBuildTime(int type, int objclass, string objid, bool isEstimated, long ticks, bool concurrent);
		void RemoveBuildTime(int type, int objclass, string objid, bool wasEstimated);
		void StartBuildObject(int type, int objclass, string objid);
		void DoneBuildObject(int type, int objclass, string objid, bool wasEstimated, long ticks);
		IDictionary<string, BuildPerfItem> GetPerfData();
	}

	/// <summary>
	/// Holds a start time and the last measured duration in public mutable fields, with no logic of
	/// its own.
	/// </summary>
	public class BuildPerfItem
	{
	  public TimeSpan lastSpan;
	  public DateTime startTime;
	}
}
