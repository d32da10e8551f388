/*
 * Builds parse-tree nodes from pointer arguments and returns each one as a pointer to a small
 * native block. The nodes are functions, function commands, function names, list items, lists,
 * logic operations, methods, numbers, base objects, object calls and ObjectPEM nodes. Each method
 * gets a fresh node from the shared FactoryManager.Factory and copies in every non-null child
 * argument. It then calls atj or ath on that argument and deletes it, so the caller must not use
 * those arguments afterwards. Overloads taking row, charposition and token also record the source
 * position, and each node is finally wrapped in a GCHandle whose value is written as an int into a
 * new 4-byte block that the method returns.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Data;

internal partial class Module1
{
	/// <summary>
	/// Creates a Function node from a name, parentheses, a parameter list and a source position. A
	/// null argument leaves the matching property as the factory set it. For example, parameters
	/// null with the other three non-null fills Name, OpenParenthesis and CloseParenthesis but not
	/// Parameters.
	/// </summary>
	internal unsafe static cm* arz(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
	{
		// The node comes from the shared factory, not a constructor, so its starting property
		// values are whatever CreateFunctionData gives it.
		Function _result0 = FactoryManager.Factory.GetFunctionFactory().CreateFunctionData();
		if (name != null)
		{
			// ati reads the value before atj and delete run on the same pointer. Reversing the
			// order would read from a block that has already been released.
			_result0.Name = ati(name);
			atj(name);
			// Argument blocks are deleted with the same 4-byte size this method later passes to
			// @new for its own result block.
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			// The parameter list arrives as a cn pointer, so it is read with atg and handled with
			// ath instead of ati and atj, then deleted the same way.
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		// Position values are copied unchanged, so row 3, charposition 17, token 5 becomes Row 3,
		// CharPosition 17, Token 5. They are set before wrapping, so the node the handle refers to
		// already has them.
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		// Four bytes hold exactly one int, which is the width the handle value is narrowed to
		// below.
		cm* _p80 = (cm*)@new(4u);
		// The flag turns true only when the try body finishes. The finally block therefore frees
		// the block only when an exception left the try early.
		bool throw89 = false;
		cm* result91;
		try
		{
			if (_p80 != null)
			{
				// GCHandle.Alloc with no type argument makes a Normal handle, which keeps the node
				// alive for the garbage collector until the handle is freed. ToIntPtr gives the
				// value stored in the block.
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p80 = _gch.ToInt32();
				result91 = _p80;
			}
			else
			{
				// When @new returns null, no handle is allocated and the caller gets null. The
				// flag is still set below, so nothing is deleted.
				result91 = null;
			}
			throw89 = true;
		}
		finally
		{
			// The flag is false here only if Alloc, ToIntPtr or ToInt32 threw. The block is then
			// deleted so it does not outlive the failed call, and the exception still propagates.
			if (!throw89)
			{
				delete(_p80, 4u);
			}
		}
		// Nothing in this method frees the returned block or the handle written into it; both
		// outlive the call.
		return result91;
	}
	
	/// <summary>
	/// Builds a FunctionCommand with the same four children and the same consume-then-wrap steps as
	/// arz. Row, CharPosition and Token stay as the factory set them.
	/// </summary>
	internal unsafe static cm* asa(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
	{
		FunctionCommand _result0 = FactoryManager.Factory.GetFunctionCommandFactory().CreateFunctionCommandData();
		if (name != null)
		{
			_result0.Name = ati(name);
			atj(name);
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		// The wrap steps match arz: a 4-byte block, a Normal GCHandle stored as an int, and
		// deletion of the block only if the try throws.
		cm* _p226 = (cm*)@new(4u);
		bool throw235 = false;
		cm* result237;
		try
		{
			if (_p226 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p226 = _gch.ToInt32();
				result237 = _p226;
			}
			else
			{
				result237 = null;
			}
			throw235 = true;
		}
		finally
		{
			if (!throw235)
			{
				delete(_p226, 4u);
			}
		}
		return result237;
	}
	
	/// <summary>
	/// Positioned overload of asa. It differs only in the three position assignments made after the
	/// children are consumed.
	/// </summary>
	internal unsafe static cm* asa(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
	{
		FunctionCommand _result0 = FactoryManager.Factory.GetFunctionCommandFactory().CreateFunctionCommandData();
		if (name != null)
		{
			_result0.Name = ati(name);
			atj(name);
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		// Without these three lines this overload would give the same node as the shorter asa.
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p375 = (cm*)@new(4u);
		bool throw384 = false;
		cm* result386;
		try
		{
			if (_p375 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p375 = _gch.ToInt32();
				result386 = _p375;
			}
			else
			{
				result386 = null;
			}
			throw384 = true;
		}
		finally
		{
			if (!throw384)
			{
				delete(_p375, 4u);
			}
		}
		return result386;
	}
	
	/// <summary>
	/// Builds a FunctionName holding only its blanks child. Text is not assigned here, so it keeps
	/// the value from CreateFunctionNameData.
	/// </summary>
	internal unsafe static cm* asb(CCreateObjects* _b, cm* blanks)
	{
		FunctionName _result0 = FactoryManager.Factory.GetFunctionNameFactory().CreateFunctionNameData();
		if (blanks != null)
		{
			_result0.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4u);
		}
		cm* _p507 = (cm*)@new(4u);
		bool throw516 = false;
		cm* result518;
		try
		{
			if (_p507 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p507 = _gch.ToInt32();
				result518 = _p507;
			}
			else
			{
				result518 = null;
			}
			throw516 = true;
		}
		finally
		{
			if (!throw516)
			{
				delete(_p507, 4u);
			}
		}
		return result518;
	}
	
	/// <summary>
	/// Like the first asb, but Text is also assigned as passed, with no check, so a null text is
	/// stored as null.
	/// </summary>
	internal unsafe static cm* asb(CCreateObjects* _b, cm* blanks, string text)
	{
		FunctionName _result0 = FactoryManager.Factory.GetFunctionNameFactory().CreateFunctionNameData();
		if (blanks != null)
		{
			_result0.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4u);
		}
		// Text is set after blanks is consumed. The order does not matter to the node, but blanks
		// must be read before it is deleted.
		_result0.Text = text;
		cm* _p581 = (cm*)@new(4u);
		bool throw590 = false;
		cm* result592;
		try
		{
			if (_p581 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p581 = _gch.ToInt32();
				result592 = _p581;
			}
			else
			{
				result592 = null;
			}
			throw590 = true;
		}
		finally
		{
			if (!throw590)
			{
				delete(_p581, 4u);
			}
		}
		return result592;
	}
	
	/// <summary>
	/// Fullest FunctionName overload, filled in this order: blanks, then Text, then the three
	/// position fields.
	/// </summary>
	internal unsafe static cm* asb(CCreateObjects* _b, cm* blanks, string text, int row, int charposition, int token)
	{
		FunctionName _result0 = FactoryManager.Factory.GetFunctionNameFactory().CreateFunctionNameData();
		if (blanks != null)
		{
			_result0.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4u);
		}
		_result0.Text = text;
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p671 = (cm*)@new(4u);
		bool throw680 = false;
		cm* result682;
		try
		{
			if (_p671 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p671 = _gch.ToInt32();
				result682 = _p671;
			}
			else
			{
				result682 = null;
			}
			throw680 = true;
		}
		finally
		{
			if (!throw680)
			{
				delete(_p671, 4u);
			}
		}
		return result682;
	}
	
	/// <summary>
	/// Builds a ListItem from a punctuation child and a content child. Both go through ati, atj and
	/// delete, and each may be null without affecting the other.
	/// </summary>
	internal unsafe static cm* asc(CCreateObjects* _b, cm* punctuation, cm* content)
	{
		ListItem _result0 = FactoryManager.Factory.GetListItemFactory().CreateListItemData();
		if (punctuation != null)
		{
			_result0.Punctuation = ati(punctuation);
			atj(punctuation);
			delete(punctuation, 4u);
		}

		if (content != null)
		{
			_result0.Content = ati(content);
			atj(content);
			delete(content, 4u);
		}
		// The returned block carries only the handle value. The caller reaches the ListItem
		// through that int, not through the punctuation or content pointers, which are already
		// deleted.
		cm* _p740 = (cm*)@new(4u);
		bool throw749 = false;
		cm* result751;
		try
		{
			if (_p740 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p740 = _gch.ToInt32();
				result751 = _p740;
			}
			else
			{
				result751 = null;
			}
			throw749 = true;
		}
		finally
		{
			if (!throw749)
			{
				delete(_p740, 4u);
			}
		}
		return result751;
	}
	
	/// <summary>
	/// Positioned ListItem overload. The children are handled exactly as in the shorter asc, and
	/// then the source position is recorded.
	/// </summary>
	internal unsafe static cm* asc(CCreateObjects* _b, cm* punctuation, cm* content, int row, int charposition, int token)
	{
		ListItem _result0 = FactoryManager.Factory.GetListItemFactory().CreateListItemData();
		if (punctuation != null)
		{
			_result0.Punctuation = ati(punctuation);
			atj(punctuation);
			delete(punctuation, 4u);
		}

		if (content != null)
		{
			_result0.Content = ati(content);
			atj(content);
			delete(content, 4u);
		}
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p837 = (cm*)@new(4u);
		bool throw846 = false;
		cm* result848;
		try
		{
			if (_p837 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p837 = _gch.ToInt32();
				result848 = _p837;
			}
			else
			{
				result848 = null;
			}
			throw846 = true;
		}
		finally
		{
			if (!throw846)
			{
				delete(_p837, 4u);
			}
		}
		return result848;
	}
	
	/// <summary>
	/// Builds a ListObject whose only child is its Items list, read from a cn pointer with atg.
	/// With items null, Items keeps the factory's value.
	/// </summary>
	internal unsafe static cm* asd(CCreateObjects* _b, cn* items)
	{
		ListObject _result0 = FactoryManager.Factory.GetListObjectFactory().CreateListObjectData();
		if (items != null)
		{
			_result0.Items = atg(items);
			ath(items);
			delete(items, 4u);
		}
		// A null result here means @new gave no block. The ListObject is then never wrapped in a
		// handle and nothing here keeps it reachable.
		cm* _p924 = (cm*)@new(4u);
		bool throw933 = false;
		cm* result935;
		try
		{
			if (_p924 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p924 = _gch.ToInt32();
				result935 = _p924;
			}
			else
			{
				result935 = null;
			}
			throw933 = true;
		}
		finally
		{
			if (!throw933)
			{
				delete(_p924, 4u);
			}
		}
		return result935;
	}
	
	/// <summary>
	/// Positioned ListObject overload. The items list is consumed first, then Row, CharPosition and
	/// Token are stored.
	/// </summary>
	internal unsafe static cm* asd(CCreateObjects* _b, cn* items, int row, int charposition, int token)
	{
		ListObject _result0 = FactoryManager.Factory.GetListObjectFactory().CreateListObjectData();
		if (items != null)
		{
			_result0.Items = atg(items);
			ath(items);
			delete(items, 4u);
		}
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p1013 = (cm*)@new(4u);
		bool throw1022 = false;
		cm* result1024;
		try
		{
			if (_p1013 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1013 = _gch.ToInt32();
				result1024 = _p1013;
			}
			else
			{
				result1024 = null;
			}
			throw1022 = true;
		}
		finally
		{
			if (!throw1022)
			{
				delete(_p1013, 4u);
			}
		}
		return result1024;
	}
	
	/// <summary>
	/// Builds a LogicOperation from the first operand, the operator symbol and the second operand,
	/// taken in that order. Each may be null on its own, so a null secondoper leaves only FirstOper
	/// and SymOper filled.
	/// </summary>
	internal unsafe static cm* ase(CCreateObjects* _b, cm* firstoper, cm* symoper, cm* secondoper)
	{
		LogicOperation _result0 = FactoryManager.Factory.GetLogicOperationFactory().CreateLogicOperationData();
		if (firstoper != null)
		{
			_result0.FirstOper = ati(firstoper);
			atj(firstoper);
			delete(firstoper, 4u);
		}

		if (symoper != null)
		{
			_result0.SymOper = ati(symoper);
			atj(symoper);
			delete(symoper, 4u);
		}

		if (secondoper != null)
		{
			_result0.SecondOper = ati(secondoper);
			atj(secondoper);
			delete(secondoper, 4u);
		}
		// From here on, the code wraps the LogicOperation exactly as the other methods wrap their
		// nodes.
		cm* _p1090 = (cm*)@new(4u);
		bool throw1099 = false;
		cm* result1101;
		try
		{
			if (_p1090 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1090 = _gch.ToInt32();
				result1101 = _p1090;
			}
			else
			{
				result1101 = null;
			}
			throw1099 = true;
		}
		finally
		{
			if (!throw1099)
			{
				delete(_p1090, 4u);
			}
		}
		return result1101;
	}
	
	/// <summary>
	/// Positioned LogicOperation overload. All three operands are consumed before the position
	/// fields are set.
	/// </summary>
	internal unsafe static cm* ase(CCreateObjects* _b, cm* firstoper, cm* symoper, cm* secondoper, int row, int charposition, int token)
	{
		LogicOperation _result0 = FactoryManager.Factory.GetLogicOperationFactory().CreateLogicOperationData();
		if (firstoper != null)
		{
			_result0.FirstOper = ati(firstoper);
			atj(firstoper);
			delete(firstoper, 4u);
		}

		if (symoper != null)
		{
			_result0.SymOper = ati(symoper);
			atj(symoper);
			delete(symoper, 4u);
		}

		if (secondoper != null)
		{
			_result0.SecondOper = ati(secondoper);
			atj(secondoper);
			delete(secondoper, 4u);
		}
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p1194 = (cm*)@new(4u);
		bool throw1203 = false;
		cm* result1205;
		try
		{
			if (_p1194 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1194 = _gch.ToInt32();
				result1205 = _p1194;
			}
			else
			{
				result1205 = null;
			}
			throw1203 = true;
		}
		finally
		{
			if (!throw1203)
			{
				delete(_p1194, 4u);
			}
		}
		return result1205;
	}
	
	/// <summary>
	/// Builds a Method node from the same name, parentheses and parameter shape as Function and
	/// FunctionCommand. Only the factory call and the node type differ.
	/// </summary>
	internal unsafe static cm* asf(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
	{
		Method _result0 = FactoryManager.Factory.GetMethodFactory().CreateMethodData();
		if (name != null)
		{
			_result0.Name = ati(name);
			atj(name);
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			// As in arz, parameters is the one cn argument and so takes the atg and ath path.
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		cm* _p1316 = (cm*)@new(4u);
		bool throw1325 = false;
		cm* result1327;
		try
		{
			if (_p1316 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1316 = _gch.ToInt32();
				result1327 = _p1316;
			}
			else
			{
				result1327 = null;
			}
			throw1325 = true;
		}
		finally
		{
			if (!throw1325)
			{
				delete(_p1316, 4u);
			}
		}
		return result1327;
	}
	
	/// <summary>
	/// Positioned Method overload. Row, CharPosition and Token are the last values set before the
	/// node is wrapped.
	/// </summary>
	internal unsafe static cm* asf(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
	{
		Method _result0 = FactoryManager.Factory.GetMethodFactory().CreateMethodData();
		if (name != null)
		{
			_result0.Name = ati(name);
			atj(name);
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p1470 = (cm*)@new(4u);
		bool throw1479 = false;
		cm* result1481;
		try
		{
			if (_p1470 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1470 = _gch.ToInt32();
				result1481 = _p1470;
			}
			else
			{
				result1481 = null;
			}
			throw1479 = true;
		}
		finally
		{
			if (!throw1479)
			{
				delete(_p1470, 4u);
			}
		}
		return result1481;
	}
	
	/// <summary>
	/// Builds a Number with only its sign child. Blanks and Text keep the factory's values in this
	/// overload.
	/// </summary>
	internal unsafe static cm* asg(CCreateObjects* _b, cm* sign)
	{
		Number _result0 = FactoryManager.Factory.GetNumberFactory().CreateNumberData();
		if (sign != null)
		{
			_result0.Sign = ati(sign);
			atj(sign);
			delete(sign, 4u);
		}
		cm* _p1616 = (cm*)@new(4u);
		bool throw1625 = false;
		cm* result1627;
		try
		{
			if (_p1616 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1616 = _gch.ToInt32();
				result1627 = _p1616;
			}
			else
			{
				result1627 = null;
			}
			throw1625 = true;
		}
		finally
		{
			if (!throw1625)
			{
				delete(_p1616, 4u);
			}
		}
		return result1627;
	}
	
	/// <summary>
	/// Adds the blanks child after sign. Either may be null; for example, sign null with blanks
	/// non-null fills only Blanks.
	/// </summary>
	internal unsafe static cm* asg(CCreateObjects* _b, cm* sign, cm* blanks)
	{
		Number _result0 = FactoryManager.Factory.GetNumberFactory().CreateNumberData();
		if (sign != null)
		{
			_result0.Sign = ati(sign);
			atj(sign);
			delete(sign, 4u);
		}

		if (blanks != null)
		{
			_result0.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4u);
		}
		cm* _p1705 = (cm*)@new(4u);
		bool throw1714 = false;
		cm* result1716;
		try
		{
			if (_p1705 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1705 = _gch.ToInt32();
				result1716 = _p1705;
			}
			else
			{
				result1716 = null;
			}
			throw1714 = true;
		}
		finally
		{
			if (!throw1714)
			{
				delete(_p1705, 4u);
			}
		}
		return result1716;
	}
	
	/// <summary>
	/// Adds Text to the Number. It is assigned after both children are consumed and stored as
	/// passed.
	/// </summary>
	internal unsafe static cm* asg(CCreateObjects* _b, cm* sign, cm* blanks, string text)
	{
		Number _result0 = FactoryManager.Factory.GetNumberFactory().CreateNumberData();
		if (sign != null)
		{
			_result0.Sign = ati(sign);
			atj(sign);
			delete(sign, 4u);
		}

		if (blanks != null)
		{
			_result0.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4u);
		}
		_result0.Text = text;
		cm* _p1799 = (cm*)@new(4u);
		bool throw1808 = false;
		cm* result1810;
		try
		{
			if (_p1799 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1799 = _gch.ToInt32();
				result1810 = _p1799;
			}
			else
			{
				result1810 = null;
			}
			throw1808 = true;
		}
		finally
		{
			if (!throw1808)
			{
				delete(_p1799, 4u);
			}
		}
		return result1810;
	}
	
	/// <summary>
	/// Fullest Number overload: sign, blanks, Text and the source position, in that order.
	/// </summary>
	internal unsafe static cm* asg(CCreateObjects* _b, cm* sign, cm* blanks, string text, int row, int charposition, int token)
	{
		Number _result0 = FactoryManager.Factory.GetNumberFactory().CreateNumberData();
		if (sign != null)
		{
			_result0.Sign = ati(sign);
			atj(sign);
			delete(sign, 4u);
		}

		if (blanks != null)
		{
			_result0.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4u);
		}
		_result0.Text = text;
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p1899 = (cm*)@new(4u);
		bool throw1908 = false;
		cm* result1910;
		try
		{
			if (_p1899 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p1899 = _gch.ToInt32();
				result1910 = _p1899;
			}
			else
			{
				result1910 = null;
			}
			throw1908 = true;
		}
		finally
		{
			if (!throw1908)
			{
				delete(_p1899, 4u);
			}
		}
		return result1910;
	}
	
	/// <summary>
	/// Builds a bare ObjectBase that has only a source position. With no child arguments, nothing
	/// is consumed or deleted before wrapping.
	/// </summary>
	internal unsafe static cm* ash(CCreateObjects* _b, int row, int charposition, int token)
	{
		ObjectBase _result0 = FactoryManager.Factory.GetObjectBaseFactory().CreateObjectBaseData();
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		// Even with no children, the node is returned the same way: a 4-byte block holding its
		// handle value as an int.
		cm* _p2015 = (cm*)@new(4u);
		bool throw2024 = false;
		cm* result2026;
		try
		{
			if (_p2015 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p2015 = _gch.ToInt32();
				result2026 = _p2015;
			}
			else
			{
				result2026 = null;
			}
			throw2024 = true;
		}
		finally
		{
			if (!throw2024)
			{
				delete(_p2015, 4u);
			}
		}
		return result2026;
	}
	
	/// <summary>
	/// Builds an ObjectCall with the name, parentheses and parameter shape used by Function,
	/// FunctionCommand and Method.
	/// </summary>
	internal unsafe static cm* asi(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
	{
		ObjectCall _result0 = FactoryManager.Factory.GetObjectCallFactory().CreateObjectCallData();
		if (name != null)
		{
			_result0.Name = ati(name);
			atj(name);
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		cm* _p2152 = (cm*)@new(4u);
		bool throw2161 = false;
		cm* result2163;
		try
		{
			if (_p2152 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p2152 = _gch.ToInt32();
				result2163 = _p2152;
			}
			else
			{
				result2163 = null;
			}
			throw2161 = true;
		}
		finally
		{
			if (!throw2161)
			{
				delete(_p2152, 4u);
			}
		}
		return result2163;
	}
	
	/// <summary>
	/// Positioned ObjectCall overload. The children are handled exactly as in the shorter asi, and
	/// then the position is stored.
	/// </summary>
	internal unsafe static cm* asi(CCreateObjects* _b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
	{
		ObjectCall _result0 = FactoryManager.Factory.GetObjectCallFactory().CreateObjectCallData();
		if (name != null)
		{
			_result0.Name = ati(name);
			atj(name);
			delete(name, 4u);
		}

		if (openparenthesis != null)
		{
			_result0.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4u);
		}

		if (parameters != null)
		{
			_result0.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4u);
		}

		if (closeparenthesis != null)
		{
			_result0.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4u);
		}
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p2389 = (cm*)@new(4u);
		bool throw2398 = false;
		cm* result2400;
		try
		{
			if (_p2389 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p2389 = _gch.ToInt32();
				result2400 = _p2389;
			}
			else
			{
				result2400 = null;
			}
			throw2398 = true;
		}
		finally
		{
			if (!throw2398)
			{
				delete(_p2389, 4u);
			}
		}
		return result2400;
	}
	
	/// <summary>
	/// Builds an ObjectPEM from a target, a punctuation child and a PEMExpression child, copied in
	/// that order. Each one is consumed only if non-null.
	/// </summary>
	internal unsafe static cm* asj(CCreateObjects* _b, cm* target, cm* punctuation, cm* pemexpression)
	{
		ObjectPEM _result0 = FactoryManager.Factory.GetObjectPEMFactory().CreateObjectPEMData();
		if (target != null)
		{
			_result0.Target = ati(target);
			atj(target);
			delete(target, 4u);
		}

		if (punctuation != null)
		{
			_result0.Punctuation = ati(punctuation);
			atj(punctuation);
			delete(punctuation, 4u);
		}

		if (pemexpression != null)
		{
			_result0.PEMExpression = ati(pemexpression);
			atj(pemexpression);
			delete(pemexpression, 4u);
		}
		cm* _p2607 = (cm*)@new(4u);
		bool throw2616 = false;
		cm* result2618;
		try
		{
			if (_p2607 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p2607 = _gch.ToInt32();
				result2618 = _p2607;
			}
			else
			{
				result2618 = null;
			}
			throw2616 = true;
		}
		finally
		{
			if (!throw2616)
			{
				delete(_p2607, 4u);
			}
		}
		return result2618;
	}
	
	/// <summary>
	/// Positioned ObjectPEM overload. target, punctuation and pemexpression are consumed before
	/// Row, CharPosition and Token are set.
	/// </summary>
	internal unsafe static cm* asj(CCreateObjects* _b, cm* target, cm* punctuation, cm* pemexpression, int row, int charposition, int token)
	{
		ObjectPEM _result0 = FactoryManager.Factory.GetObjectPEMFactory().CreateObjectPEMData();
		if (target != null)
		{
			_result0.Target = ati(target);
			atj(target);
			delete(target, 4u);
		}

		if (punctuation != null)
		{
			_result0.Punctuation = ati(punctuation);
			atj(punctuation);
			delete(punctuation, 4u);
		}

		if (pemexpression != null)
		{
			_result0.PEMExpression = ati(pemexpression);
			atj(pemexpression);
			delete(pemexpression, 4u);
		}
		_result0.Row = row;
		_result0.CharPosition = charposition;
		_result0.Token = token;
		cm* _p2713 = (cm*)@new(4u);
		bool throw2722 = false;
		cm* result2724;
		try
		{
			if (_p2713 != null)
			{
				IntPtr _gch = GCHandle.ToIntPtr(GCHandle.Alloc(_result0));
				*(int*)_p2713 = _gch.ToInt32();
				result2724 = _p2713;
			}
			else
			{
				result2724 = null;
			}
			throw2722 = true;
		}
		finally
		{
			if (!throw2722)
			{
				delete(_p2713, 4u);
			}
		}
		// The caller receives the block, not the ObjectPEM. The node is reached through the handle
		// value stored in the block's int.
		return result2724;
	}
}
