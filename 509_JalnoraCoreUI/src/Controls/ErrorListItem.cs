using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// One error or warning of an object's specification report, as a row of the error list.
	/// </summary>
	public class ErrorListItem
	{
		public enum ItemStatus
		{
			Error,
			Warning
		}

		public enum ComparaisonLevel
		{
			Message,
			Object,
			Location
		}

		public Image Image { get; set; }
		public string Message { get; private set; }
		public string Object { get; private set; }
		public ItemStatus Status { get; private set; }
		public string ObjectSpec { get; private set; }
		public ObjectSpec.Location Location { get; private set; }
		public EntityKey Key { get; private set; }

		/// <summary>
		/// The errors of the report first, then its warnings. fullSpec is the report's XML text.
		/// </summary>
		public static IEnumerable<ErrorListItem> GetFromSpec(ObjectSpec spec, string fullSpec)
		{
			if (spec.Errors != null)
				foreach (ObjectSpec.Error error in spec.Errors)
					yield return new ErrorListItem(spec, fullSpec, error, ItemStatus.Error);
			if (spec.Warnings != null)
				foreach (ObjectSpec.Warning warning in spec.Warnings)
					yield return new ErrorListItem(spec, fullSpec, warning, ItemStatus.Warning);
		}

		private ErrorListItem(ObjectSpec spec, string fullSpec, ObjectSpec.ParentStatus status, ItemStatus itemStatus)
		{
			Message = status.Message != null && status.Message.Token != null ? string.Concat(status.Message.Token) : status.MsgCode;
			Object = spec.Object != null ? spec.Object.ObjName : null;
			Key = spec.Object != null ? spec.Object.Key : null;
			Status = itemStatus;
			ObjectSpec = fullSpec;
			Location = status.Location;
		}

		public int CompareToBy(ErrorListItem other, ComparaisonLevel level)
		{
			switch (level)
			{
				case ComparaisonLevel.Message:
					return string.Compare(Message, other.Message, StringComparison.CurrentCultureIgnoreCase);
				case ComparaisonLevel.Object:
					return string.Compare(Object, other.Object, StringComparison.CurrentCultureIgnoreCase);
				default:
					int byType = string.Compare(Location?.Type, other.Location?.Type, StringComparison.CurrentCultureIgnoreCase);
					if (byType != 0)
						return byType;
					int line, otherLine;
					if (int.TryParse(Location?.Line, out line) && int.TryParse(other.Location?.Line, out otherLine))
						return line.CompareTo(otherLine);
					return string.Compare(Location?.Line, other.Location?.Line, StringComparison.Ordinal);
			}
		}

		public int DescCompareToBy(ErrorListItem other, ComparaisonLevel level)
		{
			return other.CompareToBy(this, level);
		}
	}
}
