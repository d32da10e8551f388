/*
 * Declares a factory for EventName reserved-word data and IParserEventName parser objects, made
 * empty, from given data, or with a parent.
 */
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Architecture.Language.Parser.Factories
{
	#region IParseEventNameFactory 保留字　

	/// <summary>
	/// IParserEventNameFactory 为 <see cref="EventName"/>生成正确的解释骨架对象.
	/// </summary>
	public interface IParserEventNameFactory
	{
		EventName			 CreateEventNameData();
		/// <summary>
		/// Accepts a generic ObjectBase rather than an EventName.
		/// </summary>
		IParserEventName	 CreateEventNameByData( ObjectBase ob );

		IParserEventName 	 CreateEventName();
		IParserEventName     CreateEventName( EventName eventname );
		IParserEventName     CreateEventName( EventName eventname , IParserObjectBase goParent  );
	}
	#endregion
}
