/*
 * Builds parser objects for a set of language constructs, one small factory class per construct,
 * each implementing its matching IParser…Factory interface. Every factory pairs a plain data type
 * (Commands, Directive, TypeReference and so on) with a BL-prefixed wrapper exposed through an
 * IParser interface. A caller can get an empty data object, an empty wrapper, a wrapper around
 * existing data (optionally with a parent), or a wrapper chosen from an untyped ObjectBase. Some
 * factories also assemble a wrapper from its parts, passing each part through
 * FactoryManager.Factory.CreateObject before storing it. The factories keep no fields, so calls on
 * one instance can be made in any order and do not affect each other.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Factories
{
	/// <summary>
	/// Factory for Commands data and its BLCommands wrapper; the other factories below follow the
	/// same overload pattern with their own types.
	/// </summary>
	internal class CommandsFactory : IParserCommandsFactory
	{
		#region Construction

		/// <summary>
		/// Empty constructor: there is no state to set up, so an instance can be created wherever
		/// the interface needs one.
		/// </summary>
		public CommandsFactory() {}

		#endregion
		#region IParserCommandsFactory Members
		/// <summary>
		/// Returns a bare data object that is not wrapped; a caller can fill it and then hand it to
		/// CreateCommands(Commands) to get a wrapper.
		/// </summary>
		public Commands CreateCommandsData()
		{
			return new Commands();
		}
		/// <summary>
		/// The `as` cast turns a null argument, or an object that is not a Commands, into null,
		/// which the overload below returns as null instead of throwing.
		/// </summary>
		public IParserCommands CreateCommandsByData(ObjectBase ob)
		{
			return CreateCommands(ob as Commands);
		}
		/// <summary>
		/// Wrapper with no backing data passed in; its contents are whatever the BLCommands
		/// parameterless constructor sets.
		/// </summary>
		public IParserCommands CreateCommands()
		{
			return new BLCommands();
		}
		/// <summary>
		/// Null data gives a null wrapper rather than a wrapper around nothing, so callers must
		/// check the result.
		/// </summary>
		public IParserCommands CreateCommands(Commands commands)
		{
			if(commands==null)
				return null;
			return new BLCommands(commands);
		}
		/// <summary>
		/// Same null rule as the single-argument overload; on null data the parent is ignored and
		/// nothing is created.
		/// </summary>
		public IParserCommands CreateCommands(Commands commands,IParserObjectBase goParent)
		{
			if(commands==null)
				return null;
			BLCommands c=new BLCommands(commands);
			// Parent is assigned only after construction, so the wrapper's constructor runs
			// without a parent set.
			c.Parent=goParent;
			return c;
		}
		/// <summary>
		/// Builds a wrapper from a single name part instead of from Commands data. The part is
		/// converted by FactoryManager.Factory.CreateObject before it is stored in Name. This
		/// overload has no null guard of its own and does not set Parent.
		/// </summary>
		public IParserCommands CreateCommands(ObjectBase name)
		{
			BLCommands commands=new BLCommands();
			commands.Name=FactoryManager.Factory.CreateObject(name);
			return commands;
		}
		#endregion
	}

	/// <summary>
	/// Factory for CommandLine data and its BLCommandLine wrapper.
	/// </summary>
	internal class CommandLineFactory : IParserCommandLineFactory
	{
		#region Construction

		public CommandLineFactory() {}

		#endregion
		#region IParserCommandLineFactory Members
		public CommandLine CreateCommandLineData()
		{
			return new CommandLine();
		}
		/// <summary>
		/// A non-CommandLine or null argument becomes null through the `as` cast and yields a null
		/// result.
		/// </summary>
		public IParserCommandLine CreateCommandLineByData(ObjectBase ob)
		{
			return CreateCommandLine(ob as CommandLine);
		}
		public IParserCommandLine CreateCommandLine()
		{
			return new BLCommandLine();
		}
		public IParserCommandLine CreateCommandLine(CommandLine commandline)
		{
			if(commandline==null)
				return null;
			return new BLCommandLine(commandline);
		}
		/// <summary>
		/// Returns null for null data; otherwise wraps it and attaches goParent, which may itself
		/// be null.
		/// </summary>
		public IParserCommandLine CreateCommandLine(CommandLine commandline,IParserObjectBase goParent)
		{
			if(commandline==null)
				return null;
			BLCommandLine c=new BLCommandLine(commandline);
			c.Parent=goParent;
			return c;
		}
		/// <summary>
		/// The whole parameters collection is handed to FactoryManager.Factory.CreateObject in one
		/// call and the result becomes Parameters; no other member is filled here and no parent is
		/// set.
		/// </summary>
		public IParserCommandLine CreateCommandLine(ObjectBaseCollection parameters)
		{
			BLCommandLine commandline=new BLCommandLine();
			commandline.Parameters=FactoryManager.Factory.CreateObject(parameters);
			return commandline;
		}
		#endregion
	}

	/// <summary>
	/// Factory for Directive data and its BLDirective wrapper. There is no overload that builds
	/// from parts, so a populated wrapper comes only from existing Directive data.
	/// </summary>
	internal class DirectiveFactory : IParserDirectiveFactory
	{
		#region Construction

		public DirectiveFactory() {}

		#endregion
		#region IParserDirectiveFactory Members
		public Directive CreateDirectiveData()
		{
			return new Directive();
		}
		/// <summary>
		/// Routes through the typed overload, so anything that is not a Directive gives null.
		/// </summary>
		public IParserDirective CreateDirectiveByData(ObjectBase ob)
		{
			return CreateDirective(ob as Directive);
		}
		public IParserDirective CreateDirective()
		{
			return new BLDirective();
		}
		public IParserDirective CreateDirective(Directive directive)
		{
			if(directive==null)
				return null;
			return new BLDirective(directive);
		}
		public IParserDirective CreateDirective(Directive directive,IParserObjectBase goParent)
		{
			if(directive==null)
				return null;
			BLDirective c=new BLDirective(directive);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for DirectiveBlock data and its BLDirectiveBlock wrapper.
	/// </summary>
	internal class DirectiveBlockFactory : IParserDirectiveBlockFactory
	{
		#region Construction

		public DirectiveBlockFactory() {}

		#endregion
		#region IParserDirectiveBlockFactory Members
		public DirectiveBlock CreateDirectiveBlockData()
		{
			return new DirectiveBlock();
		}
		public IParserDirectiveBlock CreateDirectiveBlockByData(ObjectBase ob)
		{
			// Uses the `as` cast, so an argument of any other type yields null.
			return CreateDirectiveBlock(ob as DirectiveBlock);
		}
		public IParserDirectiveBlock CreateDirectiveBlock()
		{
			return new BLDirectiveBlock();
		}
		public IParserDirectiveBlock CreateDirectiveBlock(DirectiveBlock directiveblock)
		{
			if(directiveblock==null)
				return null;
			return new BLDirectiveBlock(directiveblock);
		}
		/// <summary>
		/// Null data returns null before any wrapper exists; otherwise the parent is set on the new
		/// wrapper after construction.
		/// </summary>
		public IParserDirectiveBlock CreateDirectiveBlock(DirectiveBlock directiveblock,IParserObjectBase goParent)
		{
			if(directiveblock==null)
				return null;
			BLDirectiveBlock c=new BLDirectiveBlock(directiveblock);
			c.Parent=goParent;
			return c;
		}
		/// <summary>
		/// Builds a block from four parts: a collection of directives, an opening part, a content
		/// collection and a closing part. Each part is converted on its own by
		/// FactoryManager.Factory.CreateObject and then assigned in the order written. None of the
		/// arguments is checked for null here, and Parent is left unset.
		/// </summary>
		public IParserDirectiveBlock CreateDirectiveBlock(ObjectBaseCollection directives,ObjectBase openblock,ObjectBaseCollection content,ObjectBase closeblock)
		{
			BLDirectiveBlock directiveblock=new BLDirectiveBlock();
			directiveblock.Directives=FactoryManager.Factory.CreateObject(directives);
			directiveblock.OpenBlock=FactoryManager.Factory.CreateObject(openblock);
			directiveblock.Content=FactoryManager.Factory.CreateObject(content);
			directiveblock.CloseBlock=FactoryManager.Factory.CreateObject(closeblock);
			return directiveblock;
		}
		#endregion
	}

	/// <summary>
	/// Factory for ReservedWord data and its BLReservedWord wrapper. It has no build-from-parts
	/// overload.
	/// </summary>
	internal class ReservedWordFactory : IParserReservedWordFactory
	{
		#region Construction

		public ReservedWordFactory() {}

		#endregion
		#region IParserReservedWordFactory Members
		public ReservedWord CreateReservedWordData()
		{
			return new ReservedWord();
		}
		public IParserReservedWord CreateReservedWordByData(ObjectBase ob)
		{
			return CreateReservedWord(ob as ReservedWord);
		}
		public IParserReservedWord CreateReservedWord()
		{
			return new BLReservedWord();
		}
		public IParserReservedWord CreateReservedWord(ReservedWord reservedword)
		{
			if(reservedword==null)
				return null;
			return new BLReservedWord(reservedword);
		}
		/// <summary>
		/// Returns null when reservedword is null; otherwise sets the parent after wrapping.
		/// </summary>
		public IParserReservedWord CreateReservedWord(ReservedWord reservedword,IParserObjectBase goParent)
		{
			if(reservedword==null)
				return null;
			BLReservedWord c=new BLReservedWord(reservedword);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for CommandBlock data and its BLCommandBlock wrapper.
	/// </summary>
	internal class CommandBlockFactory : IParserCommandBlockFactory
	{
		#region Construction

		public CommandBlockFactory() {}

		#endregion
		#region IParserCommandBlockFactory Members
		public CommandBlock CreateCommandBlockData()
		{
			return new CommandBlock();
		}
		public IParserCommandBlock CreateCommandBlockByData(ObjectBase ob)
		{
			// Goes through the `as` cast, so a null or non-CommandBlock argument produces null.
			return CreateCommandBlock(ob as CommandBlock);
		}
		public IParserCommandBlock CreateCommandBlock()
		{
			return new BLCommandBlock();
		}
		public IParserCommandBlock CreateCommandBlock(CommandBlock commandblock)
		{
			if(commandblock==null)
				return null;
			return new BLCommandBlock(commandblock);
		}
		public IParserCommandBlock CreateCommandBlock(CommandBlock commandblock,IParserObjectBase goParent)
		{
			if(commandblock==null)
				return null;
			BLCommandBlock c=new BLCommandBlock(commandblock);
			c.Parent=goParent;
			return c;
		}
		/// <summary>
		/// Assembles a block from a body collection and an end part. Each is converted by
		/// FactoryManager.Factory.CreateObject and stored in Body and End. There is no null check
		/// and no parent assignment.
		/// </summary>
		public IParserCommandBlock CreateCommandBlock(ObjectBaseCollection body,ObjectBase end)
		{
			BLCommandBlock commandblock=new BLCommandBlock();
			commandblock.Body=FactoryManager.Factory.CreateObject(body);
			commandblock.End=FactoryManager.Factory.CreateObject(end);
			return commandblock;
		}
		#endregion
	}

	/// <summary>
	/// Factory for CommandExit data and its BLCommandExit wrapper. Only the data-based and empty
	/// overloads exist.
	/// </summary>
	internal class CommandExitFactory : IParserCommandExitFactory
	{
		#region Construction

		public CommandExitFactory() {}

		#endregion
		#region IParserCommandExitFactory Members
		public CommandExit CreateCommandExitData()
		{
			return new CommandExit();
		}
		public IParserCommandExit CreateCommandExitByData(ObjectBase ob)
		{
			return CreateCommandExit(ob as CommandExit);
		}
		public IParserCommandExit CreateCommandExit()
		{
			return new BLCommandExit();
		}
		public IParserCommandExit CreateCommandExit(CommandExit commandexit)
		{
			if(commandexit==null)
				return null;
			return new BLCommandExit(commandexit);
		}
		public IParserCommandExit CreateCommandExit(CommandExit commandexit,IParserObjectBase goParent)
		{
			if(commandexit==null)
				return null;
			BLCommandExit c=new BLCommandExit(commandexit);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for FunctionCommand data and its BLFunctionCommand wrapper, following the same
	/// null-returns-null rule for data arguments.
	/// </summary>
	internal class FunctionCommandFactory : IParserFunctionCommandFactory
	{
		#region Construction

		public FunctionCommandFactory() {}

		#endregion
		#region IParserFunctionCommandFactory Members
		public FunctionCommand CreateFunctionCommandData()
		{
			return new FunctionCommand();
		}
		public IParserFunctionCommand CreateFunctionCommandByData(ObjectBase ob)
		{
			return CreateFunctionCommand(ob as FunctionCommand);
		}
		public IParserFunctionCommand CreateFunctionCommand()
		{
			return new BLFunctionCommand();
		}
		public IParserFunctionCommand CreateFunctionCommand(FunctionCommand functioncommand)
		{
			if(functioncommand==null)
				return null;
			return new BLFunctionCommand(functioncommand);
		}
		public IParserFunctionCommand CreateFunctionCommand(FunctionCommand functioncommand,IParserObjectBase goParent)
		{
			if(functioncommand==null)
				return null;
			BLFunctionCommand c=new BLFunctionCommand(functioncommand);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for ArrayName data and its BLArrayName wrapper.
	/// </summary>
	internal class ArrayNameFactory : IParserArrayNameFactory
	{
		#region Construction

		public ArrayNameFactory() {}

		#endregion
		#region IParserArrayNameFactory Members
		public ArrayName CreateArrayNameData()
		{
			return new ArrayName();
		}
		public IParserArrayName CreateArrayNameByData(ObjectBase ob)
		{
			return CreateArrayName(ob as ArrayName);
		}
		public IParserArrayName CreateArrayName()
		{
			return new BLArrayName();
		}
		public IParserArrayName CreateArrayName(ArrayName arrayname)
		{
			if(arrayname==null)
				return null;
			return new BLArrayName(arrayname);
		}
		/// <summary>
		/// Null data returns null; otherwise the wrapper gets goParent after it is built.
		/// </summary>
		public IParserArrayName CreateArrayName(ArrayName arrayname,IParserObjectBase goParent)
		{
			if(arrayname==null)
				return null;
			BLArrayName c=new BLArrayName(arrayname);
			c.Parent=goParent;
			return c;
		}
		/// <summary>
		/// Builds from an opening part, a parameter collection and a closing part. They are
		/// converted one by one through FactoryManager.Factory.CreateObject and assigned to
		/// OpenParenthesis, Parameters and CloseParenthesis. The arguments are not checked and no
		/// parent is set.
		/// </summary>
		public IParserArrayName CreateArrayName(ObjectBase openparenthesis,ObjectBaseCollection parameters,ObjectBase closeparenthesis)
		{
			BLArrayName arrayname=new BLArrayName();
			arrayname.OpenParenthesis=FactoryManager.Factory.CreateObject(openparenthesis);
			arrayname.Parameters=FactoryManager.Factory.CreateObject(parameters);
			arrayname.CloseParenthesis=FactoryManager.Factory.CreateObject(closeparenthesis);
			return arrayname;
		}
		#endregion
	}

	/// <summary>
	/// Factory for CommandEvent data and its BLCommandEvent wrapper.
	/// </summary>
	internal class CommandEventFactory : IParserCommandEventFactory
	{
		#region Construction

		public CommandEventFactory() {}

		#endregion
		#region IParserCommandEventFactory Members
		public CommandEvent CreateCommandEventData()
		{
			return new CommandEvent();
		}
		public IParserCommandEvent CreateCommandEventByData(ObjectBase ob)
		{
			// A null argument, or one of another type, becomes null through the `as` cast and so
			// returns null.
			return CreateCommandEvent(ob as CommandEvent);
		}
		public IParserCommandEvent CreateCommandEvent()
		{
			return new BLCommandEvent();
		}
		public IParserCommandEvent CreateCommandEvent(CommandEvent commandevent)
		{
			if(commandevent==null)
				return null;
			return new BLCommandEvent(commandevent);
		}
		public IParserCommandEvent CreateCommandEvent(CommandEvent commandevent,IParserObjectBase goParent)
		{
			if(commandevent==null)
				return null;
			BLCommandEvent c=new BLCommandEvent(commandevent);
			c.Parent=goParent;
			return c;
		}
		/// <summary>
		/// Builds from four separate parts: an event name, the opening and closing parenthesis
		/// parts, and a key. Each is converted by FactoryManager.Factory.CreateObject before
		/// assignment. No parameter collection is taken, so any other member keeps what the
		/// parameterless constructor gave it.
		/// </summary>
		public IParserCommandEvent CreateCommandEvent(ObjectBase eventname,ObjectBase openparametersparenthesis,ObjectBase closeparametersparenthesis,ObjectBase key)
		{
			BLCommandEvent commandevent=new BLCommandEvent();
			commandevent.EventName=FactoryManager.Factory.CreateObject(eventname);
			commandevent.OpenParametersParenthesis=FactoryManager.Factory.CreateObject(openparametersparenthesis);
			commandevent.CloseParametersParenthesis=FactoryManager.Factory.CreateObject(closeparametersparenthesis);
			commandevent.Key=FactoryManager.Factory.CreateObject(key);
			return commandevent;
		}
		#endregion
	}

	/// <summary>
	/// Factory for Property data and its BLProperty wrapper. It has no build-from-parts overload.
	/// </summary>
	internal class PropertyFactory : IParserPropertyFactory
	{
		#region Construction

		public PropertyFactory() {}

		#endregion
		#region IParserPropertyFactory Members
		public Property CreatePropertyData()
		{
			return new Property();
		}
		public IParserProperty CreatePropertyByData(ObjectBase ob)
		{
			return CreateProperty(ob as Property);
		}
		public IParserProperty CreateProperty()
		{
			return new BLProperty();
		}
		public IParserProperty CreateProperty(Property property)
		{
			if(property==null)
				return null;
			return new BLProperty(property);
		}
		/// <summary>
		/// Returns null for null property data; otherwise wraps it and sets the parent afterwards.
		/// </summary>
		public IParserProperty CreateProperty(Property property,IParserObjectBase goParent)
		{
			if(property==null)
				return null;
			BLProperty c=new BLProperty(property);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for CommandFor data and its BLCommandFor wrapper.
	/// </summary>
	internal class CommandForFactory : IParserCommandForFactory
	{
		#region Construction

		public CommandForFactory() {}

		#endregion
		#region IParserCommandForFactory Members
		public CommandFor CreateCommandForData()
		{
			return new CommandFor();
		}
		public IParserCommandFor CreateCommandForByData(ObjectBase ob)
		{
			// The `as` cast means only a CommandFor instance produces a wrapper; anything else
			// returns null.
			return CreateCommandFor(ob as CommandFor);
		}
		public IParserCommandFor CreateCommandFor()
		{
			return new BLCommandFor();
		}
		public IParserCommandFor CreateCommandFor(CommandFor commandfor)
		{
			if(commandfor==null)
				return null;
			return new BLCommandFor(commandfor);
		}
		public IParserCommandFor CreateCommandFor(CommandFor commandfor,IParserObjectBase goParent)
		{
			if(commandfor==null)
				return null;
			BLCommandFor c=new BLCommandFor(commandfor);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for ObjectCall data and its BLObjectCall wrapper, with the same null handling for
	/// data arguments.
	/// </summary>
	internal class ObjectCallFactory : IParserObjectCallFactory
	{
		#region Construction

		public ObjectCallFactory() {}

		#endregion
		#region IParserObjectCallFactory Members
		public ObjectCall CreateObjectCallData()
		{
			return new ObjectCall();
		}
		public IParserObjectCall CreateObjectCallByData(ObjectBase ob)
		{
			return CreateObjectCall(ob as ObjectCall);
		}
		public IParserObjectCall CreateObjectCall()
		{
			return new BLObjectCall();
		}
		public IParserObjectCall CreateObjectCall(ObjectCall objectcall)
		{
			if(objectcall==null)
				return null;
			return new BLObjectCall(objectcall);
		}
		public IParserObjectCall CreateObjectCall(ObjectCall objectcall,IParserObjectBase goParent)
		{
			if(objectcall==null)
				return null;
			BLObjectCall c=new BLObjectCall(objectcall);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for CommandUsing data and its BLCommandUsing wrapper.
	/// </summary>
	internal class CommandUsingFactory : IParserCommandUsingFactory
	{
		#region Construction

		public CommandUsingFactory() {}

		#endregion
		#region IParserCommandUsingFactory Members
		public CommandUsing CreateCommandUsingData()
		{
			return new CommandUsing();
		}
		public IParserCommandUsing CreateCommandUsingByData(ObjectBase ob)
		{
			return CreateCommandUsing(ob as CommandUsing);
		}
		public IParserCommandUsing CreateCommandUsing()
		{
			return new BLCommandUsing();
		}
		public IParserCommandUsing CreateCommandUsing(CommandUsing commandusing)
		{
			if(commandusing==null)
				return null;
			return new BLCommandUsing(commandusing);
		}
		/// <summary>
		/// Returns null for null data; otherwise attaches the parent after wrapping.
		/// </summary>
		public IParserCommandUsing CreateCommandUsing(CommandUsing commandusing,IParserObjectBase goParent)
		{
			if(commandusing==null)
				return null;
			BLCommandUsing c=new BLCommandUsing(commandusing);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for TypeReference data and its BLTypeReference wrapper.
	/// </summary>
	internal class TypeReferenceFactory : IParserTypeReferenceFactory
	{
		#region Construction

		public TypeReferenceFactory() {}

		#endregion
		#region IParserTypeReferenceFactory Members
		public TypeReference CreateTypeReferenceData()
		{
			return new TypeReference();
		}
		public IParserTypeReference CreateTypeReferenceByData(ObjectBase ob)
		{
			// Routes through the typed overload, so an argument that is not a TypeReference ends
			// up as null.
			return CreateTypeReference(ob as TypeReference);
		}
		public IParserTypeReference CreateTypeReference()
		{
			return new BLTypeReference();
		}
		public IParserTypeReference CreateTypeReference(TypeReference typereference)
		{
			if(typereference==null)
				return null;
			return new BLTypeReference(typereference);
		}
		public IParserTypeReference CreateTypeReference(TypeReference typereference,IParserObjectBase goParent)
		{
			if(typereference==null)
				return null;
			BLTypeReference c=new BLTypeReference(typereference);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for DateConstant data and its BLDateConstant wrapper. It has no build-from-parts
	/// overload.
	/// </summary>
	internal class DateConstantFactory : IParserDateConstantFactory
	{
		#region Construction

		public DateConstantFactory() {}

		#endregion
		#region IParserDateConstantFactory Members
		public DateConstant CreateDateConstantData()
		{
			return new DateConstant();
		}
		public IParserDateConstant CreateDateConstantByData(ObjectBase ob)
		{
			return CreateDateConstant(ob as DateConstant);
		}
		public IParserDateConstant CreateDateConstant()
		{
			return new BLDateConstant();
		}
		public IParserDateConstant CreateDateConstant(DateConstant dateconstant)
		{
			if(dateconstant==null)
				return null;
			return new BLDateConstant(dateconstant);
		}
		/// <summary>
		/// Returns null when dateconstant is null; otherwise the parent is set on the new wrapper.
		/// </summary>
		public IParserDateConstant CreateDateConstant(DateConstant dateconstant,IParserObjectBase goParent)
		{
			if(dateconstant==null)
				return null;
			BLDateConstant c=new BLDateConstant(dateconstant);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}

	/// <summary>
	/// Factory for ReferenceRule data and its BLReferenceRule wrapper.
	/// </summary>
	internal class ReferenceRuleFactory : IParserReferenceRuleFactory
	{
		#region Construction

		public ReferenceRuleFactory() {}

		#endregion
		#region IParserReferenceRuleFactory Members
		public ReferenceRule CreateReferenceRuleData()
		{
			return new ReferenceRule();
		}
		/// <summary>
		/// The `as` cast yields null for a null argument or any type other than ReferenceRule, and
		/// the result is then null.
		/// </summary>
		public IParserReferenceRule CreateReferenceRuleByData(ObjectBase ob)
		{
			return CreateReferenceRule(ob as ReferenceRule);
		}
		public IParserReferenceRule CreateReferenceRule()
		{
			return new BLReferenceRule();
		}
		public IParserReferenceRule CreateReferenceRule(ReferenceRule referencerule)
		{
			if(referencerule==null)
				return null;
			return new BLReferenceRule(referencerule);
		}
		/// <summary>
		/// Same pattern as the other parent-taking overloads: null data gives null, otherwise
		/// Parent is assigned after construction.
		/// </summary>
		public IParserReferenceRule CreateReferenceRule(ReferenceRule referencerule,IParserObjectBase goParent)
		{
			if(referencerule==null)
				return null;
			BLReferenceRule c=new BLReferenceRule(referencerule);
			c.Parent=goParent;
			return c;
		}
		#endregion
	}
}
