/*
 * Holds one user's fields as plain properties. GAMUserInterop copies thirteen of them to and from
 * the user SDT; RepId and UserCreDate are not part of that copy. TrnIsSuccess and TrnMessages
 * receive the outcome of the last load, insert, update or delete made through GAMUserInterop.
 */
using System;
using Jalnora.Common.Security;
using GAM.API;
using GeneXus.Utils;

namespace Jalnora.Common.GAMInterop
{
	public class GAMUser
	{
		public string UserName { get; set; }
		public int RepId { get; set; }
		public long UserId { get; set; }
		public string UserEmail { get; set; }
		public string UserFirstName { get; set; }
		public string UserLastName { get; set; }
		public bool UserIsBlk { get; set; }
		public bool UserIsAct { get; set; }
		public string UserPwd { get; set; }
		public DateTime UserDataLastChgPwd { get; set; }
		public DateTime UserCreDate { get; set; }
		public string UserAutTypeName { get; set; }
		public string UserGuid { get; set; }
		public string UserNamespace { get; set; }
		public bool UserIsDelete { get; set; }
		public string TrnMessages { get; set; }
		public bool TrnIsSuccess { get; set; }
	}
}
