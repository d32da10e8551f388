using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;

using Elderen.MsBuild.Tasks.Abstract;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for GetKnowledgeBaseProperty
	/// </summary>
	public class GetKnowledgeBaseProperty : GetPropertyTask
	{
		/// <summary>
		/// Gets a the KnowledgeBase properties object.
		/// </summary>
		/// <param name="model">KnowledgeBase model part.</param>
		/// <param name="obj">KnowledgeBase properties</param>
		/// <returns>true if operation was succesful, false otherwise</returns>
		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			try
			{
				// The model argument is not used; the properties always come from the knowledge
				// base itself.
				obj = KB.Properties;
				return true;
			}
			catch(System.Exception e)
			{
				// The out value must be assigned on every path; null together with false tells the
				// caller to stop.
				obj = null;
				CommonServices.Output.AddErrorLine(e);
				return false;
			}
		}

		/// <summary>
		/// Gets a formatting string to inform the changed property.
		/// </summary>
		/// <param name="obj">Modified object</param>
		/// <returns>Formatted string</returns>
		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.GTM0011_KBPropertyGet;
		}
	}
}
