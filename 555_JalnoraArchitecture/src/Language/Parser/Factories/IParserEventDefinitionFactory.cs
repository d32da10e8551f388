/*
 * Declares a factory for EventDefinition data and for IParserEventDefinition parser objects, made
 * empty, from given data, or with a parent parser object.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	#region IParseEventDefinitionFactory PEM 协议　

	/// <summary>
	/// IParserEventDefinitionFactory 为 <see cref="EventDefinition"/>生成正确的解释骨架对象.
	/// </summary>
	public interface IParserEventDefinitionFactory
	{
		EventDefinition	 		CreateEventDefinitionData();
		/// <summary>
		/// Takes any ObjectBase, not only an EventDefinition.
		/// </summary>
		IParserEventDefinition	CreateEventDefinitionByData( ObjectBase ob );

		IParserEventDefinition 	CreateEventDefinition();
		IParserEventDefinition  CreateEventDefinition( EventDefinition eventdefinition );
		/// <summary>
		/// Also takes the parent parser object as goParent.
		/// </summary>
		IParserEventDefinition  CreateEventDefinition( EventDefinition eventdefinition , IParserObjectBase goParent );
	}
	#endregion
}
