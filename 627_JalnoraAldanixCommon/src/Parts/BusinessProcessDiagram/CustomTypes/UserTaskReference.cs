/*
 * References a user task by element id, and its converter offers the user tasks of the same
 * diagram document as editor choices.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;

	/// <summary>
	/// Represents a reference to a User Task element.
	/// </summary>
	[TypeConverter(typeof(UserTaskReferenceConverter))]
	public class UserTaskReference : ActivityReference
	{
		public UserTaskReference()
			: base()
		{
		}

		public UserTaskReference(int elementId)
			: base(elementId)
		{
		}
	}

	/// <summary>
	/// Converter to gets the visible User Tasks.
	/// </summary>
	public class UserTaskReferenceConverter : ActivityReferenceConverter
	{
		/// <summary>
		/// Factory override that returns this subclass for a given element id.
		/// </summary>
		protected override ActivityReference CreateInstance(int id)
		{
			return new UserTaskReference(id);
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			List<UserTaskReference> lstUserTasks = new List<UserTaskReference>();
			FlowNode node = context.Instance as FlowNode;
			if ((node != null) && (node.Document != null))
			{
				// Leaves out the node being edited, matched by Guid, and any task whose type isn't
				// User. A node without a document gets an empty list, not the base values.
				lstUserTasks.AddRange(node.Document.GetElements<Task>()
					.Where(task => (task.Guid != node.Guid) && (task.TaskType == Properties.Task.Type_Enum.User))
					.Select(task => new UserTaskReference(task.Id)));
			}
			return new StandardValuesCollection(lstUserTasks);
		}

	}
}
