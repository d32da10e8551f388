/*
 * Holds a block governed by directives: the directive list, the open token, the enclosed content
 * and the close token. ToString rebuilds the text in that order and treats a null part as empty.
 * The copy constructor shares both collections with the source, so changing one block's content
 * list changes the other's too.
 */
using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
[Serializable]
public class DirectiveBlock : ObjectBase {
	private ObjectBaseCollection m_Directives;
	private ObjectBase m_OpenBlock;
	private ObjectBaseCollection m_Content;
	private ObjectBase m_CloseBlock;
	
	void initialize() {}
	
	public DirectiveBlock() { initialize(); }
	
	public DirectiveBlock(DirectiveBlock directiveblock) : base(directiveblock) {
		initialize();
		Directives = directiveblock.Directives;
		OpenBlock = directiveblock.OpenBlock;
		Content = directiveblock.Content;
		CloseBlock = directiveblock.CloseBlock;
	}
	
	
	public ObjectBaseCollection Directives
	{
		get {	return m_Directives;	}
		set {	m_Directives = value;	}
	}

	public ObjectBase OpenBlock
	{
		get {	return m_OpenBlock;	}
		set {	m_OpenBlock = value;	}
	}

	public ObjectBaseCollection Content
	{
		get {	return m_Content;	}
		set {	m_Content = value;	}
	}

	public ObjectBase CloseBlock
	{
		get {	return m_CloseBlock;	}
		set {	m_CloseBlock = value;	}
	}


	public override string ToString()
	{
		return (Directives==null ? String.Empty : Directives.ToString()) +
			(OpenBlock==null ? String.Empty : OpenBlock.ToString()) +
			(Content==null ? String.Empty : Content.ToString()) +
			(CloseBlock==null ? String.Empty : CloseBlock.ToString());
	}
}
}
