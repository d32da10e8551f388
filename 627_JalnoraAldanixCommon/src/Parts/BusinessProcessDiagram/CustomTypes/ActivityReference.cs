/*
 * Refers to another activity of the same diagram by its numeric element id. The converter accepts
 * an activity name, a numeric id or a GUID. Names and GUIDs are resolved through the Document of
 * the FlowNode found in the context instance. Storage forms write the id as text, while a plain
 * string shows the activity's name. The standard values list every activity of the diagram except
 * the node being edited.
 */
using Jalnora.Common.Helpers.Guids;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[TypeConverter(typeof(ActivityReferenceConverter))]
	public class ActivityReference
	{
		public ActivityReference()
		{
		}

		public ActivityReference(int elementId)
		{
			ElementId = elementId;
		}

		/// <summary>
		/// An id of 0 is what name and GUID lookups produce when nothing is found.
		/// </summary>
		public int ElementId { get; set; }
	}

	public class ActivityReferenceConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(Jalnora.Common.Properties.StringStorage) || sourceType == typeof(Jalnora.Common.Properties.KMString);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(Jalnora.Common.Properties.StringStorage) || destinationType == typeof(Jalnora.Common.Properties.KMString);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
			{
				return null;
			}

			// Any exception raised during the conversion is swallowed and gives null.
			try
			{
				// string
				if (value is string)
				{
					// A plain string is always treated as an activity name, so the id and GUID
					// branches below are reached only by KMString or StringStorage values.
					var activityNode = context.Instance as FlowNode;
					if (activityNode != null && activityNode.Document != null)
					{
						var activityId = 0;
						foreach (Activity activity in activityNode.Document.GetElements<Activity>())
						{
							// The first activity whose Name matches exactly, with case counting,
							// is used.
							if (activity.Name == value.ToString())
							{
								activityId = activity.Id;
								break;
							}
						}

						// An id of 0 means no activity matched, and the result is null.
						if (activityId != 0)
						{
							return CreateInstance(activityId);
						}
					}

					return null;
				}

				// id (int)
				int id;
				// For example, "42" gives an ActivityReference with ElementId 42, without checking
				// that such an element exists.
				if (int.TryParse(value.ToString(), out id))
				{
					return CreateInstance(id);
				}

				// guid
				Guid guid;
				if (GuidHelper.TryParse(value.ToString(), out guid))
				{
					// GetElementId returns 0 for an unknown GUID, so that case still gives a
					// reference, with ElementId 0.
					return CreateInstance(GetElementId(context, guid));
				}
			}
			catch
			{
			}

			return null;
		}

		/// <summary>
		/// This is virtual so a derived converter can return its own reference type from every
		/// parse path.
		/// </summary>
		protected virtual ActivityReference CreateInstance(int id)
		{
			return new ActivityReference(id);
		}


		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			var activityRef = value as ActivityReference;
			if (activityRef == null)
			{
				return null;
			}

			// Storage forms hold the id as text, for example 42 → "42", which ConvertFrom parses
			// back through int.TryParse.
			if (destinationType == typeof(Jalnora.Common.Properties.StringStorage))
			{
				return new Jalnora.Common.Properties.StringStorage(activityRef.ElementId.ToString());
			}

			if (destinationType == typeof(Jalnora.Common.Properties.KMString))
			{
				return new Jalnora.Common.Properties.KMString(activityRef.ElementId.ToString());
			}

			if (destinationType == typeof(string))
			{
				// For display, the id is looked up in the diagram. It gives null when there is no
				// FlowNode context or the element is not an Activity.
				var activityNode = context.Instance as FlowNode;
				if (activityNode != null && activityNode.Document != null)
				{
					var activity = activityNode.Document.GetElementById(activityRef.ElementId) as Activity;
					if (activity != null)
					{
						return activity.Name;
					}
				}
			}

			return null;
		}

		private int GetElementId(ITypeDescriptorContext context, Guid guid)
		{
			var activityNode = context.Instance as FlowNode;
			if (activityNode != null && activityNode.Document != null)
			{
				var activity = activityNode.Document.GetElementByGuid(guid);
				if (activity != null)
				{
					return activity.Id;
				}
			}

			return 0;
		}

		/// <summary>
		/// The node itself is left out by comparing Guids. Without a FlowNode context the list is
		/// empty.
		/// </summary>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			var list = new List<ActivityReference>();

			var props = context.Instance as FlowNode;
			if (props != null && props.Document != null)
			{
				list.AddRange(props.Document.GetElements<Activity>()
					.Where(activity => activity.Guid != props.Guid)
					.Select(activity => new ActivityReference(activity.Id)));
			}

			return new StandardValuesCollection(list);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}
}
