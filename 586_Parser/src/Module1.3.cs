/*
 * Builds managed node objects from native pointer arguments and returns each one to native code as
 * a newly allocated four-byte cell. Every method gets an empty data object from
 * FactoryManager.Factory. For each non-null pointer argument it stores the value that ati or atg
 * returns, calls atj or ath on the pointer, and then releases that argument's four-byte cell with
 * delete. The caller therefore gives up every non-null argument and must not touch it afterwards.
 * Overloads that take row, charposition and token also write those onto the object's ObjectBase
 * part. Last, a four-byte cell from @new receives the pointer value of a GCHandle that keeps the
 * node alive.
 */
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;

internal partial class Module1
{
	/// <summary>
	/// Builds an Operation from up to three pointer arguments. FirstOper, SymOper and SecondOper
	/// are each assigned only when their argument is non-null; otherwise they keep whatever the
	/// factory put there. Example: with symoper null and the other two set, two argument cells are
	/// released and SymOper is never written.
	/// </summary>
	internal unsafe static cm* CreateOperation(CCreateObjects* creator, cm* firstoper, cm* symoper, cm* secondoper)
	{
		// The factory is reached through static state on every call; the object it hands back is
		// the one wrapped and returned at the end.
		Operation operation = FactoryManager.Factory.GetOperationFactory().CreateOperationData();
		if (firstoper != null)
		{
			// ati receives the pointer first and atj second, and delete runs only after both
			// calls. Moving delete earlier would pass them a released cell.
			operation.FirstOper = ati(firstoper);
			atj(firstoper);
			// The size passed to delete is four bytes, the same size this file uses when it
			// allocates the returned cell.
			delete((void*) firstoper, 4u);
		}
		if (symoper != null)
		{
			operation.SymOper = ati(symoper);
			atj(symoper);
			delete((void*) symoper, 4u);
		}
		if (secondoper != null)
		{
			operation.SecondOper = ati(secondoper);
			atj(secondoper);
			delete((void*) secondoper, 4u);
		}
		// The result cell is allocated only after every argument has been consumed. If @new
		// returns null, the caller gets null, but its non-null arguments are already released and
		// the built Operation is no longer referenced.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		// stored becomes true only once the handle value has been written into the cell.
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(operation)).ToPointer();
			// This point is reached only if GCHandle.Alloc, ToIntPtr and the write all succeeded
			// without throwing.
			stored = true;
		}
		finally
		{
			// On an exception, stored is still false, so the finally block releases the cell
			// before the exception leaves the method. On success the cell is kept and returned.
			if (!stored)
			{
				// Only the result cell is freed here. The argument cells were already released
				// above and cannot be restored.
				delete((void*)num, 4u);
			}
		}
		// The cell holds the GCHandle's pointer value cast to int. A normal GCHandle keeps the
		// Operation from being collected until GCHandle.Free is called on it. Nothing in this file
		// calls Free, so whoever receives the cell holds that handle.
		return num;
	}

	/// <summary>
	/// Same steps as the overload without position data. After the operands are attached, it writes
	/// row, charposition and token through the ObjectBase cast, replacing whatever position values
	/// the factory object held.
	/// </summary>
	internal unsafe static cm* CreateOperation(CCreateObjects* creator, cm* firstoper, cm* symoper, cm* secondoper, int row, int charposition, int token)
	{
		// Operand handling below is identical to the shorter overload, so the same ownership rule
		// applies to all three pointers.
		Operation operation = FactoryManager.Factory.GetOperationFactory().CreateOperationData();
		if (firstoper != null)
		{
			operation.FirstOper = ati(firstoper);
			atj(firstoper);
			delete((void*) firstoper, 4u);
		}
		if (symoper != null)
		{
			operation.SymOper = ati(symoper);
			atj(symoper);
			delete((void*) symoper, 4u);
		}
		if (secondoper != null)
		{
			operation.SecondOper = ati(secondoper);
			atj(secondoper);
			delete((void*) secondoper, 4u);
		}
		((ObjectBase)operation).Row = row;
		((ObjectBase)operation).CharPosition = charposition;
		((ObjectBase)operation).Token = token;
		// If this allocation fails, the operands and position are already set but the node is
		// dropped and null is returned.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(operation)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Builds a Parenthesis with optional opening token, content and closing token, attached in
	/// argument order. The content argument is a cn* and goes through atg and ath. The two bracket
	/// arguments are cm* and go through ati and atj.
	/// </summary>
	internal unsafe static cm* CreateParenthesis(CCreateObjects* creator, cm* openparenthesis, cn* content, cm* closeparenthesis)
	{
		// A Parenthesis whose three arguments are all null is still wrapped and returned, carrying
		// only the factory's values.
		Parenthesis parenthesis = FactoryManager.Factory.GetParenthesisFactory().CreateParenthesisData();
		if (openparenthesis != null)
		{
			// The opening and closing tokens use the same ati, atj, delete sequence as the
			// operands of CreateOperation.
			parenthesis.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete((void*) openparenthesis, 4u);
		}
		// Content is consumed only when non-null, so empty content leaves Content as the factory
		// set it.
		if (content != null)
		{
			// atg gets the content pointer before ath is called and before the cell is deleted.
			parenthesis.Content = atg(content);
			ath(content);
			delete((void*) content, 4u);
		}
		if (closeparenthesis != null)
		{
			parenthesis.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete((void*) closeparenthesis, 4u);
		}
		// The result cell is separate from the three argument cells, which have all been released
		// by this point.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(parenthesis)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Parenthesis with position: row, charposition and token are written only after all three
	/// parts are attached.
	/// </summary>
	internal unsafe static cm* CreateParenthesis(CCreateObjects* creator, cm* openparenthesis, cn* content, cm* closeparenthesis, int row, int charposition, int token)
	{
		// Except for the three position assignments, every step matches the overload above.
		Parenthesis parenthesis = FactoryManager.Factory.GetParenthesisFactory().CreateParenthesisData();
		if (openparenthesis != null)
		{
			parenthesis.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete((void*) openparenthesis, 4u);
		}
		if (content != null)
		{
			parenthesis.Content = atg(content);
			ath(content);
			delete((void*) content, 4u);
		}
		if (closeparenthesis != null)
		{
			parenthesis.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete((void*) closeparenthesis, 4u);
		}
		((ObjectBase)parenthesis).Row = row;
		((ObjectBase)parenthesis).CharPosition = charposition;
		((ObjectBase)parenthesis).Token = token;
		// The allocation and handle steps below match every other builder in this file.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(parenthesis)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Builds a Prefix that sets only Parameters. That member is reached through a cast to
	/// CommandLine, so a Prefix can be assigned to CommandLine. With parameters null, the Prefix is
	/// wrapped exactly as the factory made it.
	/// </summary>
	internal unsafe static cm* CreatePrefix(CCreateObjects* creator, cn* parameters)
	{
		Prefix prefix = FactoryManager.Factory.GetPrefixFactory().CreatePrefixData();
		if (parameters != null)
		{
			((CommandLine)prefix).Parameters = atg(parameters);
			// ath follows atg, and delete comes last, for the same reason as in the cm* branches.
			ath(parameters);
			delete((void*) parameters, 4u);
		}
		// Only one argument cell at most has been released before this allocation.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(prefix)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Adds Name, reached through a cast to Commands, to the parameters-only form. Parameters is
	/// attached before name, and each is skipped when null.
	/// </summary>
	internal unsafe static cm* CreatePrefix(CCreateObjects* creator, cn* parameters, cm* name)
	{
		Prefix prefix = FactoryManager.Factory.GetPrefixFactory().CreatePrefixData();
		if (parameters != null)
		{
			((CommandLine)prefix).Parameters = atg(parameters);
			ath(parameters);
			delete((void*) parameters, 4u);
		}
		// The name cell is handled like every other cm* argument: its value is stored, atj is
		// called, then the cell is deleted.
		if (name != null)
		{
			((Commands)prefix).Name = ati(name);
			atj(name);
			delete((void*) name, 4u);
		}
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(prefix)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Full Prefix form. It attaches parameters, then name, then writes row, charposition and token
	/// through ObjectBase.
	/// </summary>
	internal unsafe static cm* CreatePrefix(CCreateObjects* creator, cn* parameters, cm* name, int row, int charposition, int token)
	{
		Prefix prefix = FactoryManager.Factory.GetPrefixFactory().CreatePrefixData();
		if (parameters != null)
		{
			((CommandLine)prefix).Parameters = atg(parameters);
			ath(parameters);
			delete((void*)parameters, 4u);
		}
		if (name != null)
		{
			((Commands)prefix).Name = ati(name);
			atj(name);
			delete((void*)name, 4u);
		}
		((ObjectBase)prefix).Row = row;
		((ObjectBase)prefix).CharPosition = charposition;
		((ObjectBase)prefix).Token = token;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(prefix)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Builds a Property with only an Id. id is a plain int, so it is always assigned, including
	/// zero. No argument cell is consumed, so this overload releases nothing and only allocates the
	/// result cell.
	/// </summary>
	internal unsafe static cm* CreateProperty(CCreateObjects* creator, int id)
	{
		Property property = FactoryManager.Factory.GetPropertyFactory().CreatePropertyData();
		((WordWithId)property).Id = id;
		// A null from @new here loses nothing but the new Property, since no argument was
		// consumed.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(property)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Adds optional Blanks, reached through WordWithBlanks. If blanks is null, Id is still set and
	/// Blanks keeps the factory's value.
	/// </summary>
	internal unsafe static cm* CreateProperty(CCreateObjects* creator, int id, cm* blanks)
	{
		Property property = FactoryManager.Factory.GetPropertyFactory().CreatePropertyData();
		((WordWithId)property).Id = id;
		// The blanks cell is released after its value is taken, so the caller must not reuse it.
		if (blanks != null)
		{
			((WordWithBlanks)property).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(property)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Also sets Text through the Word cast. Unlike the pointer arguments, text is assigned even
	/// when null, so passing null writes null over any factory value.
	/// </summary>
	internal unsafe static cm* CreateProperty(CCreateObjects* creator, int id, cm* blanks, string text)
	{
		Property property = FactoryManager.Factory.GetPropertyFactory().CreatePropertyData();
		((WordWithId)property).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)property).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		((Word)property).Text = text;
		// By this point Id, Blanks and Text are set in that order.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(property)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Full Property form. It sets Id, Blanks, Text and then the three ObjectBase position fields.
	/// </summary>
	internal unsafe static cm* CreateProperty(CCreateObjects* creator, int id, cm* blanks, string text, int row, int charposition, int token)
	{
		Property property = FactoryManager.Factory.GetPropertyFactory().CreatePropertyData();
		((WordWithId)property).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)property).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		((Word)property).Text = text;
		((ObjectBase)property).Row = row;
		((ObjectBase)property).CharPosition = charposition;
		((ObjectBase)property).Token = token;
		// The position values are already stored on the Property when it is wrapped here.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(property)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Builds a PunctuatedSentence from an optional sentence and an optional punctuation, each
	/// attached and released in turn. Passing the same pointer for both would make delete run on
	/// one cell twice, so the two arguments must be distinct.
	/// </summary>
	internal unsafe static cm* CreatePunctuatedSentence(CCreateObjects* creator, cm* sentence, cm* punctuation)
	{
		PunctuatedSentence punctuatedSentence = FactoryManager.Factory.GetPunctuatedSentenceFactory().CreatePunctuatedSentenceData();
		// The sentence is consumed before the punctuation. Both follow the ati, atj, delete order.
		if (sentence != null)
		{
			punctuatedSentence.Sentence = ati(sentence);
			atj(sentence);
			delete((void*) sentence, 4u);
		}
		if (punctuation != null)
		{
			punctuatedSentence.Punctuation = ati(punctuation);
			atj(punctuation);
			delete((void*) punctuation, 4u);
		}
		// At most two argument cells have been released before this allocation.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(punctuatedSentence)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// PunctuatedSentence with position. Row, charposition and token are written after both parts
	/// are attached.
	/// </summary>
	internal unsafe static cm* CreatePunctuatedSentence(CCreateObjects* creator, cm* sentence, cm* punctuation, int row, int charposition, int token)
	{
		PunctuatedSentence punctuatedSentence = FactoryManager.Factory.GetPunctuatedSentenceFactory().CreatePunctuatedSentenceData();
		if (sentence != null)
		{
			punctuatedSentence.Sentence = ati(sentence);
			atj(sentence);
			delete((void*)sentence, 4u);
		}
		if (punctuation != null)
		{
			punctuatedSentence.Punctuation = ati(punctuation);
			atj(punctuation);
			delete((void*)punctuation, 4u);
		}
		((ObjectBase)punctuatedSentence).Row = row;
		((ObjectBase)punctuatedSentence).CharPosition = charposition;
		((ObjectBase)punctuatedSentence).Token = token;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(punctuatedSentence)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Punctuation uses the same WordWithId, WordWithBlanks and Word layering as Property and
	/// ReservedWord. Its four overloads match CreateProperty step for step. This one sets only Id.
	/// </summary>
	internal unsafe static cm* CreatePunctuation(CCreateObjects* creator, int id)
	{
		Punctuation punctuation = FactoryManager.Factory.GetPunctuationFactory().CreatePunctuationData();
		((WordWithId)punctuation).Id = id;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(punctuation)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Id plus optional Blanks. A null blanks releases nothing.
	/// </summary>
	internal unsafe static cm* CreatePunctuation(CCreateObjects* creator, int id, cm* blanks)
	{
		Punctuation punctuation = FactoryManager.Factory.GetPunctuationFactory().CreatePunctuationData();
		((WordWithId)punctuation).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)punctuation).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(punctuation)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Id, optional Blanks, and Text, which is assigned even when null.
	/// </summary>
	internal unsafe static cm* CreatePunctuation(CCreateObjects* creator, int id, cm* blanks, string text)
	{
		Punctuation punctuation = FactoryManager.Factory.GetPunctuationFactory().CreatePunctuationData();
		((WordWithId)punctuation).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)punctuation).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		((Word)punctuation).Text = text;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(punctuation)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Full Punctuation form, adding row, charposition and token after Text.
	/// </summary>
	internal unsafe static cm* CreatePunctuation(CCreateObjects* creator, int id, cm* blanks, string text, int row, int charposition, int token)
	{
		Punctuation punctuation = FactoryManager.Factory.GetPunctuationFactory().CreatePunctuationData();
		((WordWithId)punctuation).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)punctuation).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		((Word)punctuation).Text = text;
		((ObjectBase)punctuation).Row = row;
		((ObjectBase)punctuation).CharPosition = charposition;
		((ObjectBase)punctuation).Token = token;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(punctuation)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Builds a ReferenceRule with only Conditions, reached through a cast to Rule, so a
	/// ReferenceRule can be assigned to Rule.
	/// </summary>
	internal unsafe static cm* CreateReferenceRule(CCreateObjects* creator, cn* conditions)
	{
		ReferenceRule referenceRule = FactoryManager.Factory.GetReferenceRuleFactory().CreateReferenceRuleData();
		if (conditions != null)
		{
			((Rule)referenceRule).Conditions = atg(conditions);
			ath(conditions);
			delete((void*) conditions, 4u);
		}
		// With conditions null, nothing was released and the ReferenceRule keeps every factory
		// value.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(referenceRule)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Also fills the Function parts: Name and both parenthesis tokens through ati and atj, and
	/// Parameters through atg and ath. They are attached in argument order, each skipped when null.
	/// </summary>
	internal unsafe static cm* CreateReferenceRule(CCreateObjects* creator, cn* conditions, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
	{
		ReferenceRule referenceRule = FactoryManager.Factory.GetReferenceRuleFactory().CreateReferenceRuleData();
		if (conditions != null)
		{
			((Rule)referenceRule).Conditions = atg(conditions);
			ath(conditions);
			delete((void*) conditions, 4u);
		}
		if (name != null)
		{
			((Function)referenceRule).Name = ati(name);
			atj(name);
			delete((void*) name, 4u);
		}
		if (openparenthesis != null)
		{
			((Function)referenceRule).OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete((void*) openparenthesis, 4u);
		}
		// Parameters is the second cn* argument. Like conditions, it goes through the atg and ath
		// pair rather than ati and atj.
		if (parameters != null)
		{
			((Function)referenceRule).Parameters = atg(parameters);
			ath(parameters);
			delete((void*) parameters, 4u);
		}
		if (closeparenthesis != null)
		{
			((Function)referenceRule).CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete((void*) closeparenthesis, 4u);
		}
		// With all five arguments non-null, five cells are deleted before this single @new. The
		// caller gives up five cells and gets back one.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(referenceRule)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Full ReferenceRule form. Position fields are written after the five structural parts.
	/// </summary>
	internal unsafe static cm* CreateReferenceRule(CCreateObjects* creator, cn* conditions, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
	{
		ReferenceRule referenceRule = FactoryManager.Factory.GetReferenceRuleFactory().CreateReferenceRuleData();
		if (conditions != null)
		{
			((Rule)referenceRule).Conditions = atg(conditions);
			ath(conditions);
			delete((void*) conditions, 4u);
		}
		if (name != null)
		{
			((Function)referenceRule).Name = ati(name);
			atj(name);
			delete((void*) name, 4u);
		}
		if (openparenthesis != null)
		{
			((Function)referenceRule).OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete((void*) openparenthesis, 4u);
		}
		if (parameters != null)
		{
			((Function)referenceRule).Parameters = atg(parameters);
			ath(parameters);
			delete((void*) parameters, 4u);
		}
		if (closeparenthesis != null)
		{
			((Function)referenceRule).CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete((void*) closeparenthesis, 4u);
		}
		((ObjectBase)referenceRule).Row = row;
		((ObjectBase)referenceRule).CharPosition = charposition;
		((ObjectBase)referenceRule).Token = token;
		// If allocation fails here, up to five argument cells have already been released and null
		// is returned.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(referenceRule)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// ReservedWord follows the same four-overload pattern as Property and Punctuation. This one
	/// sets only Id.
	/// </summary>
	internal unsafe static cm* CreateReservedWord(CCreateObjects* creator, int id)
	{
		ReservedWord reservedWord = FactoryManager.Factory.GetReservedWordFactory().CreateReservedWordData();
		((WordWithId)reservedWord).Id = id;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(reservedWord)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Id plus optional Blanks through WordWithBlanks.
	/// </summary>
	internal unsafe static cm* CreateReservedWord(CCreateObjects* creator, int id, cm* blanks)
	{
		ReservedWord reservedWord = FactoryManager.Factory.GetReservedWordFactory().CreateReservedWordData();
		((WordWithId)reservedWord).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)reservedWord).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(reservedWord)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Adds Text, which is assigned even when null.
	/// </summary>
	internal unsafe static cm* CreateReservedWord(CCreateObjects* creator, int id, cm* blanks, string text)
	{
		ReservedWord reservedWord = FactoryManager.Factory.GetReservedWordFactory().CreateReservedWordData();
		((WordWithId)reservedWord).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)reservedWord).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		((Word)reservedWord).Text = text;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(reservedWord)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Full ReservedWord form, with row, charposition and token written last.
	/// </summary>
	internal unsafe static cm* CreateReservedWord(CCreateObjects* creator, int id, cm* blanks, string text, int row, int charposition, int token)
	{
		ReservedWord reservedWord = FactoryManager.Factory.GetReservedWordFactory().CreateReservedWordData();
		((WordWithId)reservedWord).Id = id;
		if (blanks != null)
		{
			((WordWithBlanks)reservedWord).Blanks = ati(blanks);
			atj(blanks);
			delete((void*) blanks, 4u);
		}
		((Word)reservedWord).Text = text;
		((ObjectBase)reservedWord).Row = row;
		((ObjectBase)reservedWord).CharPosition = charposition;
		((ObjectBase)reservedWord).Token = token;
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(reservedWord)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Builds a Rule with only Conditions. Conditions is assigned here without a cast, while the
	/// ReferenceRule builders reach it through a cast to Rule.
	/// </summary>
	internal unsafe static cm* CreateRule(CCreateObjects* creator, cn* conditions)
	{
		Rule rule = FactoryManager.Factory.GetRuleFactory().CreateRuleData();
		if (conditions != null)
		{
			// The value atg returns is stored before ath runs and before the cell is freed.
			rule.Conditions = atg(conditions);
			ath(conditions);
			delete((void*) conditions, 4u);
		}
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(rule)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		return num;
	}

	/// <summary>
	/// Rule with its Function parts. They are set through casts to Function in the same order and
	/// with the same null skipping as the matching ReferenceRule overload.
	/// </summary>
	internal unsafe static cm* CreateRule(CCreateObjects* creator, cn* conditions, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
	{
		Rule rule = FactoryManager.Factory.GetRuleFactory().CreateRuleData();
		if (conditions != null)
		{
			rule.Conditions = atg(conditions);
			ath(conditions);
			delete((void*) conditions, 4u);
		}
		if (name != null)
		{
			((Function)rule).Name = ati(name);
			atj(name);
			delete((void*) name, 4u);
		}
		if (openparenthesis != null)
		{
			((Function)rule).OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete((void*) openparenthesis, 4u);
		}
		if (parameters != null)
		{
			((Function)rule).Parameters = atg(parameters);
			ath(parameters);
			delete((void*) parameters, 4u);
		}
		if (closeparenthesis != null)
		{
			((Function)rule).CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete((void*) closeparenthesis, 4u);
		}
		// As elsewhere, allocation comes after every argument is consumed, so a null result still
		// leaves those arguments released.
		cm* num = (cm*)@new(4u);
		if (num == null)
		{
			return null;
		}
		bool stored = false;
		try
		{
			*(int*)num = (int)GCHandle.ToIntPtr(GCHandle.Alloc(rule)).ToPointer();
			stored = true;
		}
		finally
		{
			if (!stored)
			{
				delete((void*)num, 4u);
			}
		}
		// The returned cell carries a live GCHandle to the Rule, which its receiver must
		// eventually free.
		return num;
	}
}
