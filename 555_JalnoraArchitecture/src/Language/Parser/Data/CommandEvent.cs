/*
 * Models an event block: an optional name, the event name, a parenthesised parameter list, a key,
 * and a body closed by End. The copy constructor copies references, so Body, Parameters and every
 * token node are shared with the source.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class CommandEvent : CommandBlock {
	private ObjectBase m_EventName;
	private ObjectBase m_OpenParametersParenthesis;
	private ObjectBase m_CloseParametersParenthesis;
	private ObjectBase m_Key;
	
	void initialize() {}
	
	public CommandEvent() { initialize(); }
	
	public CommandEvent(CommandEvent commandevent) : base(commandevent) { 
		initialize();
		EventName = commandevent.EventName;
		OpenParametersParenthesis = commandevent.OpenParametersParenthesis;
		CloseParametersParenthesis = commandevent.CloseParametersParenthesis;
		Key = commandevent.Key;
	}
	
	public ObjectBase EventName
	{
		get { return m_EventName; }
		set { m_EventName = value; }
	}

	public ObjectBase OpenParametersParenthesis
	{
		get { return m_OpenParametersParenthesis; }
		set { m_OpenParametersParenthesis = value; }
	}

	public ObjectBase CloseParametersParenthesis
	{
		get { return m_CloseParametersParenthesis; }
		set { m_CloseParametersParenthesis = value; }
	}

	public ObjectBase Key
	{
		get { return m_Key; }
		set { m_Key = value; }
	}

	public override string ToString()
	{
		// The fields are concatenated directly instead of calling the base ToString, so the event
		// name and its parentheses can sit between the name and the parameters. The order is name,
		// event name, '(', parameters, ')', key, body, end, and null parts are skipped.
		return (Name==null ? String.Empty : Name.ToString()) + 
			(EventName==null ? String.Empty : EventName.ToString()) + 
			(OpenParametersParenthesis==null ? String.Empty : OpenParametersParenthesis.ToString()) + 
			(Parameters==null ? String.Empty : Parameters.ToString()) + 
			(CloseParametersParenthesis==null ? String.Empty : CloseParametersParenthesis.ToString()) + 
			(Key==null ? String.Empty : Key.ToString()) +
			(Body==null ? String.Empty : Body.ToString()) +
			(End==null ? String.Empty : End.ToString());
	}
}
}
