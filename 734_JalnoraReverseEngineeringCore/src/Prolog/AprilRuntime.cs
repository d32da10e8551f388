using Jalnora.ReverseEngineering.Core.Generator.Languages;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Core.Config;
using Jalnora.ReverseEngineering.Core.Prolog;


namespace Jalnora.ReverseEngineering.Core.Prolog
{
    /// <summary>
    /// The runtime only has stubs: StartApril and LoadSource do nothing, responses are empty and
    /// there are never more bindings.
    /// </summary>
    public class AprilRuntime : PrologRuntime
	{
		public AprilRuntime()
		{
			StartApril();
		}
				
		private void StartApril()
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

		/// <summary>
		///  Loads a file into Prolog.
		///  
		///  The load_file method loads a file into Prolog, so all
		///  rules in this file can be used during the conversion.
		///  
		/// </summary>
		/// <param name="path">Path to the file</param>
		/// <returns>nothing</returns>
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
		/// Same load order as AmziRuntime, plus xpz.pl at the end, so rules from the other files
		/// are loaded before it.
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
			LoadSource("xpz.pl");
		}

    }
}
