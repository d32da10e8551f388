using System;

namespace Jalnora.Architecture.Language.Parser.Data
{
/// <summary>
/// Sentence followed by its ending punctuation.
/// </summary>
[Serializable]
public class PunctuatedSentence : ObjectBase {
	private ObjectBase m_Sentence;
	private ObjectBase m_Punctuation;
	
	void initialize() {}
	
	public PunctuatedSentence() { initialize(); }
	
	public PunctuatedSentence(PunctuatedSentence punctuatedsentence) : base(punctuatedsentence) { 
		initialize();
		Sentence = punctuatedsentence.Sentence;
		Punctuation = punctuatedsentence.Punctuation;
	}
	
	public ObjectBase Sentence
	{
		get { return m_Sentence; }
		set { m_Sentence = value; }
	}
	
	public ObjectBase Punctuation
	{
		get { return m_Punctuation; }
		set { m_Punctuation = value; }
	}

	public override string ToString()
	{
		return (Sentence==null ? String.Empty : Sentence.ToString())
			+ (Punctuation==null ? String.Empty : Punctuation.ToString());
	}
}
}
