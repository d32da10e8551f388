/*
 * Re-declares DBType's Type, Length, Decimal and Sign as new properties that only forward to the
 * base members, so both views read and write the same values.
 */
using System;

namespace Jalnora.Elderen.Common
{
	[Serializable]
	public class FullDBType : DBType
	{
		public FullDBType ()
		{
		}

		public FullDBType (DBType parmDBType) : base (parmDBType)
		{
		}

		public new eDBType Type
		{
			get
			{
				return base.Type;
			}

			set
			{
				base.Type = value;
			}
		}

		public new Int32 Length
		{
			get
			{
				return base.Length;
			}

			set
			{
				base.Length = value;
			}
		}

		public new int Decimal
		{
			get
			{
				return base.Decimal;
			}

			set
			{
				base.Decimal = value;
			}
		}

		public new bool Sign
        {
			get
			{
				return base.Sign;
			}

			set
			{
				base.Sign = value;
			}
		}

	}
}
