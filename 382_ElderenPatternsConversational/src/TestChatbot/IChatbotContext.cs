namespace Elderen.Patterns.Conversational.TestChatbot
{
	/// <summary>
	/// Written from its callers (no part held it): the dialog state of one exchange with a chatbot
	/// service (WatsonSender, WatsonResponse, DialogflowContext). ChatbotTester.GetContext hands out its
	/// serialized form, and the test editor shows its response.
	/// </summary>
	public interface IChatbotContext
	{
		string GetResponse();

		string GetSerialized();
	}
}
