/*
 * Lists every member of a named category as an MSBuild task and returns the list in the Objects
 * output. Members are sorted by type GUID and written as groups of qualified names. Each group is
 * led by its type's descriptor name.
 */
using System;
using System.Linq;
using System.Text;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Modules;

using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class GetCategoryObjects : JalnoraTask
	{

		[Output]
		public string Objects { get; set; }

		[Required]
		public string CategoryName { get; set; }

		public override bool Execute()
		{
			bool result = true;
			if (this.KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Get Category Objects", Resources.Messages.GetCategoryObjects);

					KBModel model = this.KB.DesignModel;
					KBCategory cat = KBCategory.Get(model, CategoryName);
					// A missing category is reported but does not fail the task, and Objects stays
					// unset.
					if (cat == null)
					{
						CommonServices.Output.AddErrorLine(Resources.Messages.FormatCategoryNotFound(CategoryName));
					}
					else
					{
						StringBuilder sb = new StringBuilder();

						Guid currType = Guid.Empty;
						string currTypeName = string.Empty;
						
						// Example: members X and Y of a type named A, and Z of a type named B,
						// give "A:X,Y;B:Z". A ';' separates groups and a ',' separates the names
						// within a group.
						foreach (KBObject obj in cat.AllMembers.OrderBy(p => p.Type))
						{
							bool isPrevObj = sb.Length > 0;
							if (currType != obj.Type)
							{
								currType = obj.Type;
								var desc = Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(obj.Type);
								// A type with no descriptor gets no "Name:" prefix. Adjacent types
								// whose descriptor names match share one group, because no
								// separator or prefix is written between them.
								string newTypeName = desc == null ? string.Empty : desc.Name;
								if (newTypeName != currTypeName)
								{
									if (isPrevObj)
									{
										sb.Append(';');
										isPrevObj = false;
									}
									if (newTypeName.Length > 0)
									{
										sb.Append(newTypeName);
										sb.Append(':');
									}
								}
							}
							if (isPrevObj)
							{
								sb.Append(',');
							}
							sb.Append(ObjectNameResolver.Qualify(model, model.RootModule, obj));
						}
						this.Objects = sb.ToString();
					}
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					result = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Get Category Objects", Resources.Messages.GetCategoryObjects, result);
					OutputUnsubscribe();
				}
			}

			return result;
		}
	}
}
