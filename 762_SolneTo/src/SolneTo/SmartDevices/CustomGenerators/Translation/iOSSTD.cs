/*
 * Presents a message string as an ITranslationMessage: FullName returns that string and Id is
 * always 0.
 */
using Jalnora.Elderen.Common.Entities;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
	public class iOSSTD : ITranslationMessage
	{
		private string mID;
		internal iOSSTD(string msg)
		{
			this.mID = msg;
		}

		string ITranslationMessage.FullName
		{
			get { return mID; }
		}

		int ITranslationMessage.Id
		{
			get { return 0; }
		}
	}
	
}
