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
				return 0;
			}
		}

		private int RangeEnd
		{
			get
			{
				return 0;
			}
		}

		private int RangeLength
		{
			get
			{
				return 0;
			}
		}

		public Guid PackageId
		{
			get
			{
				return default(Guid);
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
				return true;
			}
		}

		public CopyToTarget CopyToTarget
		{
			get
			{
				return default(CopyToTarget);
			}
		}

		/// <summary>
		/// package is the id of the package that owns this range.
		/// </summary>
		public ReservedOutputType(int outputType, int length, CopyToTarget copyToTarget, bool versionIndependent, Guid package)
		{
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
			return true;
		}

		public bool OverlapsWith(ReservedOutputType other)
		{
			return true;
		}

		public IEnumerable<int> ReservedRange()
		{
			return null;
		}

		public override string ToString()
		{
			return null;
		}
	}
}
