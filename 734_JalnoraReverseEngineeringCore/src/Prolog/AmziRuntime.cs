using Jalnora.ReverseEngineering.Core.Generator.Languages;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Core.Config;
using Jalnora.ReverseEngineering.Core.Prolog;

namespace Jalnora.ReverseEngineering.Core.Prolog
{
	/// <summary>
	/// Every operation is empty: commands are ignored, GetResponse and GetBinding return empty
	/// strings, and MoreBindings is always false.
	/// </summary>
	public class AmziRuntime : PrologRuntime
	{
		public AmziRuntime() 
		{ 
		}

		/// <summary>
		///  Executes a single command in Prolog.
		/// </summary>
		/// <param name="command">Prolog command to be executed</param>
		/// <returns>nothing</returns>
		public override void ExecuteCommand(string command)	
		{	
		}

		/// <summary>
		///  Returns the last response from Prolog.
		/// </summary>
		/// <returns>The response text</returns>
		public override string GetResponse()	
		{	
			return "";
		}

		/// <summary>
		///  Checks for more responses from Prolog.
		/// </summary>
		/// <returns>Returns false if no more responses from Prolog. Otherwise returns true.</returns>
		public override bool MoreBindings()
		{
			return false;
		}

		/// <summary>
		///  Receives a binding from a Prolog response.
		/// </summary>
		/// <param name="bindName">Variable name that will be searched for in a response from Prolog.</param>
		/// <returns>The value bound to the variable</returns>
		public override string GetBinding(string bindName)
		{
			return "";
		}
		
		public override void LoadSource(string path)	
		{ 
		}

		/// <summary>
		///  Clears Prolog database.
		/// </summary>
		/// <returns>nothing</returns> 
		public override void Reset()		
		{ 
		}

		/// <summary>
		/// Files are loaded in this fixed order; later files may depend on rules defined by earlier
		/// ones. With this runtime, each LoadSource call does nothing.
		/// </summary>
		public override void LoadDefaultFiles()
		{
			LoadSource("user_rules.pl"); 
			LoadSource("dbms.pl"); 
			LoadSource("aux_rules.pl");
			LoadSource("types.pl");  
			LoadSource("rules.pl"); 
			LoadSource("xml_io.pl");
			LoadSource("actions.pl");
		}
	}
}
