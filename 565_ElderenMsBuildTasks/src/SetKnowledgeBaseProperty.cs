using System;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;

using Elderen.MsBuild.Tasks.Abstract;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for SetKnowledgeBaseProperty
	/// </summary>
	public class SetKnowledgeBaseProperty : SetPropertyTask
	{
		/// <summary>
		/// Get the KnowledgeBase Properties
		/// </summary>
		/// <param name="model">KnowledgeBase model part.</param>
		/// <param name="obj">KnowledgeBase properties</param>
		/// <returns>True if the properties could be obtained</returns>
		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			try
			{
				// The model argument is not used; failures are logged and reported as false
				// instead of being thrown.
				obj = KB.Properties;
				return true;
			}
			catch (Exception e)
			{
				obj = null;
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
		}

		/// <summary>
		/// Evoked after setting a property value.
		/// </summary>
		/// <param name="obj">Changed object</param>
		protected override void OnAfterPropertyValue(PropertiesObject obj)
		{
			// Persists the change right after each set, so a later failure in the build does not
			// lose it.
			KB.Properties.Save();
		}

		/// <summary>
		/// Gets a formatting string to inform the changed property.
		/// </summary>
		/// <param name="obj">Modified object</param>
		/// <returns>Formatted string</returns>
		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.GTM0013_KBPropertySet;
		}
	}
}
