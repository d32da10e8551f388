using System;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Name followed by a parenthesized parameter list.
/// </summary>
[Serializable]
[XmlInclude(typeof(ElementGroupParm))]
[XmlInclude(typeof(FunctionCommand))]
[XmlInclude(typeof(Method))]
[XmlInclude(typeof(ObjectCall))]
[XmlInclude(typeof(Rule))]
public class Function : ObjectBase {
	private ObjectBase m_Name;
	private ObjectBase m_OpenParenthesis;
	private ObjectBaseCollection m_Parameters;
	private ObjectBase m_CloseParenthesis;
	
	void initialize() {}
	
	public Function() { initialize(); }
	
	public Function(Function function) : base(function) { 
		initialize();
		Name = function.Name;
		OpenParenthesis = function.OpenParenthesis;
		Parameters = function.Parameters;
		CloseParenthesis = function.CloseParenthesis;
	}
	
	public ObjectBase Name
	{
		get { return m_Name; }
		set { m_Name = value; }
	}
	
	public ObjectBase OpenParenthesis
	{
		get { return m_OpenParenthesis; }
		set { m_OpenParenthesis = value; }
	}
	
	public ObjectBaseCollection Parameters
	{
		get { return m_Parameters; }
		set { m_Parameters = value; }
	}
	
	public ObjectBase CloseParenthesis
	{
		get { return m_CloseParenthesis; }
		set { m_CloseParenthesis = value; }
	}

	public override string ToString()
	{
		return (Name==null ? String.Empty : Name.ToString())
			+ (OpenParenthesis==null ? String.Empty : OpenParenthesis.ToString())
			+ (Parameters==null ? String.Empty : Parameters.ToString())
			+ (CloseParenthesis==null ? String.Empty : CloseParenthesis.ToString());
	}
}
}
