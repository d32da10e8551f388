/*
 * Builds parser element objects from pointer cells and returns each new object wrapped in a fresh
 * cell that holds a GCHandle. Each method gets the matching factory from FactoryManager.Factory
 * and creates an empty data object. For every non-null input it copies the value in, through ati
 * for cm* cells or atg for cn* cells, then calls atj or ath and delete(…, 4) on that input.
 * Overloads that take row, charposition and token also record the source position. The result is a
 * 4-byte block from @new whose Int32 holds the handle's pointer value, or null when @new returns
 * null.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;

internal partial class Module1
{
	/// <summary>
	/// Builds an ElementGroupParm from a name, an open parenthesis, a parameter list and a close
	/// parenthesis, plus the source position. The b argument is not read anywhere in this method.
	/// Inputs are handled in parameter order, and each one is finished before the next is read.
	/// </summary>
	internal static unsafe cm* arr(CCreateObjects* b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis, int row, int charposition, int token)
	{
		// A new data object comes from the factory on every call. Fields whose input is null keep
		// whatever value the factory gave them.
		ElementGroupParm loc1 = FactoryManager.Factory.GetElementGroupParmFactory().CreateElementGroupParmData();
		// A null cell means the grammar slot was absent, so Name is left untouched rather than set
		// from it. For example, arr(b, null, p, q, r, 3, 10, 5) sets OpenParenthesis, Parameters
		// and CloseParenthesis but never assigns Name.
		if (name != null)
		{
			loc1.Name = ati(name);
			// ati has already read the value here, so atj and then delete(name, 4) run only
			// afterwards. The pointer is not used again in this method once delete has run.
			atj(name);
			delete(name, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		// parameters is a cn* rather than a cm*, so it goes through the list pair atg/ath instead
		// of ati/atj. It is still released with the same size of 4.
		if (parameters != null)
		{
			loc1.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		// Position data is copied as given, with no range check. A row of 0 or a negative token is
		// stored unchanged.
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		// The result cell is exactly 4 bytes, the size of the Int32 written into it below.
		cm* RESULT = (cm*)@new(4);
		// loc2 becomes true just before each return. So the finally block deletes the cell only
		// when an exception escapes between @new and a return, for example one thrown by
		// GCHandle.Alloc.
		Boolean loc2 = false;
		try
		{
			// When @new gives back null, no handle is allocated and the method returns null. The
			// element built above is then left with no handle referring to it.
			if (RESULT != null)
			{
				// GCHandle.Alloc with no type argument makes a Normal handle, which keeps loc1
				// reachable while the handle exists. Nothing in this method frees it, so releasing
				// it is left to whoever holds the returned cell.
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			// This path sets loc2 too, so the finally block does not call delete on the null
			// RESULT.
			loc2 = true;
			return null;
		}
		finally
		{
			// The cleanup runs only on the exceptional path. On a normal return the caller owns
			// RESULT.
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds an ElementName from an optional dynamic symbol and a name. It has no position
	/// arguments, so Row, CharPosition and Token are not set here.
	/// </summary>
	internal static unsafe cm* ars(CCreateObjects* b, cm* dynamicsymbol, cm* name)
	{
		cm* RESULT;
		ElementName loc1 = FactoryManager.Factory.GetElementNameFactory().CreateElementNameData();
		if (dynamicsymbol != null)
		{
			loc1.DynamicSymbol = ati(dynamicsymbol);
			atj(dynamicsymbol);
			delete(dynamicsymbol, 4);
		}
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Same as the shorter ars overload, except that row, charposition and token are also stored
	/// after both inputs have been consumed.
	/// </summary>
	internal static unsafe cm* ars(CCreateObjects* b, cm* dynamicsymbol, cm* name, int row, int charposition, int token)
	{
		ElementName loc1 = FactoryManager.Factory.GetElementNameFactory().CreateElementNameData();
		if (dynamicsymbol != null)
		{
			loc1.DynamicSymbol = ati(dynamicsymbol);
			atj(dynamicsymbol);
			delete(dynamicsymbol, 4);
		}
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		// These assignments come after the inputs are consumed, but they do not depend on them. A
		// call with both cells null still records the position.
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds an ElementProperty from a name, an operator symbol and a value, in that order. All
	/// three are single cm* cells and use ati/atj. Position fields are not set in this overload.
	/// </summary>
	internal static unsafe cm* art(CCreateObjects* b, cm* name, cm* operatorsymbol, cm* value)
	{
		cm* RESULT;
		ElementProperty loc1 = FactoryManager.Factory.GetElementPropertyFactory().CreateElementPropertyData();
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		if (operatorsymbol != null)
		{
			loc1.OperatorSymbol = ati(operatorsymbol);
			atj(operatorsymbol);
			delete(operatorsymbol, 4);
		}
		if (value != null)
		{
			loc1.Value = ati(value);
			atj(value);
			delete(value, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// This is the ElementProperty overload that also records row, charposition and token. Input
	/// handling is the same as the three-input version.
	/// </summary>
	internal static unsafe cm* art(CCreateObjects* b, cm* name, cm* operatorsymbol, cm* value, int row, int charposition, int token)
	{
		ElementProperty loc1 = FactoryManager.Factory.GetElementPropertyFactory().CreateElementPropertyData();
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		if (operatorsymbol != null)
		{
			loc1.OperatorSymbol = ati(operatorsymbol);
			atj(operatorsymbol);
			delete(operatorsymbol, 4);
		}
		if (value != null)
		{
			loc1.Value = ati(value);
			atj(value);
			delete(value, 4);
		}
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds an ElementPropertyName that carries only an id. It takes no pointer inputs, so
	/// nothing is released except on the exceptional path for RESULT.
	/// </summary>
	internal static unsafe cm* aru(CCreateObjects* b, int id)
	{
		cm* RESULT;
		ElementPropertyName loc1 = FactoryManager.Factory.GetElementPropertyNameFactory().CreateElementPropertyNameData();
		// The id is stored whatever its value, including zero or negative numbers.
		loc1.Id = id;
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Adds an optional blanks cell to the id-only form. When blanks is null, Blanks keeps its
	/// factory value.
	/// </summary>
	internal static unsafe cm* aru(CCreateObjects* b, int id, cm* blanks)
	{
		cm* RESULT;
		ElementPropertyName loc1 = FactoryManager.Factory.GetElementPropertyNameFactory().CreateElementPropertyNameData();
		loc1.Id = id;
		if (blanks != null)
		{
			loc1.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Adds the text string after blanks. For example, aru(b, 7, null, "x") sets Id to 7 and Text
	/// to "x" and leaves Blanks unset.
	/// </summary>
	internal static unsafe cm* aru(CCreateObjects* b, int id, cm* blanks, string text)
	{
		cm* RESULT;
		ElementPropertyName loc1 = FactoryManager.Factory.GetElementPropertyNameFactory().CreateElementPropertyNameData();
		loc1.Id = id;
		if (blanks != null)
		{
			loc1.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4);
		}
		// The string is assigned directly, with no null check, so a null text is stored as null.
		loc1.Text = text;
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// This is the fullest ElementPropertyName overload: id, blanks, text and source position,
	/// applied in that order.
	/// </summary>
	internal static unsafe cm* aru(CCreateObjects* b, int id, cm* blanks, string text, int row, int charposition, int token)
	{
		ElementPropertyName loc1 = FactoryManager.Factory.GetElementPropertyNameFactory().CreateElementPropertyNameData();
		loc1.Id = id;
		if (blanks != null)
		{
			loc1.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4);
		}
		loc1.Text = text;
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds an ElementSimple from a name, an assign operator, a value list and a conditions list.
	/// value and conditions are cn* cells, so they go through atg/ath. No position is recorded
	/// here.
	/// </summary>
	internal static unsafe cm* arv(CCreateObjects* b, cm* name, cm* assignoperator, cn* value, cn* conditions)
	{
		cm* RESULT;
		ElementSimple loc1 = FactoryManager.Factory.GetElementSimpleFactory().CreateElementSimpleData();
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		if (assignoperator != null)
		{
			loc1.AssignOperator = ati(assignoperator);
			atj(assignoperator);
			delete(assignoperator, 4);
		}
		// value is a list cell, unlike name and assignoperator. Swapping it for a cm* would not
		// fit atg's parameter type.
		if (value != null)
		{
			loc1.Value = atg(value);
			ath(value);
			delete(value, 4);
		}
		// Conditions are consumed last. A null conditions cell leaves Conditions at the factory
		// default.
		if (conditions != null)
		{
			loc1.Conditions = atg(conditions);
			ath(conditions);
			delete(conditions, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Same as the four-input arv, with row, charposition and token stored after all four inputs.
	/// </summary>
	internal static unsafe cm* arv(CCreateObjects* b, cm* name, cm* assignoperator, cn* value, cn* conditions, int row, int charposition, int token)
	{
		ElementSimple loc1 = FactoryManager.Factory.GetElementSimpleFactory().CreateElementSimpleData();
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		if (assignoperator != null)
		{
			loc1.AssignOperator = ati(assignoperator);
			atj(assignoperator);
			delete(assignoperator, 4);
		}
		if (value != null)
		{
			loc1.Value = atg(value);
			ath(value);
			delete(value, 4);
		}
		if (conditions != null)
		{
			loc1.Conditions = atg(conditions);
			ath(conditions);
			delete(conditions, 4);
		}
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds an ElementSubgroup from only start, open parenthesis and close parenthesis. Body,
	/// End, Parameters, Name and position are left at factory values.
	/// </summary>
	internal static unsafe cm* arw(CCreateObjects* b, cm* start, cm* openparenthesis, cm* closeparenthesis)
	{
		cm* RESULT;
		ElementSubgroup loc1 = FactoryManager.Factory.GetElementSubgroupFactory().CreateElementSubgroupData();
		if (start != null)
		{
			loc1.Start = ati(start);
			atj(start);
			delete(start, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Extends the three-cell subgroup with a body list and an end cell. Body goes through atg/ath
	/// because it is a cn*.
	/// </summary>
	internal static unsafe cm* arw(CCreateObjects* b, cm* start, cm* openparenthesis, cm* closeparenthesis, cn* body, cm* end)
	{
		ElementSubgroup loc1 = FactoryManager.Factory.GetElementSubgroupFactory().CreateElementSubgroupData();
		if (start != null)
		{
			loc1.Start = ati(start);
			atj(start);
			delete(start, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		// body is optional like the rest. For example, passing body null but end non-null sets End
		// and leaves Body unassigned.
		if (body != null)
		{
			loc1.Body = atg(body);
			ath(body);
			delete(body, 4);
		}
		if (end != null)
		{
			loc1.End = ati(end);
			atj(end);
			delete(end, 4);
		}
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Adds a parameters list after end. Inputs are still consumed in parameter order.
	/// </summary>
	internal static unsafe cm* arw(CCreateObjects* b, cm* start, cm* openparenthesis, cm* closeparenthesis, cn* body, cm* end, cn* parameters)
	{
		ElementSubgroup loc1 = FactoryManager.Factory.GetElementSubgroupFactory().CreateElementSubgroupData();
		if (start != null)
		{
			loc1.Start = ati(start);
			atj(start);
			delete(start, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		if (body != null)
		{
			loc1.Body = atg(body);
			ath(body);
			delete(body, 4);
		}
		if (end != null)
		{
			loc1.End = ati(end);
			atj(end);
			delete(end, 4);
		}
		if (parameters != null)
		{
			loc1.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4);
		}
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Adds a name cell after parameters, so Name is the last field filled from a pointer.
	/// </summary>
	internal static unsafe cm* arw(CCreateObjects* b, cm* start, cm* openparenthesis, cm* closeparenthesis, cn* body, cm* end, cn* parameters, cm* name)
	{
		ElementSubgroup loc1 = FactoryManager.Factory.GetElementSubgroupFactory().CreateElementSubgroupData();
		if (start != null)
		{
			loc1.Start = ati(start);
			atj(start);
			delete(start, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		if (body != null)
		{
			loc1.Body = atg(body);
			ath(body);
			delete(body, 4);
		}
		if (end != null)
		{
			loc1.End = ati(end);
			atj(end);
			delete(end, 4);
		}
		if (parameters != null)
		{
			loc1.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4);
		}
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// This is the fullest ElementSubgroup overload: all seven inputs plus row, charposition and
	/// token.
	/// </summary>
	internal static unsafe cm* arw(CCreateObjects* b, cm* start, cm* openparenthesis, cm* closeparenthesis, cn* body, cm* end, cn* parameters, cm* name, int row, int charposition, int token)
	{
		ElementSubgroup loc1 = FactoryManager.Factory.GetElementSubgroupFactory().CreateElementSubgroupData();
		if (start != null)
		{
			loc1.Start = ati(start);
			atj(start);
			delete(start, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		if (body != null)
		{
			loc1.Body = atg(body);
			ath(body);
			delete(body, 4);
		}
		if (end != null)
		{
			loc1.End = ati(end);
			atj(end);
			delete(end, 4);
		}
		if (parameters != null)
		{
			loc1.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4);
		}
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		// Position is written only after every one of the seven cells has been consumed.
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds a StandardEventName holding only an id. It mirrors the id-only aru overload.
	/// </summary>
	internal static unsafe cm* arx(CCreateObjects* b, int id)
	{
		cm* RESULT;
		StandardEventName loc1 = FactoryManager.Factory.GetStandardEventNameFactory().CreateStandardEventNameData();
		loc1.Id = id;
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Adds optional blanks to the id-only StandardEventName. A null cell leaves Blanks unset.
	/// </summary>
	internal static unsafe cm* arx(CCreateObjects* b, int id, cm* blanks)
	{
		cm* RESULT;
		StandardEventName loc1 = FactoryManager.Factory.GetStandardEventNameFactory().CreateStandardEventNameData();
		loc1.Id = id;
		if (blanks != null)
		{
			loc1.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Adds text after blanks. Text is stored even when it is null or empty.
	/// </summary>
	internal static unsafe cm* arx(CCreateObjects* b, int id, cm* blanks, string text)
	{
		cm* RESULT;
		StandardEventName loc1 = FactoryManager.Factory.GetStandardEventNameFactory().CreateStandardEventNameData();
		loc1.Id = id;
		if (blanks != null)
		{
			loc1.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4);
		}
		loc1.Text = text;
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// This is the fullest StandardEventName overload, adding row, charposition and token after
	/// text.
	/// </summary>
	internal static unsafe cm* arx(CCreateObjects* b, int id, cm* blanks, string text, int row, int charposition, int token)
	{
		StandardEventName loc1 = FactoryManager.Factory.GetStandardEventNameFactory().CreateStandardEventNameData();
		loc1.Id = id;
		if (blanks != null)
		{
			loc1.Blanks = ati(blanks);
			atj(blanks);
			delete(blanks, 4);
		}
		loc1.Text = text;
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds a Formula from an expression cell and a condition cell, both read with ati/atj.
	/// Position is not set here.
	/// </summary>
	internal static unsafe cm* ary(CCreateObjects* b, cm* expression, cm* condition)
	{
		cm* RESULT;
		Formula loc1 = FactoryManager.Factory.GetFormulaFactory().CreateFormulaData();
		if (expression != null)
		{
			loc1.Expression = ati(expression);
			atj(expression);
			delete(expression, 4);
		}
		if (condition != null)
		{
			loc1.Condition = ati(condition);
			atj(condition);
			delete(condition, 4);
		}
		RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Formula overload that also stores row, charposition and token after both cells are consumed.
	/// </summary>
	internal static unsafe cm* ary(CCreateObjects* b, cm* expression, cm* condition, int row, int charposition, int token)
	{
		Formula loc1 = FactoryManager.Factory.GetFormulaFactory().CreateFormulaData();
		if (expression != null)
		{
			loc1.Expression = ati(expression);
			atj(expression);
			delete(expression, 4);
		}
		if (condition != null)
		{
			loc1.Condition = ati(condition);
			atj(condition);
			delete(condition, 4);
		}
		loc1.Row = row;
		loc1.CharPosition = charposition;
		loc1.Token = token;
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}

	/// <summary>
	/// Builds a Function with the same inputs as arr: name, open parenthesis, parameter list and
	/// close parenthesis. This overload has no position arguments, so Row, CharPosition and Token
	/// are not assigned here.
	/// </summary>
	internal static unsafe cm* arz(CCreateObjects* b, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
	{
		Function loc1 = FactoryManager.Factory.GetFunctionFactory().CreateFunctionData();
		if (name != null)
		{
			loc1.Name = ati(name);
			atj(name);
			delete(name, 4);
		}
		if (openparenthesis != null)
		{
			loc1.OpenParenthesis = ati(openparenthesis);
			atj(openparenthesis);
			delete(openparenthesis, 4);
		}
		if (parameters != null)
		{
			loc1.Parameters = atg(parameters);
			ath(parameters);
			delete(parameters, 4);
		}
		if (closeparenthesis != null)
		{
			loc1.CloseParenthesis = ati(closeparenthesis);
			atj(closeparenthesis);
			delete(closeparenthesis, 4);
		}
		cm* RESULT = (cm*)@new(4);
		Boolean loc2 = false;
		try
		{
			if (RESULT != null)
			{
				IntPtr loc3 = (IntPtr)GCHandle.Alloc(loc1);
				*(Int32*)RESULT = (Int32)loc3.ToPointer();
				loc2 = true;
				return RESULT;
			}
			loc2 = true;
			return null;
		}
		finally
		{
			if (!loc2) delete(RESULT, 4);
		}
	}
}
