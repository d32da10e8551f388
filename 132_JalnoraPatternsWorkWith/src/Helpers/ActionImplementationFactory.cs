using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Patterns.WorkWith.Custom;

namespace Jalnora.Patterns.WorkWith.Helpers
{
	/// <summary>
	/// Selects the right implementation for an action
	/// </summary>
	static class ActionImplementationFactory
	{
		/// <summary>
		/// Gets the implementation for an action
		/// </summary>
		/// <param name="action">The action</param>
		/// <returns>The action implementation</returns>
		public static IActionImplementation GetActionImplementation(ActionElement action)
		{
			// Multi-row selection is checked first, so such an action is always standalone,
			// whatever its InGrid or Image values.
			if (action.MultiRowSelection)
			{
				return new StandaloneMultiRowAction(action);
			}

			if (action.InGrid)
			{
				// An in-grid action becomes an event action when the call type is Call, custom
				// code is present, or an Auto call type needs a call; otherwise it becomes a plain
				// grid action.
				if ((action.CallType == "Call") || (!string.IsNullOrEmpty(action.CustomCode)) || ((action.CallType == "Auto") && IsCallRequired(action.Gxobject)))
				{
					if (action.Image != null)
					{
						return new GridEventImageAction(action);
					}

					return new GridEventTextAction(action);
				}

				if (action.Image != null)
				{
					return new GridImageAction(action);
				}

				return new GridTextAction(action);
			}

			if (action.Image != null)
			{
				return new StandaloneImageAction(action);
			}

			return new StandaloneButtonAction(action);
		}

		/// <summary>
		/// A null object or one that is not a procedure returns false.
		/// </summary>
		private static bool IsCallRequired(KBObject calledObject)
		{
			// If it is a main procedure with HTTP protocol, use direct call (method in form) 
			if (calledObject != null && calledObject.Type == ObjClass.Procedure && (!calledObject.GetPropertyValue<bool>("IsMain") || calledObject.GetPropertyValue<string>("CALL_PROTOCOL") != "HTTP"))
			{
				return true;
			}

			return false;
		}
	}
}
