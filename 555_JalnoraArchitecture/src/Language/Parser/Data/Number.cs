using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Numeric constant with an optional leading sign.
/// </summary>
[Serializable]
public class Number : Constant {
	private ObjectBase m_Sign;
	
	void initialize() {}
	
	public Number() { initialize(); }
	
	public Number(Number number) : base(number) { 
		initialize();
		Sign = number.Sign;
	}
	
	public ObjectBase Sign
	{
		get { return m_Sign; }
		set { m_Sign = value; }
	}

	/// <summary>
	/// The sign is printed before the digits.
	/// </summary>
	public override string ToString()
	{
		return (Sign==null ? String.Empty : Sign.ToString()) + base.ToString();
	}
}
}
