/*
 * Holds the property grid display options as one shared instance. The static constructor builds
 * that instance, registers it with EventsService.Events, and wraps it in a ConfigurationCategory
 * under localized names. Each property setter stores its value and then raises
 * PropertySettingsChanged, published under that topic name through the CompositeUI event broker.
 * Listeners can then re-read Options after every change. Attributes on the properties give their
 * order, localized display names, descriptions and, for the two colors, a color editor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Resources;
using Jalnora.Common.Localization;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ColorEditor;
using Jalnora.Common.Attributes;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// The type converter applies to the whole type; the PropertyOrder values on the three
	/// properties below are 1, 2 and 3.
	/// </summary>
	[TypeConverter(typeof(AttributePropertySorter))]
	internal class PropertyGridConfiguration
	{
		/// <summary>
		/// Defaults until changed: highlighting on, ButtonFace for unselected property cells and
		/// Khaki for the selected row.
		/// </summary>
		private bool m_highlightSearchResults = true;
		private Color m_unselProperty = SystemColors.ButtonFace;
		private Color m_selProperty = Color.Khaki;

		#region Singleton Category

		/// <summary>
		/// Both are assigned once in the static constructor, which runs before any member of the
		/// type is first used.
		/// </summary>
		private static PropertyGridConfiguration m_options;
		private static ConfigurationCategory m_category;

		public static ConfigurationCategory Category { get { return m_category; } private set { m_category = value; } }
		public static PropertyGridConfiguration Options { get { return m_options; } private set { m_options = value; } }
		#endregion

		#region Constructors

		/// <summary>
		/// Static constructor for this type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static PropertyGridConfiguration()
		{
			// The instance must exist first because both Participate and the category constructor
			// take it. The private constructor leaves this as the only place an instance is made.
			m_options = new PropertyGridConfiguration();
			EventsService.Events.Participate(m_options);
			m_category = new ConfigurationCategory(Resources.Messages.CatProperties, Jalnora.FrameworkDE.Resources.Messages.Properties, m_options);
		}

		/// <summary>
		/// Constructor for a PropertyGridConfiguration instance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private PropertyGridConfiguration()
		{
		}

		#endregion

		#region Indicated search results

		[PropertyOrder(1)]
		[LocalizedDisplayName(typeof(Jalnora.FrameworkDE.Resources.Messages), "OptionHighlightSearchResults")]
		[LocalizedDescription(typeof(Jalnora.FrameworkDE.Resources.Messages), "OptionHighlightSearchResultsDescription")]
		public bool HighlightSearchResults
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_highlightSearchResults; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The event is raised on every assignment, even when the new value equals the old
				// one.
				this.m_highlightSearchResults = value;
				this.FirePropertySettingsChanged();
			}
		}

		/// <summary>
		/// Determines if the property name cell would be highlighted.
		/// </summary>
		[Editor(typeof(ColorTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyOrder(2)]
		[LocalizedDisplayName(typeof(Jalnora.FrameworkDE.Resources.Messages), "OptionUnselectedPropertyHighlightColor")]
		[LocalizedDescription(typeof(Jalnora.FrameworkDE.Resources.Messages), "OptionUnselectedPropertyHighlightColorDescription")]
		public Color UnselectedPropertyHighlightColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return m_unselProperty; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Stored before the event fires, so handlers reading Options already see the new
				// color.
				this.m_unselProperty = value;
				this.FirePropertySettingsChanged();
			}
		}

		/// <summary>
		/// The color to be used in the selected property row.
		/// </summary>
		[Editor(typeof(ColorTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyOrder(3)]
		[LocalizedDisplayName(typeof(Jalnora.FrameworkDE.Resources.Messages), "OptionSelectedPropertyHighlightColor")]
		[LocalizedDescription(typeof(Jalnora.FrameworkDE.Resources.Messages), "OptionSelectedPropertyHighlightColorDescription")]
		public Color SelectedPropertyHighlightColor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m_selProperty;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.m_selProperty = value;
				this.FirePropertySettingsChanged();
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Global event to wait for property grid settings changes.
		/// </summary>
		[EventPublication("PropertySettingsChanged")]
		public event EventHandler
			PropertySettingsChanged;

		#endregion

		#region Event publication

		/// <summary>
		/// With no subscribers the event field is null and the call is skipped, so the setter only
		/// stores the value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void FirePropertySettingsChanged()
		{
			if (this.PropertySettingsChanged != null)
			{
				this.PropertySettingsChanged(this, EventArgs.Empty);
			}
		}
		#endregion
	}
}
