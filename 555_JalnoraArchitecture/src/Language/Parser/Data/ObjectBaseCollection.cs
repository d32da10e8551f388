/*
 * A list of parser nodes whose ToString joins every item's text with no separator between items.
 * An empty list yields an empty string.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class ObjectBaseCollection : List< ObjectBase> {
	
	void initialize() {}
	
	public ObjectBaseCollection() { initialize(); }
	
	public override string ToString()
	{
		string sOutput = string.Empty;
		foreach ( ObjectBase o in this)
		{
			sOutput += o.ToString();
		} // foreach
		return sOutput;
	}
	
}
}
