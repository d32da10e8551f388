/*
 * Extends the table layout node with a layout name and binds it to elements of type
 * "LayoutNamedTable". Loading and saving first let the base table do its own work, then add the
 * layout name on top. The layout name follows the same default-flag rule as the other settings:
 * its setter clears the flag, and SaveTo writes it only when the flag is cleared and the value is
 * non-null. Path lookup accepts "row" children only and hands the remaining path segments to the
 * selected row.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutNamedTableElement: LayoutTableElement, IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Layout name paired with its default flag; an empty name with the flag set means "not
		/// specified".
		/// </summary>
		private string m_LayoutName;
	    private bool m_IsLayoutNameDefault;

		public LayoutNamedTableElement() { Initialize(); }
		/// <summary>
		/// Sets Id after Initialize, so the id comes through the Id setter rather than the default
		/// state.
		/// </summary>
		public LayoutNamedTableElement(string id) { Initialize(); Id = id; }

      /// <summary>
      /// Resets the base table settings first and then this class's own field, so a reset clears
      /// both layers.
      /// </summary>
      public override void Initialize()
		{
			base.Initialize();

			m_LayoutName = "";
			m_IsLayoutNameDefault = true;
		}

		// Inner object identification

		public new LayoutGridElement Parent
		{
			// Casts the base parent to LayoutGridElement; a non-null parent of another type makes
			// this getter throw InvalidCastException.
			get { return (LayoutGridElement)base.Parent; }
			internal set { base.Parent = value; }
		}
		
		public string LayoutName
		{
			get { return m_LayoutName; }
			set { m_LayoutName = value; m_IsLayoutNameDefault = false; } 
		}

		// Serialization overrides

        internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
			// Requires the exact type "LayoutNamedTable", even though the base LoadFrom is called
			// on the same element afterwards.
			if (element.Type != "LayoutNamedTable")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutNamedTable"));

			// Resets this object, then lets the base read its attributes before the element name
			// and layout name are set here.
			Initialize();

			base.LoadFrom(element);

			m_ElementName = element.Name;

			m_LayoutName = element.Attributes.GetPropertyValue<string>("layoutName");
			m_IsLayoutNameDefault = element.Attributes.IsPropertyDefault("layoutName");
		}

		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "LayoutNamedTable")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutNamedTable"));

			// The element is reset here, before base.SaveTo writes into it.
			element.Initialize();

			base.SaveTo(element);

			// Sets the serializing marker again after the base save and clears it at the end,
			// around this class's own writes.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties are written again here with the flag forced false, so only
			// null-valued ones are skipped.
			foreach (KeyValuePair<string, object> xprop in this.m_XProperties)
				SaveAttribute(element, xprop.Key, xprop.Value, false);

			SaveAttribute(element, "layoutName", m_LayoutName, m_IsLayoutNameDefault);

			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Same rule as in the sibling element classes: nothing is written for a default or null
		/// value.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
		}

		/// <summary>
		/// Copies the settings through the public setters, which marks each copied setting as
		/// non-default in the copy, including the layout name.
		/// </summary>
		public new LayoutNamedTableElement Clone()
		{
			LayoutNamedTableElement layout = new LayoutNamedTableElement();

			layout.Id = this.Id;
			layout.ControlName = this.ControlName;
        	layout.ColumnsStyle = this.ColumnsStyle;
        	layout.RowsStyle = this.RowsStyle;
			layout.Width = this.Width;
			layout.Height = this.Height;
			layout.AutoGrow = this.AutoGrow;
			layout.OverflowBehavior = this.OverflowBehavior;
			layout.ClassReference = this.ClassReference;
			layout.Background = this.Background;
			layout.ScrollFactor = this.ScrollFactor;
			layout.ZoomFactor = this.ZoomFactor;
			layout.ScrollAttachment = this.ScrollAttachment;
			layout.Visible = this.Visible;
			layout.InvisibleMode = this.InvisibleMode;
			layout.Enabled = this.Enabled;
			layout.TableType = this.TableType;
			layout.FormClassReference = this.FormClassReference;
			layout.EnableHeaderRowPattern = this.EnableHeaderRowPattern;
			layout.HeaderRowApplicationBarsClassReference = this.HeaderRowApplicationBarsClassReference;
			layout.ExpandBounds = this.ExpandBounds;
			layout.ExpandLimit = this.ExpandLimit;
			layout.ExpandDirection = this.ExpandDirection;
            layout.ResponsiveSizes = this.ResponsiveSizes;
            layout.RowHeights = this.RowHeights;
        	layout.FlexDirection = this.FlexDirection;
        	layout.FlexWrap = this.FlexWrap;
        	layout.JustifyContent = this.JustifyContent;
        	layout.AlignItems = this.AlignItems;
        	layout.AlignContent = this.AlignContent;
        	layout.AdjustContainerSize = this.AdjustContainerSize;
        	layout.ContainerSlotName = this.ContainerSlotName;
        	layout.ColumnsGap = this.ColumnsGap;
        	layout.RowsGap = this.RowsGap;
        	layout.IsSlot = this.IsSlot;
            layout.IsStencil = this.IsStencil;
            layout.IgnoreInDevelopment = this.IgnoreInDevelopment;
            layout.StencilName = this.StencilName;
            layout.StencilRef = this.StencilRef;
            layout.StencilCache = this.StencilCache;
			layout.AccessibleRole = this.AccessibleRole;
			layout.AccessibleName = this.AccessibleName;
			layout.AccessibleNameControl = this.AccessibleNameControl;
			layout.AccessibleNameCustom = this.AccessibleNameCustom;

			layout.LayoutName = this.LayoutName;

			// Rows are cloned one by one, so the copy gets its own row objects, while the other
			// values above are assigned as they are.
			foreach (LayoutTableRowElement row in Rows)
				layout.Rows.Add(row.Clone());
			
			return layout;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		internal override object GetElement(List<string> path)
		{
            if (path.Count == 0)
                return this;

			string tag; int index;
			// Splits the first path segment into a child tag and an index.
			WorkWithDevicesInstance.ParseChildPath(path[0], out tag, out index);

			// Removes the consumed segment from the caller's list, so the row sees only what
			// follows it.
			path.RemoveAt(0);

			if (tag == "row")
			{
				// An index outside the row range returns null rather than throwing; for example,
				// with 3 rows an index of 3 returns null.
				if ((this.Rows != null) && (index >= 0) && index < this.Rows.Count) {
                    return ((LayoutTableRowElement) this.Rows[index]).GetElement(path);
                }
                return null;
			}
			// Any tag other than "row" throws and names the unknown tag.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", tag, this.GetType()));

		}

		// Overrides

        public override string ToString()
        {
            // Renders only ControlName, as the other layout elements do.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", ControlName);
        }
    }
}
