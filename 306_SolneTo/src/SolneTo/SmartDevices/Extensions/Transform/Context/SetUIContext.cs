/*
 * A visitor that groups controls into named UI contexts once the auxiliary model contexts exist,
 * so it must run after CreateAuxiliaryContextExpressions. For each contextual element it reads
 * that element's model context, stores its UI-model indexed and current expressions under the
 * element's UI element control name or Default, and records which context the control uses. The
 * static getters resolve a control name through that reference to the shared context's
 * expressions.
 */
using Jalnora.Generators.Metadata.WWSD.Common;

using SolneTo.SmartDevices.Extensions.Transform.AuxiliaryContext;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform.Context
{
	public class SetUIContext : MetadataVisitor
	{
		private static string DEFAULT_CONTEXT_NAME = "Default";

		private ComponentDefinition component;

		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			bool stop = false;
			oOut = o;

			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
			}

			if (o is IContextualElement contextObject)
			{
				ModelContextDefinition modelContext = CreateAuxiliaryContextExpressions.GetModelContext(component, contextObject.ControlName);
				registerControlContext(component, modelContext, contextObject);
			}

			return stop;
		}

		private void registerControlContext(ComponentDefinition component, ModelContextDefinition modelContext, IContextualElement ctx)
		{
			// An element without a UI element control name goes to the Default context; one whose
			// name is Grid1 goes to context Grid1.
			string contextName = ctx.UIContextInfo.UIElementControlName ?? DEFAULT_CONTEXT_NAME;

			ComponentUIContext uiContext = createComponentUIContext<ComponentUIContext>(component, contextName);
			// A later control with the same context name overwrites these, so the last visited
			// control's expressions remain.
			uiContext.UIModel_IndexedExpression = modelContext.Parent.UIModel_IndexedExpression;
			uiContext.UIModel_CurrentExpression = modelContext.Parent.UIModel_CurrentExpression;

			ComponentUIControlContextReference controlContextReference = createComponentUIControlContextReference(component, ctx.ControlName);
			controlContextReference.UIContextName = contextName;
		}

		/// <summary>
		/// Gets or creates the entry; an existing entry of another type yields null through the as
		/// cast.
		/// </summary>
		private static T createComponentUIContext<T>(ComponentDefinition component, string controlName) where T : class, new()
		{
			if (component.ComponentUIContexts.ContainsKey(controlName))
			{
				return component.ComponentUIContexts[controlName] as T;
			}
			else
			{
				T contextDefinition = new T();
				component.ComponentUIContexts[controlName] = contextDefinition;
				return contextDefinition;
			}
		}

		private static ComponentUIControlContextReference createComponentUIControlContextReference(ComponentDefinition component, string controlName)
		{
			if (component.ComponentUIControlContextReferences.ContainsKey(controlName))
			{
				return component.ComponentUIControlContextReferences[controlName] as ComponentUIControlContextReference;
			}
			else
			{
				ComponentUIControlContextReference contextDefinition = new ComponentUIControlContextReference();
				component.ComponentUIControlContextReferences[controlName] = contextDefinition;
				return contextDefinition;
			}
		}

		public static Expression GetUIContextIndexedExpression(ComponentDefinition component, string controlName)
		{
			// Two lookups: control name to context name, then context name to its
			// ComponentUIContext.
			string contextName = (component.ComponentUIControlContextReferences[controlName] as ComponentUIControlContextReference)?.UIContextName;
			return (component.ComponentUIContexts[contextName] as ComponentUIContext).UIModel_IndexedExpression;
		}

		public static Expression GetUIContextCurrentExpression(ComponentDefinition component, string controlName)
		{
			string contextName = (component.ComponentUIControlContextReferences[controlName] as ComponentUIControlContextReference)?.UIContextName;
			return (component.ComponentUIContexts[contextName] as ComponentUIContext).UIModel_CurrentExpression;
		}
	}
}
