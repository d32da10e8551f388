using Jalnora.Architecture.Common.Packages;

using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// One package's reservation of a run of output type numbers, given by a first value and a
	/// length. It also carries copy-target and version options.
	/// </summary>
	public class ReservedOutputType
	{
		private readonly int outputType;
		private readonly int length;
		private readonly Guid packageId;
		private readonly bool versionIndependent;
		private readonly CopyToTarget copyToTarget;
		private int RangeStart
		{
			get
			{
				return outputType;
			}
		}

		private int RangeEnd
		{
			get
			{
				return outputType + length - 1;
			}
		}

		private int RangeLength
		{
			get
			{
				return length;
			}
		}

		public Guid PackageId
		{
			get
			{
				return packageId;
			}
		}

		public bool StateDependent
		{
			get
			{
				return true;
			}
		}

		public bool VersionIndependent
		{
			get
			{
				return versionIndependent;
			}
		}

		public CopyToTarget CopyToTarget
		{
			get
			{
				return copyToTarget;
			}
		}

		/// <summary>
		/// package is the id of the package that owns this range.
		/// </summary>
		public ReservedOutputType(int outputType, int length, CopyToTarget copyToTarget, bool versionIndependent, Guid package)
		{
			this.outputType = outputType;
			this.length = length;
			this.copyToTarget = copyToTarget;
			this.versionIndependent = versionIndependent;
			this.packageId = package;
		}

		/// <summary>
		/// The output ids of this range, first to last.
		/// </summary>
		public IEnumerable<int> Range => ReservedRange();

		/// <summary>
		/// Whether the range's outputs are kept per model, i.e. not across versions.
		/// </summary>
		public bool IsModelRange(Objects.KBModel model) => model != null && !VersionIndependent;

		public bool IsReserved(int outputType)
		{
			return outputType >= RangeStart && outputType <= RangeEnd;
		}

		/// <summary>
		/// Whether the two ranges share at least one output type.
		/// </summary>
		public bool OverlapsWith(ReservedOutputType other)
		{
			return other != null && RangeStart <= other.RangeEnd && other.RangeStart <= RangeEnd;
		}

		public IEnumerable<int> ReservedRange()
		{
			for (int i = RangeStart; i <= RangeEnd; i++)
				yield return i;
		}

		/// <summary>
		/// The range and its package, as the package manager's trace lines show it, e.g.
		/// "1550-1550 (package 98f08fd6-…)".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}-{1} (package {2})", RangeStart, RangeEnd, packageId);
		}
	}
}
