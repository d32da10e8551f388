// Stand-in for the event argument types of VisualHint.SmartPropertyGrid (VisualHint.SmartPropertyGrid.dll).
using System;

namespace VisualHint.SmartPropertyGrid
{
	public class PropertyChangedEventArgs : EventArgs
	{
		public PropertyChangedEventArgs(PropertyEnumerator propEnum) { PropertyEnum = propEnum; }
		public PropertyEnumerator PropertyEnum { get; }
	}

	public class PropertySelectedEventArgs : EventArgs
	{
		public PropertySelectedEventArgs(PropertyEnumerator propEnum) { SelectedPropertyEnumerator = propEnum; }
		public PropertyEnumerator SelectedPropertyEnumerator { get; }
		public PropertyEnumerator PropertyEnum { get { return SelectedPropertyEnumerator; } }
	}

	public class PropertyExpandedEventArgs : EventArgs
	{
		public PropertyExpandedEventArgs(PropertyEnumerator propEnum, bool expanded) { PropertyEnum = propEnum; Expanded = expanded; }
		public PropertyEnumerator PropertyEnum { get; }
		public bool Expanded { get; }
	}

	public class PropertyCreatedEventArgs : EventArgs
	{
		public PropertyCreatedEventArgs(PropertyEnumerator propEnum) { PropertyEnum = propEnum; }
		public PropertyEnumerator PropertyEnum { get; }
	}

	public class BeforePropertyDeletedEventArgs : EventArgs
	{
		public BeforePropertyDeletedEventArgs(PropertyEnumerator propEnum) { PropertyEnum = propEnum; }
		public PropertyEnumerator PropertyEnum { get; }
	}

	public class PropertyHyperLinkClickedEventArgs : EventArgs
	{
		public PropertyHyperLinkClickedEventArgs(PropertyEnumerator propEnum) { PropertyEnum = propEnum; }
		public PropertyEnumerator PropertyEnum { get; }
		public string HyperLink { get { return PropertyEnum.Property == null ? null : PropertyEnum.Property.DisplayName; } }
	}
}
