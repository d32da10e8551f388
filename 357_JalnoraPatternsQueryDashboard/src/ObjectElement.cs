using System;
using System.Collections.Generic;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Dashboard object widget (a query shown in a cell), with its "ObjectElement" children. The
	/// object's own settings (InstanceAttributes.Object) are kept as read, and only the ones not
	/// at their default are written back.
	/// </summary>
	public class ObjectElement : WidgetElement, IQueryDashboardInstanceElement
	{
		private static readonly string[] ObjectSettings =
		{
			InstanceAttributes.Object._ObjectReference, InstanceAttributes.Object.OutputType, InstanceAttributes.Object.Title,
			InstanceAttributes.Object.ShowValues, InstanceAttributes.Object.ChartType, InstanceAttributes.Object.PlotSeries,
			InstanceAttributes.Object.XAxisLabels, InstanceAttributes.Object.XAxisIntersectionAtZero, InstanceAttributes.Object.XAxisTitle,
			InstanceAttributes.Object.YAxisTitle, InstanceAttributes.Object.ShowDataAs, InstanceAttributes.Object.Orientation,
			InstanceAttributes.Object.IncludeTrend, InstanceAttributes.Object.TrendPeriod, InstanceAttributes.Object.IncludeSparkline,
			InstanceAttributes.Object.IncludeMaxAndMin, InstanceAttributes.Object.Paging, InstanceAttributes.Object.PageSize,
			InstanceAttributes.Object.ShowDataLabelsIn, InstanceAttributes.Object.TotalForRows, InstanceAttributes.Object.TotalForColumns,
			InstanceAttributes.Object.MapType, InstanceAttributes.Object.Region, InstanceAttributes.Object.Continent,
			InstanceAttributes.Object.Country, InstanceAttributes.Object.OnItemClick, InstanceAttributes.Object.Class,
			InstanceAttributes.Object.ContainerClass, InstanceAttributes.Object.FrameClass, InstanceAttributes.Object.FrameTitleClass,
			InstanceAttributes.Object.FrameBodyClass, InstanceAttributes.Object.Visible
		};

		private List<ObjectElementElement> m_Elements;

		public ObjectElement()
		{
			Initialize();
		}

		public override void Initialize()
		{
			base.Initialize();
			m_Elements = new List<ObjectElementElement>();
		}

		public List<ObjectElementElement> Elements
		{
			get { return m_Elements; }
		}

		internal override void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Object")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Object"));

			base.LoadFrom(element);
			m_Elements = new List<ObjectElementElement>();

			foreach (string name in ObjectSettings)
				if (!element.Attributes.IsPropertyDefault(name))
					SetPropertyValue(name, element.Attributes.GetPropertyValue(name));

			foreach (PatternInstanceElement child in element.Children)
			{
				if (child.Type != InstanceChildren.Object.ObjectElement)
					continue;
				ObjectElementElement objectElement = new ObjectElementElement();
				objectElement.LoadFrom(child);
				objectElement.Parent = this;
				m_Elements.Add(objectElement);
			}
		}

		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Object")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Object"));

			base.SaveTo(element);

			foreach (ObjectElementElement objectElement in m_Elements)
				objectElement.SaveTo(element.Children.AddNewElement(InstanceChildren.Object.ObjectElement));
		}

		/// <summary>
		/// Settings go through the setters, as in the other widgets' Clone; the object's own settings
		/// and its elements are copied.
		/// </summary>
		public new ObjectElement Clone()
		{
			ObjectElement clone = new ObjectElement()
			{
				ElementId = ElementId,
				ControlName = ControlName,
				FrameVisible = FrameVisible,
				FrameTitle = FrameTitle,
				FrameAllowCollapsing = FrameAllowCollapsing,
				FrameCollapsed = FrameCollapsed,
				Parameters = Parameters
			};
			foreach (KeyValuePair<string, object> setting in m_XProperties)
				clone.SetPropertyValue(setting.Key, setting.Value);
			foreach (ObjectElementElement objectElement in m_Elements)
			{
				ObjectElementElement elementClone = objectElement.Clone();
				elementClone.Parent = clone;
				clone.m_Elements.Add(elementClone);
			}
			return clone;
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}
	}
}
