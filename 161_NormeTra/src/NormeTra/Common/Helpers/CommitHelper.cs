using System.Xml;

// Written from its caller: 511's TeamWorkService2Handler refuses a commit whose comment is not valid
// (ErrorCode.InvalidCommitComment) before it takes any lock; the client (197's TeamDevClientService)
// refuses a comment with invalid characters the same way. The comment is kept in the revision's XML.
namespace NormeTra.Common.Helpers
{
	public static class CommitHelper
	{
		/// <summary>
		/// A comment is valid when every character of it may stand in an XML document; no comment
		/// (null) is valid.
		/// </summary>
		public static bool IsCommitCommentValid(string comment)
		{
			if (comment == null)
				return true;
			try
			{
				XmlConvert.VerifyXmlChars(comment);
				return true;
			}
			catch (XmlException)
			{
				return false;
			}
		}
	}
}
