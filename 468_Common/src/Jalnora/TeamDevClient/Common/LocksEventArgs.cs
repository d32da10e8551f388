/*
 * Event data for a list of keys in one model. It passes the model's KB to the base and defaults to
 * empty comments and success true. It adds a Cancel flag and a CancelMessage, which start false
 * and empty.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.TeamDevClient.Common
{
	public class LocksEventArgs : KBEventArgs
	{
		public List<EntityKey> KeyList { get; set; }
		/// <summary>
		/// Neither constructor sets this, so it stays null until a caller assigns it.
		/// </summary>
		public List<EntityKey> FailKeyList { get; set; }
		public KBModel Model { get; private set; }
		public string Comments { get; set; }
		public bool LockSucceded { get; set; }
        public bool Cancel { get; set; }
        public string CancelMessage { get; set; }


		public LocksEventArgs(KBModel model, List<EntityKey> list)
			: this(model, list, string.Empty, true)
		{
		}

		public LocksEventArgs(KBModel model, List<EntityKey> list, string comments, bool succeeded)
			: base(model.KB)
		{
			Model = model;
			KeyList = list;
			Comments = comments;
			LockSucceded = succeeded;
            Cancel = false;
            CancelMessage = "";
		}


	}


}
