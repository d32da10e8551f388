/*
 * Read-only view over a serialized parameter value range, exposing its list of allowed values and
 * its integer bounds. When no data was given, Values is null and both bounds are 0, so callers
 * cannot tell a missing range from a 0..0 range by the bounds alone.
 */
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;

namespace Jalnora.Common.Language.Datatypes
{
	internal class ParameterValueRangeInfo: IParameterValueRangeInfo
	{
		ParameterValueRangeData m_Data;

		public ParameterValueRangeInfo(ParameterValueRangeData data)
		{
			this.Data = data;
		}

		ParameterValueRangeData Data
		{
			get { return this.m_Data; }
			set { this.m_Data = value; }
		}

		public string[] Values
		{
			get
			{
				if (this.Data != null)
					return this.Data.Values;
				else
					return null;
			}
		}

		public int Mininum
		{
			get
			{
				if (this.Data != null)
					return this.Data.MinValue;
				else
					return 0;
			}
		}

		public int Maximum
		{
			get
			{
				if (this.Data != null)
					return this.Data.MaxValue;
				else
					return 0;
			}
		}
	}
}
