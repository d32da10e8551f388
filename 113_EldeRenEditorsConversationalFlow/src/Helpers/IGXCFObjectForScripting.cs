/*
 * Declares the members that an implementation of IGXObjectForScripting must also provide to edit
 * flows, each of which holds user inputs, redirections and responses. Members locate a flow by its
 * name and a user input by its name within that flow. Responses and redirections are located by an
 * integer index. Most members return nothing; six return strings, and GXIDE returns a boolean.
 */
using EldeRen.Editors.WebEditors.Helpers;

namespace EldeRen.Editors.ConversationalFlowsEditor.Helpers
{
	public interface IGXCFObjectForScripting : IGXObjectForScripting
	{
		string GetInstance();

		void AddFlow();
		void MoveFlow(string source, string target, string moveType);
		void SetFlowCategory(string flowName, string category);
		void ChangeCategoryName(string oldCategoryName, string newCategoryName);

		string SelectConversationalObject(string flowName);

		string SelectValidationProcedure(string flowName, string userInput);

		void AddUserInput(string flowName);
		void AddResponse(string flowName);

		void SetUserInputRequiredCondition(string flowName, string userInput, string newCondition);
		void SetTryLimit(string flowName, string userInput, string value);

		void AddNewRedirection(string flowName, string userInput);
		/// <summary>
		/// Redirections hang off a user input, so locating one needs the flow name, the user input
		/// name and its index.
		/// </summary>
		void SetRedirectionCondition(string flowName, string userInput, string value, int index);
		void SetRedirectTo(string flowName, string userInput, string value, int index);

		void SetTriggers(string flowName, string triggerMessages);
		void SetAskMessages(string flowName, string userInput, string askMessages);
		void SetErrorMessages(string flowName, string userInput, string askMessages);

		/// <summary>
		/// Responses sit directly under a flow, so the flow name and an index locate one, with no
		/// user input name.
		/// </summary>
		void SetResponseMessages(string flowName, int responseIndex, string responseMessages);

		bool GXIDE();
		/// <summary>
		/// Both names are needed because the other members locate a flow only by its name.
		/// </summary>
		void ModifyFlowName(string currentFlowName, string newFlowName);


		void LogError(string message);
		void Log(string message);
		void LogWarning(string message);

		void SetStyle(string flowName, int responseIndex, string style);
		void SetResponseCondition(string flowName, int responseIndex, string condition);
		void SetResponseRedirectTo(string flowName, int index, string redirectTo);

		void SetComponentType(string flowName, int index, string componentType);
		/// <summary>
		/// Unlike the other Set members, this one and SetSDComponent return a string.
		/// </summary>
		string SetWebComponent(string flowName, int index);
		string SetSDComponent(string flowName, int index);

		void DeleteFlow(string flowName);
		void DeleteUserInput(string flowName, string userInput);
		void DeleteResponse(string flowName, int index);
		void SetResponseName(string flowName, int index, string value);
		void SetCleanContextValue(string flowName, string userInput, bool value);
		void SetUserInputEntity(string flowName, string userInput, string value);
		void SetUserInput(string flowName, string userInput);
		void SelectRoot();
		void SelectResponse(string flowName, int index);
		void SelectUserInput(string flowName, string userInput);
		void SelectFlow(string flowName);
		void SwitchResponseParameter(string flowName, string responseParameter);

		string GetHint(string property);
	}
}
