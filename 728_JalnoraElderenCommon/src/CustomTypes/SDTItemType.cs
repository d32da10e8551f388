/*
 * Parseable string whose text goes to the SpecItems parser. The constant is public so code such as
 * SDTLevelConverter can build parser info without an instance.
 */
#region Imports

using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

using Jalnora.Common.Controls;
using Jalnora.Elderen.Common;

#endregion

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Summary description for StructurePropertyType.
	/// </summary>
	[TypeConverter(typeof(Jalnora.Elderen.Common.Converters.SDTItemConverter))]	
	public class SDTItemType : ParseableString
	{
		public const Jalnora.Architecture.Language.Parser.ParserType Parser = Jalnora.Architecture.Language.Parser.ParserType.SpecItems;
		public SDTItemType()
		{
		}

		/// <summary>
		/// Copies the parent and the data of an existing parseable string.
		/// </summary>
		public SDTItemType(ParseableString data):base(data.Parent, data.Data)
		{
		}

		public override Jalnora.Architecture.Language.Parser.ParserType ParserType 
		{
			get { return Parser; }
		}
	}
}
