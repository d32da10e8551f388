/*
 * Mutable base for server-side team development requests, carrying the knowledge base alias,
 * model, client instance and client user; fields left unset keep their type defaults.
 */
using Jalnora.Architecture.Common.Objects;
using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class DorveLiaData
	{
		string _alias;
		KBModel _model;
		Guid _clientInstance;
		string _clientUser;

		public string KBAlias
		{
			get { return _alias; }
			set { _alias = value; }
		}

		public KBModel Model
		{
			get { return _model; }
			set { _model = value; }
		}

		public Guid ClientInstance
		{
			get { return _clientInstance; }
			set { _clientInstance = value; }
		}

		public string ClientUser
		{
			get { return _clientUser; }
			set { _clientUser = value; }
		}
	}
}
