/*
 * Exposes a ParameterData record as parameter info and adds parsed views of its raw fields.
 * Optional status comes from a case-insensitive match of the modifier against "optional". The
 * numeric Value is parsed lazily from the hexadecimal XValue string. Value ranges are indexed by
 * the type they apply to, so GetRangeForValue can look one up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Language.Resources;
using System.Globalization;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Common.Exceptions;

namespace Jalnora.Common.Language.Datatypes
{
	public class ParameterDefinitionInfo : IParameterInfo, IGxTypedObjectInfo
	{
		private ParameterData m_Data;
		private ulong m_DataValue;
		private Dictionary<int, ParameterValueRangeInfo> m_ValueRange;

		public ParameterDefinitionInfo(ParameterData data)
		{
			this.m_Data = data;
		}

		#region IParameterInfo Members

		private Dictionary<int, ParameterValueRangeInfo> ValueRange
		{
			get
			{
				if ((this.m_ValueRange == null) && (this.m_Data.ValueRange != null))
				{
					this.m_ValueRange = new Dictionary<int, ParameterValueRangeInfo>();
					// Ranges are keyed by ApplyToType, so two ranges with the same type make Add
					// throw; a missing ValueRange array leaves the map null.
					for (int i = 0; i < this.m_Data.ValueRange.Length; i++) { this.m_ValueRange.Add(this.m_Data.ValueRange[i].ApplyToType, new ParameterValueRangeInfo(this.m_Data.ValueRange[i])); }
				}
				return this.m_ValueRange;
			}
		}

		public string Name
		{
			get { return this.m_Data.Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		ITypedObjectInfo IParameterInfo.Type
		{
			get { return null; }
		}

		public bool IsCollection
		{
			get { return false; }
		}

		public bool IsOptional
		{
			get { return (this.m_Data != null) && (String.Compare(this.m_Data.Modifier, "optional", true) == 0); }
		}

		string IGxTypedObjectInfo.Type
		{
			get { return this.m_Data.Type; }
		}

		public ulong Value
		{
			get
			{
				// Zero also serves as the not-yet-parsed marker, so a value that parses to zero,
				// or fails to parse, is parsed again on every read; for example, XValue "1F" is
				// parsed once to 31 and then cached.
				if ((this.m_DataValue == 0) && (this.m_Data.XValue != null))
				{
					try
					{
						this.m_DataValue = UInt64.Parse(this.m_Data.XValue, NumberStyles.HexNumber);
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
						System.Diagnostics.Trace.WriteLine(String.Format("ParameterDefinitionInfo.Value can not convert '{0}' value. Exception: {1}", this.m_Data.XValue, ex));
					}
				}
				return this.m_DataValue;
			}
		}

		public IParameterValueRangeInfo GetRangeForValue(int type)
		{
			IParameterValueRangeInfo range = null;
			// Returns null when no ranges exist or when none applies to the given type.
			if ((this.ValueRange != null) && (this.ValueRange.ContainsKey(type))) { range = this.ValueRange[type]; }
			return range;
		}

		#endregion
	}
}
