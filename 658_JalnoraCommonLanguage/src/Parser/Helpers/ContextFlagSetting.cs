/*
 * Adds parser flags for the length of a using scope: Create ORs the flags into IParserData.Flags,
 * and Dispose writes back the value saved before. Nested scopes must be disposed innermost first,
 * because each restore overwrites every flag set since its own snapshot.
 */
using System;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;

namespace Jalnora.Common.Language.Parser.Helpers
{
	internal class ContextFlagSetting : IDisposable
	{
		#region Private properties
		
		private IParserData Data { get; set; }
		private ParserDataFlags OriginalFlags { get; set; }

		#endregion

		#region Constructor

		private ContextFlagSetting(IParserData validationData, ParserDataFlags flags)
		{
			this.Data = validationData;
			this.OriginalFlags = validationData.Flags;

			this.Data.Flags |= flags;
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			this.Data.Flags = this.OriginalFlags;
			this.Data = null;
		}

		#endregion

		#region Factory

		public static ContextFlagSetting Create(IParserData validationData, ParserDataFlags flags)
		{
			return new ContextFlagSetting(validationData, flags);
		}

		#endregion
	}
}
