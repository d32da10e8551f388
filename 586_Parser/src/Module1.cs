/*
 * Builds parser data objects for commands and conditions and hands each back to the caller as a
 * 4-byte block holding a GCHandle value. Each method gets a new object from its FactoryManager
 * factory. For every non-null pointer argument, it copies the value in through ati or atg,
 * releases the argument with atj or ath, and then calls Module1.delete with 4 bytes. After that it
 * sets any plain string or int fields. The filled object is kept reachable by a normal GCHandle,
 * whose IntPtr is narrowed to 32 bits and written into a block from Module1.@new(4u). Overloads
 * that share a name build the same type and differ only in how many fields they fill, and because
 * every non-null argument is deleted here, the caller must not use or free it afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;

partial class Module1
{

    /// <summary>
    /// Creates a CommandExit from an optional blanks argument and the given text and position
    /// values. For example, text "x", row 3, charposition 7 and token 12 with blanks null give a
    /// CommandExit with Text "x", Row 3, CharPosition 7 and Token 12, while Blanks keeps the
    /// factory's value.
    /// </summary>
    internal unsafe static cm* arb(CCreateObjects* b, cm* blanks, string text, int row, int charposition, int token)
	{
        // The factory supplies the instance, so any field not assigned below keeps whatever value
        // the factory gave it.
        CommandExit commandexitData = FactoryManager.Factory.GetCommandExitFactory().CreateCommandExitData();
		if (blanks != null)
		{
            // The value has to be read before atj and Module1.delete run, because after them
            // blanks has been handed back and must not be read again.
            commandexitData.Blanks = ati(blanks);
			atj(blanks);
			// The 4u size matches the 4u passed to Module1.@new below; every block this file
			// deletes or creates is treated as 4 bytes.
			Module1.delete((void*) blanks, 4u);
        }
        // These plain values are copied exactly as given, with no range check, so a negative row
        // or position is stored unchanged.
        commandexitData.Text = text;
		commandexitData.Row = row;
		commandexitData.CharPosition = charposition;
		commandexitData.Token = token;
		cm* result;
		// The pointer arguments are already consumed at this point. If this allocation returns
		// null, the method returns null and the filled CommandExit is left with no handle and no
		// other reference.
		cm* node = (cm*) Module1.@new(4u);
		// Set to true only after the result has been fully stored. If anything in the try block
		// throws, it stays false, which tells the finally block to give node back to
		// Module1.delete.
		bool allocated = false;
		try
		{
			if (node != null)
			{
				// GCHandle.Alloc with no type argument makes a normal handle, which stops the
				// object from being collected until the handle is freed. ToInt32 throws
				// OverflowException when the IntPtr does not fit in 32 bits, and that exception
				// leaves allocated false.
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandexitData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				// A null block from Module1.@new is passed on as the result rather than raised as
				// an error, so callers must check for null.
				result = null;
			}
			// This is reached on both branches, so the finally block deletes node only on the
			// exception path.
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				// Runs only when the try block threw, so a block whose first 4 bytes were never
				// written is not returned.
				Module1.delete((void*) node, 4u);
			}
        }
        // The first 4 bytes of the returned block hold the handle value; GCHandle.FromIntPtr on
        // that int, widened back to IntPtr, recovers the CommandExit.
        return result;
    }

    /// <summary>
    /// Creates a Commands object whose Name comes from the optional name argument. Row,
    /// CharPosition and Token are not set by this overload and keep the factory's values.
    /// </summary>
    internal unsafe static cm* arc(CCreateObjects* b, cm* name)
	{
		Commands commandsData = FactoryManager.Factory.GetCommandsFactory().CreateCommandsData();
		if (name != null)
		{
            // ati converts name before atj and Module1.delete release it; the same
            // read-then-release order is kept for every pointer argument in this file.
            commandsData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        cm* result;
		// Uses the same wrapping steps as arb: a 4-byte block holding a normal GCHandle value, or
		// null when the block cannot be made.
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
                IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandsData));
                *(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Works like the shorter arc overload, plus the three position values, which are assigned
    /// after name has been consumed.
    /// </summary>
    internal unsafe static cm* arc(CCreateObjects* b, cm* name, int row, int charposition, int token)
	{
        Commands commandsData = FactoryManager.Factory.GetCommandsFactory().CreateCommandsData();
		if (name != null)
		{
            commandsData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        commandsData.Row = row;
		commandsData.CharPosition = charposition;
		commandsData.Token = token;
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				// If ToInt32 throws here, the finally block deletes node, but name was already
				// deleted above, so the caller must not pass the same name pointer again.
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandsData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Creates a CommandEvent from four optional pointer arguments, each read with ati and then
    /// released; a null one leaves its field at the factory value. For example, passing only
    /// eventname and key fills EventName and Key and leaves both parenthesis fields unset.
    /// </summary>
    internal unsafe static cm* ard(CCreateObjects* b, cm* eventname, cm* openparametersparenthesis, cm* closeparametersparenthesis, cm* key)
	{
        CommandEvent commandEventData = FactoryManager.Factory.GetCommandEventFactory().CreateCommandEventData();
		if (eventname != null)
		{
            commandEventData.EventName = ati(eventname);
			atj(eventname);
			Module1.delete((void*) eventname, 4u);
        }
        // Each argument has its own null check, so a null argument does not stop the later ones
        // from being consumed.
        if (openparametersparenthesis != null)
		{
            commandEventData.OpenParametersParenthesis = ati(openparametersparenthesis);
			atj(openparametersparenthesis);
			Module1.delete((void*) openparametersparenthesis, 4u);
        }
        if (closeparametersparenthesis != null)
		{
            commandEventData.CloseParametersParenthesis = ati(closeparametersparenthesis);
			atj(closeparametersparenthesis);
			Module1.delete((void*) closeparametersparenthesis, 4u);
        }
        if (key != null)
		{
            commandEventData.Key = ati(key);
			atj(key);
			Module1.delete((void*) key, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				// Stores the handle value exactly as the other methods do; the CommandEvent is
				// reachable only through this handle once the method returns.
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandEventData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Extends the four-argument ard with body and end. body is typed cn* and, like every cn*
    /// argument here, is converted by atg and released by ath instead of ati and atj.
    /// </summary>
    internal unsafe static cm* ard(CCreateObjects* b, cm* eventname, cm* openparametersparenthesis, cm* closeparametersparenthesis, cm* key, cn* body, cm* end)
	{
        CommandEvent commandEventData = FactoryManager.Factory.GetCommandEventFactory().CreateCommandEventData();
		if (eventname != null)
		{
            commandEventData.EventName = ati(eventname);
			atj(eventname);
			Module1.delete((void*) eventname, 4u);
        }
        if (openparametersparenthesis != null)
		{
            commandEventData.OpenParametersParenthesis = ati(openparametersparenthesis);
			atj(openparametersparenthesis);
			Module1.delete((void*) openparametersparenthesis, 4u);
        }
        if (closeparametersparenthesis != null)
		{
            commandEventData.CloseParametersParenthesis = ati(closeparametersparenthesis);
			atj(closeparametersparenthesis);
			Module1.delete((void*) closeparametersparenthesis, 4u);
        }
        if (key != null)
		{
            commandEventData.Key = ati(key);
			atj(key);
			Module1.delete((void*) key, 4u);
        }
        if (body != null)
		{
            // Body is filled from atg, the converter paired with every cn* argument; ati appears
            // only with cm* arguments.
            commandEventData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            // end is a cm* argument, so it goes back to the ati and atj pair.
            commandEventData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandEventData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds the cn* parameters argument to the previous ard overload; it is converted and released
    /// last, after body and end.
    /// </summary>
    internal unsafe static cm* ard(CCreateObjects* b, cm* eventname, cm* openparametersparenthesis, cm* closeparametersparenthesis, cm* key, cn* body, cm* end, cn* parameters)
	{
        CommandEvent commandEventData = FactoryManager.Factory.GetCommandEventFactory().CreateCommandEventData();
		if (eventname != null)
		{
            commandEventData.EventName = ati(eventname);
			atj(eventname);
			Module1.delete((void*) eventname, 4u);
        }
        if (openparametersparenthesis != null)
		{
            commandEventData.OpenParametersParenthesis = ati(openparametersparenthesis);
			atj(openparametersparenthesis);
			Module1.delete((void*) openparametersparenthesis, 4u);
        }
        if (closeparametersparenthesis != null)
		{
            commandEventData.CloseParametersParenthesis = ati(closeparametersparenthesis);
			atj(closeparametersparenthesis);
			Module1.delete((void*) closeparametersparenthesis, 4u);
        }
        if (key != null)
		{
            commandEventData.Key = ati(key);
			atj(key);
			Module1.delete((void*) key, 4u);
        }
        if (body != null)
		{
            commandEventData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandEventData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        if (parameters != null)
		{
            // Parameters and Body are separate cn* blocks, each deleted after its own conversion,
            // so the same pointer must not be passed for both.
            commandEventData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandEventData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds name to the previous ard overload, so the CommandEvent carries both EventName and Name,
    /// each filled from its own argument.
    /// </summary>
    internal unsafe static cm* ard(CCreateObjects* b, cm* eventname, cm* openparametersparenthesis, cm* closeparametersparenthesis, cm* key, cn* body, cm* end, cn* parameters, cm* name)
	{
        CommandEvent commandEventData = FactoryManager.Factory.GetCommandEventFactory().CreateCommandEventData();
		if (eventname != null)
		{
            commandEventData.EventName = ati(eventname);
			atj(eventname);
			Module1.delete((void*) eventname, 4u);
        }
        if (openparametersparenthesis != null)
		{
            commandEventData.OpenParametersParenthesis = ati(openparametersparenthesis);
			atj(openparametersparenthesis);
			Module1.delete((void*) openparametersparenthesis, 4u);
        }
        if (closeparametersparenthesis != null)
		{
            commandEventData.CloseParametersParenthesis = ati(closeparametersparenthesis);
			atj(closeparametersparenthesis);
			Module1.delete((void*) closeparametersparenthesis, 4u);
        }
        if (key != null)
		{
            commandEventData.Key = ati(key);
			atj(key);
			Module1.delete((void*) key, 4u);
        }
        if (body != null)
		{
            commandEventData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandEventData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        if (parameters != null)
		{
            commandEventData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            // name is the last pointer argument consumed; by this point every earlier non-null
            // argument has already been deleted.
            commandEventData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandEventData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// The fullest CommandEvent overload: all eight pointer arguments are optional and consumed as
    /// in the shorter overloads, and row, charposition and token are always written.
    /// </summary>
    internal unsafe static cm* ard(CCreateObjects* b, cm* eventname, cm* openparametersparenthesis, cm* closeparametersparenthesis, cm* key, cn* body, cm* end, cn* parameters, cm* name, int row, int charposition, int token)
	{
        CommandEvent commandEventData = FactoryManager.Factory.GetCommandEventFactory().CreateCommandEventData();
		if (eventname != null)
		{
            commandEventData.EventName = ati(eventname);
			atj(eventname);
			Module1.delete((void*) eventname, 4u);
        }
        if (openparametersparenthesis != null)
		{
            commandEventData.OpenParametersParenthesis = ati(openparametersparenthesis);
			atj(openparametersparenthesis);
			Module1.delete((void*) openparametersparenthesis, 4u);
        }
        if (closeparametersparenthesis != null)
		{
            commandEventData.CloseParametersParenthesis = ati(closeparametersparenthesis);
			atj(closeparametersparenthesis);
			Module1.delete((void*) closeparametersparenthesis, 4u);
        }
        if (key != null)
		{
            commandEventData.Key = ati(key);
			atj(key);
			Module1.delete((void*) key, 4u);
        }
        if (body != null)
		{
            commandEventData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandEventData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        if (parameters != null)
		{
            commandEventData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandEventData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        // Assigned unconditionally, so with every pointer null the result is a CommandEvent
        // holding only these three values and the factory's defaults.
        commandEventData.Row = row;
		commandEventData.CharPosition = charposition;
		commandEventData.Token = token;
		cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandEventData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Creates a CommandFor from an optional body, a cn* converted with atg and released with ath,
    /// and an optional end, a cm* converted with ati and released with atj.
    /// </summary>
    internal unsafe static cm* are(CCreateObjects* b, cn* body, cm* end)
	{
		CommandFor commandForData = FactoryManager.Factory.GetCommandForFactory().CreateCommandForData();
		if (body != null)
		{
            commandForData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandForData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        cm* result;
		// node is requested with the same 4-byte size that each consumed argument was deleted
		// with.
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandForData));
                *(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Works like the two-argument are, plus parameters, which is converted with atg and released
    /// with ath.
    /// </summary>
    internal unsafe static cm* are(CCreateObjects* b, cn* body, cm* end, cn* parameters)
	{
		CommandFor commandForData = FactoryManager.Factory.GetCommandForFactory().CreateCommandForData();
		if (body != null)
		{
            commandForData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandForData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        if (parameters != null)
		{
            commandForData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandForData));
                *(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds name to the previous are overload; the four pointer arguments are consumed in the order
    /// body, end, parameters, name.
    /// </summary>
    internal unsafe static cm* are(CCreateObjects* b, cn* body, cm* end, cn* parameters, cm* name)
	{
        CommandFor commandForData = FactoryManager.Factory.GetCommandForFactory().CreateCommandForData();
		if (body != null)
		{
            commandForData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandForData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        if (parameters != null)
		{
            commandForData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandForData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandForData));
                *(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// The fullest CommandFor overload; the three ints are set after all four pointer arguments
    /// have been consumed.
    /// </summary>
    internal unsafe static cm* are(CCreateObjects* b, cn* body, cm* end, cn* parameters, cm* name, int row, int charposition, int token)
	{
		CommandFor commandForData = FactoryManager.Factory.GetCommandForFactory().CreateCommandForData();
		if (body != null)
		{
            commandForData.Body = atg(body);
			ath(body);
			Module1.delete((void*) body, 4u);
        }
        if (end != null)
		{
            commandForData.End = ati(end);
			atj(end);
			Module1.delete((void*) end, 4u);
        }
        if (parameters != null)
		{
            commandForData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandForData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        commandForData.Row = row;
		commandForData.CharPosition = charposition;
		commandForData.Token = token;
		cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				// Once this stores the handle value, the CommandFor stays reachable through the
				// handle, even after this method returns, until that handle is freed.
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandForData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Creates a CommandLine whose only filled field is Parameters, taken from the optional cn*
    /// argument. With parameters null, the returned block wraps a CommandLine holding only factory
    /// values.
    /// </summary>
    internal unsafe static cm* arf(CCreateObjects* b, cn* parameters)
	{
        CommandLine commandLineData = FactoryManager.Factory.GetCommandLineFactory().CreateCommandLineData();
		if (parameters != null)
		{
            commandLineData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds name, read with ati and released with atj, to the one-argument arf.
    /// </summary>
    internal unsafe static cm* arf(CCreateObjects* b, cn* parameters, cm* name)
	{
        CommandLine commandLineData = FactoryManager.Factory.GetCommandLineFactory().CreateCommandLineData();
		if (parameters != null)
		{
            commandLineData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandLineData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds row, charposition and token to the two-argument arf; they are set whether or not either
    /// pointer was null.
    /// </summary>
    internal unsafe static cm* arf(CCreateObjects* b, cn* parameters, cm* name, int row, int charposition, int token)
	{
        CommandLine commandLineData = FactoryManager.Factory.GetCommandLineFactory().CreateCommandLineData();
		if (parameters != null)
		{
            commandLineData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandLineData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        commandLineData.Row = row;
		commandLineData.CharPosition = charposition;
		commandLineData.Token = token;
		cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Creates a CommandLineConditional from an optional conditions argument, which is cn* and so
    /// goes through atg and ath.
    /// </summary>
    internal unsafe static cm* arg(CCreateObjects* b, cn* conditions)
	{
        CommandLineConditional commandLineConditionalData = FactoryManager.Factory.GetCommandLineConditionalFactory().CreateCommandLineConditionalData();
		if (conditions != null)
		{
            commandLineConditionalData.Conditions = atg(conditions);
			ath(conditions);
			Module1.delete((void*) conditions, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineConditionalData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds parameters to the one-argument arg. conditions and parameters are each deleted after
    /// their own conversion, so the two must be different blocks.
    /// </summary>
    internal unsafe static cm* arg(CCreateObjects* b, cn* conditions, cn* parameters)
	{
        CommandLineConditional commandLineConditionalData = FactoryManager.Factory.GetCommandLineConditionalFactory().CreateCommandLineConditionalData();
		if (conditions != null)
		{
            commandLineConditionalData.Conditions = atg(conditions);
			ath(conditions);
			Module1.delete((void*) conditions, 4u);
        }
        if (parameters != null)
		{
            commandLineConditionalData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineConditionalData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds name to the previous arg overload; it is the only cm* argument here and the only one
    /// read with ati.
    /// </summary>
    internal unsafe static cm* arg(CCreateObjects* b, cn* conditions, cn* parameters, cm* name)
	{
        CommandLineConditional commandLineConditionalData = FactoryManager.Factory.GetCommandLineConditionalFactory().CreateCommandLineConditionalData();
		if (conditions != null)
		{
            commandLineConditionalData.Conditions = atg(conditions);
			ath(conditions);
			Module1.delete((void*) conditions, 4u);
        }
        if (parameters != null)
		{
            commandLineConditionalData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandLineConditionalData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineConditionalData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// The fullest CommandLineConditional overload; the position values are written after the three
    /// pointer arguments are consumed.
    /// </summary>
    internal unsafe static cm* arg(CCreateObjects* b, cn* conditions, cn* parameters, cm* name, int row, int charposition, int token)
	{
        CommandLineConditional commandLineConditionalData = FactoryManager.Factory.GetCommandLineConditionalFactory().CreateCommandLineConditionalData();
		if (conditions != null)
		{
            commandLineConditionalData.Conditions = atg(conditions);
			ath(conditions);
			Module1.delete((void*) conditions, 4u);
        }
        if (parameters != null)
		{
            commandLineConditionalData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandLineConditionalData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        commandLineConditionalData.Row = row;
		commandLineConditionalData.CharPosition = charposition;
		commandLineConditionalData.Token = token;
		cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandLineConditionalData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Creates a CommandUsing from an optional parameters argument converted by atg and released by
    /// ath.
    /// </summary>
    internal unsafe static cm* arh(CCreateObjects* b, cn* parameters)
	{
        CommandUsing commandUsingData = FactoryManager.Factory.GetCommandUsingFactory().CreateCommandUsingData();
		if (parameters != null)
		{
            commandUsingData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandUsingData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds name, read with ati, to the one-argument arh.
    /// </summary>
    internal unsafe static cm* arh(CCreateObjects* b, cn* parameters, cm* name)
	{
        CommandUsing commandUsingData = FactoryManager.Factory.GetCommandUsingFactory().CreateCommandUsingData();
		if (parameters != null)
		{
            commandUsingData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandUsingData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandUsingData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Adds row, charposition and token to the two-argument arh, following the same order as the
    /// other full overloads.
    /// </summary>
    internal unsafe static cm* arh(CCreateObjects* b, cn* parameters, cm* name, int row, int charposition, int token)
	{
        CommandUsing commandUsingData = FactoryManager.Factory.GetCommandUsingFactory().CreateCommandUsingData();
		if (parameters != null)
		{
            commandUsingData.Parameters = atg(parameters);
			ath(parameters);
			Module1.delete((void*) parameters, 4u);
        }
        if (name != null)
		{
            commandUsingData.Name = ati(name);
			atj(name);
			Module1.delete((void*) name, 4u);
        }
        commandUsingData.Row = row;
		commandUsingData.CharPosition = charposition;
		commandUsingData.Token = token;
		cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(commandUsingData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        return result;
    }

    /// <summary>
    /// Creates a Condition from two optional cm* arguments, expression and punctuation, each read
    /// with ati and then released. For example, a non-null expression with punctuation null gives a
    /// Condition whose Punctuation keeps the factory value; this method sets no position values.
    /// </summary>
    internal unsafe static cm* ari(CCreateObjects* b, cm* expression, cm* punctuation)
	{
        Condition conditionData = FactoryManager.Factory.GetConditionFactory().CreateConditionData();
		if (expression != null)
		{
            conditionData.Expression = ati(expression);
			atj(expression);
			Module1.delete((void*) expression, 4u);
        }
        if (punctuation != null)
		{
            conditionData.Punctuation = ati(punctuation);
			atj(punctuation);
			Module1.delete((void*) punctuation, 4u);
        }
        cm* result;
		cm* node = (cm*) Module1.@new(4u);
		bool allocated = false;
		try
		{
			if (node != null)
			{
				// The Condition is kept alive by this normal handle in the same way as every other
				// object built in this file.
				IntPtr value = GCHandle.ToIntPtr(GCHandle.Alloc(conditionData));
				*(int*) node = value.ToInt32();
				result = node;
			}
			else
			{
				result = null;
			}
			allocated = true;
		}
		finally
		{
			if (!allocated)
			{
				Module1.delete((void*) node, 4u);
			}
        }
        // A null result means only that the 4-byte block could not be made; expression and
        // punctuation have been deleted either way.
        return result;
    }
}
