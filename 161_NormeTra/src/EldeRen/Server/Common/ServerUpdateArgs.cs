/*
 * Event data for model updates since a given time for one client instance; the base receives
 * model.KB, so model must not be null.
 */
using System;
using Jalnora.Architecture.Common.Objects;

namespace EldeRen.Server.Common
{
	public class ServerUpdateArgs : ServerEventArgs
	{
		public KBModel Model
		{
			get;
			private set;
		}

		public Guid Instance
		{
			get;
			set;
		}

		public DateTime UpdateSince
		{
			get;
			private set;
		}

		public ServerUpdateArgs(KBModel model, DateTime date, Guid clientInstance)
			: base(model.KB)
		{
			this.Model = model;
			this.UpdateSince = date;
			this.Instance = clientInstance;
		}
	}
}
