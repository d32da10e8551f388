using System;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// A read-only cell showing a text that its provider gives each time it is read (the label of a
	/// virtual row). Written from its callers (344's VirtualItem, 168's ExternalObjectRootItem).
	/// </summary>
	public class StructCellLabel : StructCell
	{
		private readonly Func<string> m_TextProvider;

		public StructCellLabel(StructItem item, StructColumn column, Func<string> textProvider) : base(item, column)
		{
			if (textProvider == null)
				throw new ArgumentNullException("textProvider");
			m_TextProvider = textProvider;
		}

		public override object Value
		{
			get { return m_TextProvider(); }
			set { throw new InvalidOperationException(string.Format("The cell '{0}' is a label and can not be written.", Column.Name)); }
		}

		public override Type ValueType
		{
			get { return typeof(string); }
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return false;
		}
	}
}
