/*
 * Builds parse-tree node objects for conditions, conditional assignments, constants, date
 * constants, directives, directive blocks and element groups. Each node comes from its own factory
 * reached through FactoryManager.Factory. Each method takes child nodes as cm* or cn* pointers.
 * For every non-null child, it copies the value that ati or atg returns into a property of the new
 * node, calls atj or ath on the child, and releases the child's 4-byte block, so the caller gives
 * up every pointer it passes. Overloads with row, charposition and token copy those numbers onto
 * the node unchanged. The finished node is kept reachable by a normal GCHandle whose IntPtr is
 * written into a new 4-byte cell returned as cm*, or null when @new yields null.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;

namespace Jalnora.Common.Language.Parser
{
	internal unsafe partial class Module1
	{
		/// <summary>
		/// Builds a Condition node from an optional expression child, an optional punctuation child
		/// and the source position, and returns it as a cm* cell holding a GCHandle. Each child
		/// pointer passed in is consumed: its value is taken, it is passed to atj, and its 4-byte
		/// block is deleted, so the caller must not use or free it again. Passing null for a child
		/// leaves that property at whatever the factory's fresh object holds.
		/// </summary>
		internal static cm* CreateCondition(CCreateObjects* objects, cm* expression, cm* punctuation, int row, int charposition, int token)
		{
			// A new object is requested from the factory on every call; nothing is cached or
			// shared between calls.
			Condition conditionData = FactoryManager.Factory.GetConditionFactory().CreateConditionData();
			// The null test lets optional children be omitted; with expression null and
			// punctuation set, only Punctuation is assigned and this whole block, delete included,
			// is skipped.
			if (expression != null)
			{
				conditionData.Expression = Module1.ati(expression);
				// The value is read with ati first, then atj runs, and only then is the block
				// freed, because both calls receive the pointer before the block is released.
				Module1.atj(expression);
				// The size 4 matches the 4-byte cells that @new allocates for each cm* result
				// returned by these builders.
				delete((void*) expression, 4);
			}
			if (punctuation != null)
			{
				conditionData.Punctuation = Module1.ati(punctuation);
				Module1.atj(punctuation);
				delete((void*) punctuation, 4);
			}
			// Row, CharPosition and Token are stored exactly as given, with no range check; row
			// 12, charposition 5, token 40 end up as those same three numbers on the node.
			conditionData.Row = row;
			conditionData.CharPosition = charposition;
			conditionData.Token = token;
			// One 4-byte cell is allocated to carry the handle back to the caller; its size
			// matches the int written into it below.
			cm* pointer = (cm*) @new(4);
			// stored tells the finally block whether the cell has passed to the caller or still
			// belongs to this method.
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					// GCHandle.Alloc creates a normal handle that keeps the node reachable by the
					// garbage collector while the handle exists. ToIntPtr turns the handle into an
					// integer, which is written into the first four bytes of the cell. This method
					// does not free the handle, so the node stays reachable after the call
					// returns.
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionData));
					*((int*) pointer) = (int) intPtr.ToPointer();
					// Set just before returning so that the finally block leaves the cell alone
					// once the caller holds it.
					stored = true;
					return pointer;
				}
				// When @new yields null there is no cell to free, so stored is also set here and
				// the caller receives null. The Condition built above is then dropped, and no
				// handle is created for it.
				stored = true;
				return null;
			}
			finally
			{
				// stored is still false here only if GCHandle.Alloc or ToIntPtr throws. In that
				// case the cell is deleted before the exception propagates, so it is not left
				// behind on that path.
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Builds a ConditionalAssignment holding only a condition. Target, OperatorSymbol,
		/// Expression and the position fields keep the factory's initial values.
		/// </summary>
		internal static cm* CreateConditionalAssignment(CCreateObjects* objects, cn* condition)
		{
			ConditionalAssignment conditionalAssignment = FactoryManager.Factory.GetConditionalAssignmentFactory().CreateConditionalAssignmentData();
			if (condition != null)
			{
				// The condition arrives as a cn*, so its value is read with atg and the pointer
				// then goes to ath before its 4-byte block is deleted.
				conditionalAssignment.Condition = Module1.atg(condition);
				Module1.ath(condition);
				delete((void*) condition, 4);
			}
			// From here on the wrapping matches CreateCondition: allocate a cell, store a handle
			// in it, and use a finally that frees the cell only when an exception interrupts the
			// store.
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionalAssignment));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Overload that also fills Target, OperatorSymbol and Expression from cm* children, each
		/// consumed the same way: value copied, atj called, block deleted. No position is recorded
		/// by this overload.
		/// </summary>
		internal static cm* CreateConditionalAssignment(CCreateObjects* objects, cn* condition, cm* target, cm* operatorsymbol, cm* expression)
		{
			ConditionalAssignment conditionalAssignment = FactoryManager.Factory.GetConditionalAssignmentFactory().CreateConditionalAssignmentData();
			if (condition != null)
			{
				conditionalAssignment.Condition = Module1.atg(condition);
				Module1.ath(condition);
				delete((void*) condition, 4);
			}
			// Each optional child is handled independently, so any mix of null and non-null
			// pointers is accepted; with target and expression set and operatorsymbol null, only
			// Target and Expression are assigned.
			if (target != null)
			{
				conditionalAssignment.Target = Module1.ati(target);
				Module1.atj(target);
				delete((void*) target, 4);
			}
			if (operatorsymbol != null)
			{
				conditionalAssignment.OperatorSymbol = Module1.ati(operatorsymbol);
				Module1.atj(operatorsymbol);
				delete((void*) operatorsymbol, 4);
			}
			if (expression != null)
			{
				conditionalAssignment.Expression = Module1.ati(expression);
				Module1.atj(expression);
				delete((void*) expression, 4);
			}
			// A null from @new gives a null result and no handle, after all four children have
			// already been freed.
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionalAssignment));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Full overload of CreateConditionalAssignment: consumes the same four children as the
		/// previous overload, then records row, charposition and token before wrapping the node.
		/// </summary>
		internal static cm* CreateConditionalAssignment(CCreateObjects* objects, cn* condition, cm* target, cm* operatorsymbol, cm* expression, int row, int charposition, int token)
		{
			ConditionalAssignment conditionalAssignment = FactoryManager.Factory.GetConditionalAssignmentFactory().CreateConditionalAssignmentData();
			if (condition != null)
			{
				conditionalAssignment.Condition = Module1.atg(condition);
				Module1.ath(condition);
				delete((void*) condition, 4);
			}
			if (target != null)
			{
				conditionalAssignment.Target = Module1.ati(target);
				Module1.atj(target);
				delete((void*) target, 4);
			}
			if (operatorsymbol != null)
			{
				conditionalAssignment.OperatorSymbol = Module1.ati(operatorsymbol);
				Module1.atj(operatorsymbol);
				delete((void*) operatorsymbol, 4);
			}
			if (expression != null)
			{
				conditionalAssignment.Expression = Module1.ati(expression);
				Module1.atj(expression);
				delete((void*) expression, 4);
			}
			conditionalAssignment.Row = row;
			conditionalAssignment.CharPosition = charposition;
			conditionalAssignment.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionalAssignment));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				// If GCHandle.Alloc throws here, the children above have already been deleted, so
				// only the new cell remains to be released by this block.
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Wraps a single cm* condition in a ConditionalCondition; every other property stays as
		/// the factory sets it.
		/// </summary>
		internal static cm* CreateConditionalCondition(CCreateObjects* objects, cm* condition)
		{
			ConditionalCondition conditionalCondition = FactoryManager.Factory.GetConditionalConditionFactory().CreateConditionalConditionData();
			if (condition != null)
			{
				// ConditionalAssignment takes its Condition from a cn* via atg, but this node's
				// Condition is read from a cm* with ati.
				conditionalCondition.Condition = Module1.ati(condition);
				Module1.atj(condition);
				delete((void*) condition, 4);
			}
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionalCondition));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Adds optional expression and punctuation children to the condition, each consumed in
		/// turn; no position is recorded.
		/// </summary>
		internal static cm* CreateConditionalCondition(CCreateObjects* objects, cm* condition, cm* expression, cm* punctuation)
		{
			ConditionalCondition conditionalCondition = FactoryManager.Factory.GetConditionalConditionFactory().CreateConditionalConditionData();
			if (condition != null)
			{
				conditionalCondition.Condition = Module1.ati(condition);
				Module1.atj(condition);
				delete((void*) condition, 4);
			}
			if (expression != null)
			{
				conditionalCondition.Expression = Module1.ati(expression);
				Module1.atj(expression);
				delete((void*) expression, 4);
			}
			if (punctuation != null)
			{
				conditionalCondition.Punctuation = Module1.ati(punctuation);
				Module1.atj(punctuation);
				delete((void*) punctuation, 4);
			}
			// The result cell is allocated only after all three children are consumed, so a null
			// from @new still leaves those child blocks already freed.
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionalCondition));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Takes the same three children as the overload above, plus the row, charposition and
		/// token triple.
		/// </summary>
		internal static cm* CreateConditionalCondition(CCreateObjects* objects, cm* condition, cm* expression, cm* punctuation, int row, int charposition, int token)
		{
			ConditionalCondition conditionalCondition = FactoryManager.Factory.GetConditionalConditionFactory().CreateConditionalConditionData();
			if (condition != null)
			{
				conditionalCondition.Condition = Module1.ati(condition);
				Module1.atj(condition);
				delete((void*) condition, 4);
			}
			if (expression != null)
			{
				conditionalCondition.Expression = Module1.ati(expression);
				Module1.atj(expression);
				delete((void*) expression, 4);
			}
			if (punctuation != null)
			{
				conditionalCondition.Punctuation = Module1.ati(punctuation);
				Module1.atj(punctuation);
				delete((void*) punctuation, 4);
			}
			conditionalCondition.Row = row;
			conditionalCondition.CharPosition = charposition;
			conditionalCondition.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(conditionalCondition));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Builds a Constant with only its Blanks child; Text and position keep the factory's
		/// defaults. Constant, DateConstant and Directive each come in three overloads of growing
		/// arity: blanks only, blanks plus text, and blanks plus text plus position.
		/// </summary>
		internal static cm* CreateConstant(CCreateObjects* objects, cm* blanks)
		{
			Constant constant = FactoryManager.Factory.GetConstantFactory().CreateConstantData();
			if (blanks != null)
			{
				constant.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(constant));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Adds the literal text of the constant; the string is assigned as given, so null or empty
		/// text is stored unchanged.
		/// </summary>
		internal static cm* CreateConstant(CCreateObjects* objects, cm* blanks, string text)
		{
			Constant constant = FactoryManager.Factory.GetConstantFactory().CreateConstantData();
			if (blanks != null)
			{
				constant.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			// The text is assigned after blanks is consumed, and no parsing or trimming is applied
			// to it here.
			constant.Text = text;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(constant));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Full Constant overload: blanks, text, and the row, charposition and token triple, all
		/// copied onto the node unchanged.
		/// </summary>
		internal static cm* CreateConstant(CCreateObjects* objects, cm* blanks, string text, int row, int charposition, int token)
		{
			Constant constant = FactoryManager.Factory.GetConstantFactory().CreateConstantData();
			if (blanks != null)
			{
				constant.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			constant.Text = text;
			constant.Row = row;
			constant.CharPosition = charposition;
			constant.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(constant));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Same shape as CreateConstant with blanks only, but the node is a DateConstant from its
		/// own factory.
		/// </summary>
		internal static cm* CreateDateConstant(CCreateObjects* objects, cm* blanks)
		{
			DateConstant dateConstant = FactoryManager.Factory.GetDateConstantFactory().CreateDateConstantData();
			if (blanks != null)
			{
				dateConstant.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(dateConstant));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// DateConstant with text; the string is stored exactly as passed, and this method does not
		/// check that it is a date.
		/// </summary>
		internal static cm* CreateDateConstant(CCreateObjects* objects, cm* blanks, string text)
		{
			DateConstant dateConstant = FactoryManager.Factory.GetDateConstantFactory().CreateDateConstantData();
			if (blanks != null)
			{
				dateConstant.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			dateConstant.Text = text;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(dateConstant));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Full DateConstant overload, which adds the source position after the text.
		/// </summary>
		internal static cm* CreateDateConstant(CCreateObjects* objects, cm* blanks, string text, int row, int charposition, int token)
		{
			DateConstant dateConstant = FactoryManager.Factory.GetDateConstantFactory().CreateDateConstantData();
			if (blanks != null)
			{
				dateConstant.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			dateConstant.Text = text;
			dateConstant.Row = row;
			dateConstant.CharPosition = charposition;
			dateConstant.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(dateConstant));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Directive with only Blanks assigned; the consumption and wrapping steps match the
		/// constant builders.
		/// </summary>
		internal static cm* CreateDirective(CCreateObjects* objects, cm* blanks)
		{
			Directive directive = FactoryManager.Factory.GetDirectiveFactory().CreateDirectiveData();
			if (blanks != null)
			{
				directive.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(directive));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Directive with text, which is stored unchanged.
		/// </summary>
		internal static cm* CreateDirective(CCreateObjects* objects, cm* blanks, string text)
		{
			Directive directive = FactoryManager.Factory.GetDirectiveFactory().CreateDirectiveData();
			if (blanks != null)
			{
				directive.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			directive.Text = text;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(directive));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Full Directive overload: blanks, text, then row, charposition and token.
		/// </summary>
		internal static cm* CreateDirective(CCreateObjects* objects, cm* blanks, string text, int row, int charposition, int token)
		{
			Directive directive = FactoryManager.Factory.GetDirectiveFactory().CreateDirectiveData();
			if (blanks != null)
			{
				directive.Blanks = Module1.ati(blanks);
				Module1.atj(blanks);
				delete((void*) blanks, 4);
			}
			directive.Text = text;
			directive.Row = row;
			directive.CharPosition = charposition;
			directive.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(directive));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Builds a DirectiveBlock from four optional children. Directives and content arrive as
		/// cn* and go through atg and ath, while openblock and closeblock arrive as cm* and go
		/// through ati and atj. Every non-null child is freed before the result cell is allocated.
		/// </summary>
		internal static cm* CreateDirectiveBlock(CCreateObjects* objects, cn* directives, cm* openblock, cn* content, cm* closeblock)
		{
			DirectiveBlock directiveBlock = FactoryManager.Factory.GetDirectiveBlockFactory().CreateDirectiveBlockData();
			if (directives != null)
			{
				directiveBlock.Directives = Module1.atg(directives);
				Module1.ath(directives);
				delete((void*) directives, 4);
			}
			if (openblock != null)
			{
				directiveBlock.OpenBlock = Module1.ati(openblock);
				Module1.atj(openblock);
				delete((void*) openblock, 4);
			}
			// content is a cn* like directives, so it uses atg and ath even though it sits between
			// the two cm* delimiters in the parameter list.
			if (content != null)
			{
				directiveBlock.Content = Module1.atg(content);
				Module1.ath(content);
				delete((void*) content, 4);
			}
			if (closeblock != null)
			{
				directiveBlock.CloseBlock = Module1.ati(closeblock);
				Module1.atj(closeblock);
				delete((void*) closeblock, 4);
			}
			// By this point all four child blocks have been deleted, whether or not @new succeeds
			// next.
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(directiveBlock));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// DirectiveBlock overload that also records the position triple after consuming the four
		/// children.
		/// </summary>
		internal static cm* CreateDirectiveBlock(CCreateObjects* objects, cn* directives, cm* openblock, cn* content, cm* closeblock, int row, int charposition, int token)
		{
			DirectiveBlock directiveBlock = FactoryManager.Factory.GetDirectiveBlockFactory().CreateDirectiveBlockData();
			if (directives != null)
			{
				directiveBlock.Directives = Module1.atg(directives);
				Module1.ath(directives);
				delete((void*) directives, 4);
			}
			if (openblock != null)
			{
				directiveBlock.OpenBlock = Module1.ati(openblock);
				Module1.atj(openblock);
				delete((void*) openblock, 4);
			}
			if (content != null)
			{
				directiveBlock.Content = Module1.atg(content);
				Module1.ath(content);
				delete((void*) content, 4);
			}
			if (closeblock != null)
			{
				directiveBlock.CloseBlock = Module1.ati(closeblock);
				Module1.atj(closeblock);
				delete((void*) closeblock, 4);
			}
			directiveBlock.Row = row;
			directiveBlock.CharPosition = charposition;
			directiveBlock.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(directiveBlock));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Builds an ElementGroup from an opening child, a cn* body and a closing child; Name,
		/// AssignOperator, Value and Conditions keep the factory's values.
		/// </summary>
		internal static cm* CreateElementGroup(CCreateObjects* objects, cm* opengroup, cn* body, cm* closegroup)
		{
			ElementGroup elementGroup = FactoryManager.Factory.GetElementGroupFactory().CreateElementGroupData();
			if (opengroup != null)
			{
				elementGroup.OpenGroup = Module1.ati(opengroup);
				Module1.atj(opengroup);
				delete((void*) opengroup, 4);
			}
			if (body != null)
			{
				elementGroup.Body = Module1.atg(body);
				Module1.ath(body);
				delete((void*) body, 4);
			}
			if (closegroup != null)
			{
				elementGroup.CloseGroup = Module1.ati(closegroup);
				Module1.atj(closegroup);
				delete((void*) closegroup, 4);
			}
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(elementGroup));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Extended ElementGroup overload that takes seven children in all. Besides the three group
		/// children, it takes name and assignoperator as cm* and value and conditions as cn*, and
		/// consumes each one with the pair of calls that matches its pointer type.
		/// </summary>
		internal static cm* CreateElementGroup(CCreateObjects* objects, cm* opengroup, cn* body, cm* closegroup, cm* name, cm* assignoperator, cn* value, cn* conditions)
		{
			ElementGroup elementGroup = FactoryManager.Factory.GetElementGroupFactory().CreateElementGroupData();
			if (opengroup != null)
			{
				elementGroup.OpenGroup = Module1.ati(opengroup);
				Module1.atj(opengroup);
				delete((void*) opengroup, 4);
			}
			if (body != null)
			{
				elementGroup.Body = Module1.atg(body);
				Module1.ath(body);
				delete((void*) body, 4);
			}
			if (closegroup != null)
			{
				elementGroup.CloseGroup = Module1.ati(closegroup);
				Module1.atj(closegroup);
				delete((void*) closegroup, 4);
			}
			if (name != null)
			{
				elementGroup.Name = Module1.ati(name);
				Module1.atj(name);
				delete((void*) name, 4);
			}
			if (assignoperator != null)
			{
				elementGroup.AssignOperator = Module1.ati(assignoperator);
				Module1.atj(assignoperator);
				delete((void*) assignoperator, 4);
			}
			// value and conditions are cn* children and take the atg and ath path, unlike name and
			// assignoperator above.
			if (value != null)
			{
				elementGroup.Value = Module1.atg(value);
				Module1.ath(value);
				delete((void*) value, 4);
			}
			if (conditions != null)
			{
				elementGroup.Conditions = Module1.atg(conditions);
				Module1.ath(conditions);
				delete((void*) conditions, 4);
			}
			// As in the shorter overload, when @new yields null the method returns null after all
			// children have been consumed.
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(elementGroup));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Full ElementGroup overload with the same seven children, plus row, charposition and
		/// token.
		/// </summary>
		internal static cm* CreateElementGroup(CCreateObjects* objects, cm* opengroup, cn* body, cm* closegroup, cm* name, cm* assignoperator, cn* value, cn* conditions, int row, int charposition, int token)
		{
			ElementGroup elementGroup = FactoryManager.Factory.GetElementGroupFactory().CreateElementGroupData();
			if (opengroup != null)
			{
				elementGroup.OpenGroup = Module1.ati(opengroup);
				Module1.atj(opengroup);
				delete((void*) opengroup, 4);
			}
			if (body != null)
			{
				elementGroup.Body = Module1.atg(body);
				Module1.ath(body);
				delete((void*) body, 4);
			}
			if (closegroup != null)
			{
				elementGroup.CloseGroup = Module1.ati(closegroup);
				Module1.atj(closegroup);
				delete((void*) closegroup, 4);
			}
			if (name != null)
			{
				elementGroup.Name = Module1.ati(name);
				Module1.atj(name);
				delete((void*) name, 4);
			}
			if (assignoperator != null)
			{
				elementGroup.AssignOperator = Module1.ati(assignoperator);
				Module1.atj(assignoperator);
				delete((void*) assignoperator, 4);
			}
			if (value != null)
			{
				elementGroup.Value = Module1.atg(value);
				Module1.ath(value);
				delete((void*) value, 4);
			}
			if (conditions != null)
			{
				elementGroup.Conditions = Module1.atg(conditions);
				Module1.ath(conditions);
				delete((void*) conditions, 4);
			}
			elementGroup.Row = row;
			elementGroup.CharPosition = charposition;
			elementGroup.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(elementGroup));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Builds an ElementGroupInsert from a single groupcall child. The value from ati is cast
		/// with as ObjectPEM, so if it is some other type GroupCall becomes null, yet the groupcall
		/// pointer is still passed to atj and deleted.
		/// </summary>
		internal static cm* CreateElementGroupInsert(CCreateObjects* objects, cm* groupcall)
		{
			ElementGroupInsert elementGroupInsert = FactoryManager.Factory.GetElementGroupInsertFactory().CreateElementGroupInsertData();
			if (groupcall != null)
			{
				elementGroupInsert.GroupCall = Module1.ati(groupcall) as ObjectPEM;
				Module1.atj(groupcall);
				delete((void*) groupcall, 4);
			}
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(elementGroupInsert));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Same as the single-argument overload, plus the source position; the as ObjectPEM cast
		/// behaves the same way, so a non-ObjectPEM value still leaves GroupCall null.
		/// </summary>
		internal static cm* CreateElementGroupInsert(CCreateObjects* objects, cm* groupcall, int row, int charposition, int token)
		{
			ElementGroupInsert elementGroupInsert = FactoryManager.Factory.GetElementGroupInsertFactory().CreateElementGroupInsertData();
			if (groupcall != null)
			{
				elementGroupInsert.GroupCall = Module1.ati(groupcall) as ObjectPEM;
				Module1.atj(groupcall);
				delete((void*) groupcall, 4);
			}
			elementGroupInsert.Row = row;
			elementGroupInsert.CharPosition = charposition;
			elementGroupInsert.Token = token;
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(elementGroupInsert));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
		
		/// <summary>
		/// Builds an ElementGroupParm from a name, an opening parenthesis, a cn* parameters child
		/// and a closing parenthesis. No row, charposition or token is recorded for it here.
		/// </summary>
		internal static cm* CreateElementGroupParm(CCreateObjects* objects, cm* name, cm* openparenthesis, cn* parameters, cm* closeparenthesis)
		{
			ElementGroupParm elementGroupParm = FactoryManager.Factory.GetElementGroupParmFactory().CreateElementGroupParmData();
			if (name != null)
			{
				elementGroupParm.Name = Module1.ati(name);
				Module1.atj(name);
				delete((void*) name, 4);
			}
			if (openparenthesis != null)
			{
				elementGroupParm.OpenParenthesis = Module1.ati(openparenthesis);
				Module1.atj(openparenthesis);
				delete((void*) openparenthesis, 4);
			}
			if (parameters != null)
			{
				// parameters is the only cn* child here, so it alone goes through atg and ath.
				elementGroupParm.Parameters = Module1.atg(parameters);
				Module1.ath(parameters);
				delete((void*) parameters, 4);
			}
			if (closeparenthesis != null)
			{
				elementGroupParm.CloseParenthesis = Module1.ati(closeparenthesis);
				Module1.atj(closeparenthesis);
				delete((void*) closeparenthesis, 4);
			}
			// The returned cell holds the ElementGroupParm's handle value in its first four bytes,
			// the same layout as every other builder.
			cm* pointer = (cm*) @new(4);
			bool stored = false;
			try
			{
				if (pointer != null)
				{
					IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(elementGroupParm));
					*((int*) pointer) = (int) intPtr.ToPointer();
					stored = true;
					return pointer;
				}
				stored = true;
				return null;
			}
			finally
			{
				if (!stored)
					delete((void*) pointer, 4);
			}
		}
	}
}
