/*
 * Carries the knowledge-base model to check, connection settings copied from an optional
 * TeamDevelopmentData, and a server commit date that stays at its default until a caller sets it.
 */
using System;
using System.IO.Compression;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class CheckCommitData : CommunicationData
	{
        public KBModel Model { get; set; }

		public DateTime ServerCommitDate { get; set; }

        public CheckCommitData(KBModel model, TeamDevelopmentData data = null) : base(data)
        {
            Model = model;
        }
    }
}
