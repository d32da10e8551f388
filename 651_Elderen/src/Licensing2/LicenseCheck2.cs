/*
 * Checks trial usage figures held in a dictionary keyed by fixed GUIDs and throws a TrialException
 * when a limit is passed. EvaluateUsage reads a day count and throws once it exceeds 90. It then
 * subtracts the two deduction values from the caller's rights and throws if the result is still
 * above 190. CheckUsage runs the same check and discards the day count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Elderen.Win.Resources;

namespace Licensing2
{
	internal static class LicenseCheck2
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CheckUsage(Dictionary<Guid, int> usage, ref int rights)
		{
			int days;
			LicenseCheck2.EvaluateUsage(usage, ref rights, out days);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EvaluateUsage(Dictionary<Guid, int> usage, ref int rights, out int days)
		{
			// A missing key leaves days at 0, so an absent entry never triggers the day limit.
			usage.TryGetValue(LicenseCheck2.UsageLimitKey, out days);
			if (days > 90)
			{
				LicenseCheck2.ThrowUsageLimitExceeded();
			}
			Guid[] deductionKeys = new Guid[]
			{
				LicenseCheck2.FirstDeductionKey,
				LicenseCheck2.SecondDeductionKey
			};
			foreach (Guid key in deductionKeys)
			{
				int deducted;
				usage.TryGetValue(key, out deducted);
				// Example: rights of 200 with deductions of 5 and 3 becomes 192, which is above
				// 190 and throws; a missing key subtracts 0.
				rights -= deducted;
			}
			if (rights > 190)
			{
				LicenseCheck2.ThrowBudgetExceeded();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDeductionKey(Guid key)
		{
			return LicenseCheck2.FirstDeductionKey.Equals(key) || LicenseCheck2.SecondDeductionKey.Equals(key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ThrowUsageLimitExceeded()
		{
			throw new TrialException(string.Format(Messages.TrialWarning_ExpirationDays, 90));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ThrowBudgetExceeded()
		{
			throw new TrialException(string.Format(Messages.TrialWarning_ExpirationRights, 190));
		}

		public static readonly Guid UsageLimitKey = new Guid("7618b36d-2f28-4c10-bd83-3e1039a32323");

		public static readonly Guid FirstDeductionKey = new Guid("759bc8b5-fe24-47ba-a2cc-1e7a7d1bce37");

		public static readonly Guid SecondDeductionKey = new Guid("9a68176d-1b44-4ed4-8bff-16b8492fe339");

		/// <summary>
		/// Lists all three keys, with the usage limit key first.
		/// </summary>
		public static readonly List<Guid> AllKeys = new List<Guid>
		{
			LicenseCheck2.UsageLimitKey,
			LicenseCheck2.FirstDeductionKey,
			LicenseCheck2.SecondDeductionKey
		};
	}
}
