/*
 * Maps a comment statement to JSON: the constructor sets the "@statementName" key to "comment" to
 * match its InstanceFactoryRule, and commentText carries the text.
 */
using Jalnora.Generators.Tools;
using Newtonsoft.Json;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	[InstanceFactoryRule("@statementName='comment'")]
	public class CommentStatement : Statement
	{
		[JsonProperty(PropertyName = "@statementName")]
		public override string StatementName { get; set; }

		[JsonProperty(PropertyName = "commentText")]
		public virtual  string CommentText { get; set; }

		public CommentStatement()
		{
			StatementName = "comment";
		}
	}
}
