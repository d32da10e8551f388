using System;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;

using Elderen.MsBuild.Tasks.Abstract;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for ResetKnowledgeBaseProperty
	/// </summary>
	public class ResetKnowledgeBaseProperty : ResetPropertyTask
	{
		/// <summary>
		/// Get the KnowledgeBase Properties
		/// </summary>
		/// <param name="model">Knowledge base model part.</param>
		/// <param name="obj">Knowledge base properties</param>
		/// <returns>True if the properties could be obtained</returns>
		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			try
			{
				// The model argument is not used; reset always acts on the knowledge base
				// properties.
				obj = KB.Properties;
				return true;
			}
			catch(Exception e)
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
			// Without this save the reset value would stay only in memory and be lost when the
			// knowledge base closes.
			KB.Properties.Save();
		}

		/// <summary>
		/// Gets a formatting string to inform the changed property.
		/// </summary>
		/// <param name="obj">Modified object</param>
		/// <returns>Formatted string</returns>
		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.GTM0012_KBPropertyReset;
		}

	}
}
