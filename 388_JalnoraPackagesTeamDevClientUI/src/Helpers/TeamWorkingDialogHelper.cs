/*
 * Classifies TeamDev commit helpers and grid rows by their "Type" text, separating property-like
 * entries from ordinary object entries. The row checks return false for group-by rows and rows
 * without a "Type" cell before comparing. The two list builders use these checks to gather
 * KBObjectHistory values from selected grid rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	static class TeamWorkingDialogHelper
	{
		public static bool IsKBPropertyHelper(this TeamDevCommitHelper obj)
		{
			if (obj.Type == "Knowledge Base Properties")
				return true;
			else
				return false;
		}

		public static bool IsPropertyHelper(this TeamDevCommitHelper obj)
		{
			return IsPropertyType(obj.Type);
		}

		public static bool IsKBPropertyHelper(this Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			if (row.IsGroupByRow)
			{
				return false;
			}
			if (row.Cells["Type"] == null)
			{
				return false;
			}
			if ((string)row.Cells["Type"].Value == "Knowledge Base Properties")
				return true;
			else
				return false;
		}

		public static bool IsEnvironmentHelper(this Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			if (row.IsGroupByRow)
			{
				return false;
			}
			if (row.Cells["Type"] == null)
			{
				return false;
			}
			if ((string)row.Cells["Type"].Value == "Environment")
				return true;
			else
				return false;
		}

		public static bool IsKBVersionHelper(this Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			if (row.IsGroupByRow)
			{
				return false;
			}
			if (row.Cells["Type"] == null)
			{
				return false;
			}
			if ((string)row.Cells["Type"].Value == "Version Properties")
				return true;
			else
				return false;
		}

		private static bool IsPropertyType(string type)
		{
			// Besides the three fixed names, a type also counts as property-like if it equals the
			// Description the package manager returns for the KBModel descriptor; that lookup runs
			// on every call that reaches it.
			return type == "Knowledge Base Properties" || 
						type == "Version Properties"  ||
						type == "Environment" ||
						type == Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBComposableEntityDescriptor(typeof(Jalnora.Architecture.Common.Objects.KBModel).GUID).Description;
			
		}

		public static bool IsPropertyHelper(this Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			if (row.IsGroupByRow)
			{
				return false;
			}
			if (row.Cells["Type"] == null)
			{
				return false;
			}
			// Unlike the cast in the other row checks, ToString turns a non-string Value into text
			// before it is compared.
			string type = row.Cells["Type"].Value.ToString();

			return IsPropertyType(type);
		}

		public static List<Jalnora.Architecture.Common.Objects.KBObjectHistory> GetHistoryObjects(this Infragistics.Win.UltraWinGrid.SelectedRowsCollection rows)
		{

			// Drops group-by rows and every property-type row, then keeps only rows whose helper
			// has a non-null history.
			return (from pair in (from  row in rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>() where !row.IsGroupByRow select row).Where(row => !row.IsPropertyHelper()).Select(row => new { row, helper = row.ListObject as TeamDevEntityHelper } )
					where pair.helper.KBObjectHistory != null
					select pair.helper.KBObjectHistory).ToList();
		}

		public static List<Jalnora.Architecture.Common.Objects.KBObjectHistory> GetGenericHistoryObjects(this Infragistics.Win.UltraWinGrid.SelectedRowsCollection rows)
		{

			// Only "Knowledge Base Properties" rows are excluded, so version and environment rows
			// pass, and null histories are kept in the list.
			return (from pair in (from row in rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>() where !row.IsGroupByRow select row).Where(row => !row.IsKBPropertyHelper()).Select(row => new { row, helper = row.ListObject as TeamDevEntityHelper })
					select pair.helper.KBObjectHistory).ToList();
		}
	}
}
