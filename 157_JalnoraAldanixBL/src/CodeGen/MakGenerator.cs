/*
 * Keeps a web panel named "WFWebObjects" in the design model whose Start event calls objects that
 * need specification. One source of objects is every specifiable object referenced by workflow
 * entities. The other is the objects reached from one diagram, following nested diagrams breadth
 * first. Update creates the panel if it is missing and, when a workflow generator is configured,
 * rebuilds its variables and its Start event with one Call per WebPanel, Procedure or Transaction.
 * It then saves the panel and excludes it from team commits. Clear only empties the panel's
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using help5 = Jalnora.Elderen.Common;
using help6 = Jalnora.Elderen.Common.CustomTypes;
using help51 = Jalnora.Elderen.Common.Objects;
using help70 = Jalnora.Elderen.Common.Parts;
using help7 = Jalnora.Aldanix.Common.Helpers;
using help99 = Jalnora.Elderen.Common.Helpers;

using Variable = Jalnora.Elderen.Common.Variable;
using Parameter = Jalnora.Elderen.Common.Objects.Parameter;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Queries;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Aldanix.Common.Resources;
using RuleDefinition = Jalnora.Elderen.Common.CustomTypes.RuleDefinition;

namespace Jalnora.Aldanix.BL.CodeGen
{
	static class MakGenerator
	{
		public static KBObject Update(KBModel targetModel)
		{
			return Update(targetModel, GetKBObjectsToSpec(targetModel));
		}

		public static KBObject Update(KBModel targetModel, EntityKey diagramKey, bool rebuild)
		{
			// rebuild is passed as forceSpec, so every specifiable object found from the diagram
			// is included whether or not it needs specification.
			return Update(targetModel, GetKBObjectsToSpec(targetModel, diagramKey, rebuild));
		}

		public static void Clear(KBModel model)
		{
			// If the panel does not exist, nothing is created; its variables and properties are
			// kept.
			WebPanel wfWebPanel = WebPanel.ResolveName(model.GetDesignModel().RootModule, "WFWebObjects");
			if (wfWebPanel != null)
			{
				wfWebPanel.Events.Source = String.Empty;
				wfWebPanel.Save();
			}
		}

		private static KBObject Update(KBModel targetModel, IList<KBObject> specObjs)
		{
			KBModel designModel = targetModel.GetDesignModel();
			// Becomes true when the panel is new or there is at least one object. An existing
			// panel with an empty object list is neither changed nor saved.
			bool isModelDirty = false;

			WebPanel wfWebPanel = WebPanel.ResolveName(designModel.RootModule, "WFWebObjects");
			if (wfWebPanel == null)
			{
				isModelDirty = true;
				wfWebPanel = WebPanel.Create(designModel);
				wfWebPanel.Name = "WFWebObjects";
			}

			if (specObjs.Count > 0)
			{
				isModelDirty = true;

				wfWebPanel.SetPropertyValue("IsMain", true); // meta property
				wfWebPanel.SetPropertyValue("IsGeneratedObject", true); // meta property

				WFGXEnvironmentCategoryReference environmentCategory = targetModel.GetPropertyValue<WFGXEnvironmentCategoryReference>("PWFGenerator");
				// With no PWFGenerator value, the panel still gets IsMain and IsGeneratedObject
				// and is saved, but its variables and events are not rebuilt.
				if (environmentCategory != null)
				{
					help6.GeneratorCategoryReference generator = new help6.GeneratorCategoryReference
					{
						Definition = environmentCategory.Definition
					};
					wfWebPanel.SetPropertyValue("AppGenerator", generator); // app property

					// Variables and events are cleared first, so each run rebuilds them from
					// scratch instead of adding to the previous run.
					wfWebPanel.Variables.Clear();
					wfWebPanel.Events.Source = String.Empty;
					StringBuilder sb = new StringBuilder();
					sb.AppendLine("//" + Messages.GeneratedForWF);
					sb.AppendLine("Event Start");

					VariablesHelper varsHelper = new VariablesHelper(wfWebPanel.Variables);
					foreach (KBObject specObj in specObjs)
					{
						if (IsObjectValidInWeb(specObj))
						{
							// Only the first signature is used. With no signature, or with any
							// parameter whose Object is null, the call is still written with empty
							// parentheses, e.g. "Name.Call()".
							Signature sig = (specObj as ICallableObject).GetSignatures().FirstOrDefault();
							sb.AppendFormat("\t\t{0}.Call(", specObj.GetName());
							if (sig != null)
							{
								List<Parameter> parameters = new List<Parameter>(sig.Parameters);
								if (parameters.All(param => param.Object != null)) // if desynch > then do not generate the call
								{
									for (int i = 0; i < parameters.Count; i++)
									{
										// Reuses a compatible variable already on the panel, or
										// adds one based on the parameter. With three parameters
										// the output is "&a,&b,&c": commas between, none trailing.
										Variable var = varsHelper.GetCompatible(parameters[i].Object) ?? varsHelper.AddBasedOn(parameters[i].Object, false);
										sb.AppendFormat("&{0}", var.Name);
										if (i < parameters.Count - 1)
										{
											sb.Append(",");
										}
									}
								}
							}
							sb.Append(")");
							sb.AppendLine();
						}
					}

					sb.AppendLine("EndEvent");
					wfWebPanel.Events.Source = sb.ToString();
					wfWebPanel.WebForm.EditableContent = "<HTML><HEAD></HEAD><BODY> <P>OBJ</P></BODY></HTML>";
				}
			}

			if (isModelDirty)
			{
				wfWebPanel.Save();
				// After saving, the panel is marked to be ignored for team development commits.
				BLServices.TeamDevClient.IgnoreForCommit(wfWebPanel.Model, wfWebPanel.Key);
			}

			return wfWebPanel;
		}

		private static bool IsObjectValidInWeb(KBObject obj)
		{
			return obj.Type == ObjClass.WebPanel || obj.Type == ObjClass.Procedure || obj.Type == ObjClass.Transaction;
		}

        private static IList<KBObject> GetKBObjectsToSpec(KBModel targetModel, EntityKey diagramKey, bool forceSpec)
		{
			KBModel model = targetModel.GetDesignModel();

			help99.SpecificationListHelper specListHelper = new help99.SpecificationListHelper(targetModel);
			// Used as a set: the value is always null, and the key stops an object reached through
			// several references from being listed twice.
			Dictionary<KBObject, object> objsToSpecHashSet = new Dictionary<KBObject, object>();
			Queue<EntityKey> pendingDiagramKeys = new Queue<EntityKey>();
			// Keeps a nested diagram from being queued again when diagrams reference each other in
			// a cycle.
			Dictionary<EntityKey, EntityKey> processedDiagramKeys = new Dictionary<EntityKey, EntityKey>();
			pendingDiagramKeys.Enqueue(diagramKey);
			while (pendingDiagramKeys.Count > 0)
			{
				foreach (EntityReference refTo in model.GetReferencesFrom(pendingDiagramKeys.Dequeue()))
				{
					EntityKey key = refTo.To;
					if (key.Type == typeof(BusinessProcessDiagramObject).GUID)
					{
						if (!processedDiagramKeys.ContainsKey(key))
						{
							processedDiagramKeys[key] = key;
							pendingDiagramKeys.Enqueue(key);
						}
					}
					else if (help99.KBObjectHelper.IsSpecifiable(key.Type))
					{
						// Objects are fetched from the design model here; the other overload
						// fetches them from targetModel.
						KBObject obj = KBObject.Get(model, key);
						if (obj != null)
						{
							if (forceSpec || specListHelper.IsSpecificationNeeded(obj, KBModelHelper.GetWorkflowEnvironmentType(targetModel)))
								objsToSpecHashSet[obj] = null;
						}
					}
				}
			}
			return new List<KBObject>(objsToSpecHashSet.Keys);
		}

        private static IList<KBObject> GetKBObjectsToSpec(KBModel targetModel)
		{
			help99.SpecificationListHelper specListHelper = new help99.SpecificationListHelper(targetModel);
			Dictionary<KBObject, object> objsToSpecHashSet = new Dictionary<KBObject, object>();

			// Object loads in the loop run inside a scoped model object cache created with
			// CacheOptions.LimitSize(200).
			using (new ScopedModelObjectCache(CacheOptions.LimitSize(200)))
			{
				foreach (EntityKey key in AldanixInfoHelper.GetEntitiesReferencedByWorkflowEntitiesInfo(targetModel, null).Keys)
				{
					if (help99.KBObjectHelper.IsSpecifiable(key.Type))
					{
                        // A failure on one object is logged and that object is skipped, so the
                        // rest of the list is still built.
                        try
                        {
                            KBObject obj = KBObject.Get(targetModel, key);
                            if (obj != null && specListHelper.IsSpecificationNeeded(obj, KBModelHelper.GetWorkflowEnvironmentType(targetModel)))
                                objsToSpecHashSet[obj] = null;
                        }
                        catch (Exception e)
                        {
                            ExceptionManager.LogException(e);
                        }
                    }
				}
			}
			return new List<KBObject>(objsToSpecHashSet.Keys);
		}
	}
}
