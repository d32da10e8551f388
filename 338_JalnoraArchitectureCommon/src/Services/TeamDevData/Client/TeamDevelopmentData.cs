using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// What the team development client sends to the server for a knowledge base: the server's
	/// address and credentials (or sign-in token), the client instance, and the local model.
	/// Members beyond the first four written from 197's and 388's callers (CommunicationData and
	/// the requests copy them; TeamDevClientService makes one for a model).
	/// </summary>
	public class TeamDevelopmentData
	{
		public TeamDevelopmentData()
		{
		}

		/// <summary>
		/// For a local model: its server's address is the knowledge base's ServerURI property.
		/// </summary>
		public TeamDevelopmentData(KBModel model)
		{
			Model = model;
			Url = model.KB.Properties.GetPropertyValueString("ServerURI");
		}

		/// <summary>
		/// A copy of another request's connection, credentials, instance and model.
		/// </summary>
		public TeamDevelopmentData(TeamDevelopmentData data)
		{
			Url = data.Url;
			KnowledgeBase = data.KnowledgeBase;
			User = data.User;
			Password = data.Password;
			AuthenticationToken = data.AuthenticationToken;
			RememberToken = data.RememberToken;
			Instance = data.Instance;
			Model = data.Model;
		}

		public string Url { get; set; }

		public string KnowledgeBase { get; set; }

		public string User { get; set; }

		public string Password { get; set; }

		public string AuthenticationToken { get; set; }

		public bool RememberToken { get; set; }

		/// <summary>
		/// The client instance the server keeps the operation's state under.
		/// </summary>
		public Guid Instance { get; set; }

		public KBModel Model { get; set; }

		public KnowledgeBase KB => Model?.KB;

		public bool Cancel { get; set; }

		public bool KeepTryingOnTimeout { get; set; }
	}
}
