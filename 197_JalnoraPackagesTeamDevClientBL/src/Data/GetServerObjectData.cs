/*
 * Request data for fetching a single server object, holding the model and the object reference
 * copied from a ServerObjectData.
 */
using System.IO.Compression;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
    public class GetServerObjectData : CommunicationData
    {
	    private KBModel m_Model;

		public GetServerObjectData(ServerObjectData data) : base(data)
        {
            this.Model = data.Model;
            this.ObjReference = data.Reference;
        }

        public KBModel Model
        {
			get { return m_Model; }
            set
            {
				m_Model = value;
				// The base constructor has already run, so this replaces the URL copied from data.
				// The model must not be null because its KB is read.
				Url = m_Model.KB.GetDorveLiaUrl();
            }
        }

        public KBObject ObjReference { get; set; }

    }
}
