/*
 * Writes a conversational instance as JSON into the target model's bot/JSON folder, one file per
 * instance, named from the fixed prefix, the instance name and ".json". One shared writer is
 * created lazily on first use. The folder is created when it is missing.
 */
using System.IO;
using System.Runtime.Serialization.Json;

namespace Elderen.Patterns.Conversational.Serialization
{
	class FlowToJson
	{
		private static FlowToJson s_Instance;
		private string m_Extension = ".json";
		private string m_Prefix = "GXBot";
		private static string s_OutputFile; 
		
		public static FlowToJson GetInstance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new FlowToJson();
				}
				return s_Instance;
			}
		}

		public void GenerateConversationalJson(ConversationalInstance conversationalInstance)
		{ 
			s_OutputFile = $"{m_Prefix}{conversationalInstance.Name}{m_Extension}";
			string ProjectBotPath = Path.Combine(conversationalInstance.Model.Environment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>().TargetFullPath,"bot","JSON");
			string OutputPath = Path.Combine(ProjectBotPath, s_OutputFile);

			if (!Directory.Exists(ProjectBotPath))
			{
				Directory.CreateDirectory(Path.Combine(conversationalInstance.Model.Environment.TargetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>().TargetFullPath, "bot", "JSON"));
			}

			// FileMode.Create truncates an existing file, so each successful validation replaces
			// the previous export of that instance.
			using (FileStream fileStream = File.Open(OutputPath, FileMode.Create))
			{
				DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(ConversationalInstance));
				serializer.WriteObject(fileStream, conversationalInstance);
			}
		}
	}
}
