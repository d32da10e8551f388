/*
 * Pairs a message with its translation, stripping every "N'" sequence from the translation on
 * construction.
 */
using System;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	class LanguageItem
	{
		public readonly string Message;
		public readonly string Translation;

		public LanguageItem(string message, string translation)
		{
			this.Message = message;
			this.Translation = translation.Replace("N'", "");
		}
	}
}
