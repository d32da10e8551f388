/*
 * Supplies templates for a generator id chosen by the caller and passes that id to the base. If
 * the id equals GenNetId.Java, the inherited parameter templates switch to camel case. Unlike the
 * Java generator, it returns ordering templates instead of throwing, and it sets
 * NeedQualifyTableInSelect and FilterUsesInOrder to true.
 */
using System.Linq;

namespace Jalnora.Specifier.Helper
{
    public class DynServiceGenNet:DynServiceGenBase
    {
        public DynServiceGenNet(int genId):base(genId)
        {}

        public override string GetInsertTemplate
        {
            // Starts by setting ansresult to false, and GetUpdEndTemplate sets it back to true.
            get { return "ansresult = false;\ncmdBuffer='Ans' + cmdBuffer;"; }
        }

        public override string GetUpdEndTemplate
        {
            get { return "ansresult = true;"; }
        }

        /// <summary>
        /// Uses five positions, with {1} appearing twice. For example, the arguments A, i, x, y, B
        /// give the prefix followed by A[yi]=B[xi].
        /// </summary>
        public override string UpdatePairTemplate
        {
            get{ return "&" + KBConstants.ParmsPrefix + "{0}[{3}{1}]={4}[{2}{1}]"; }
        }

        /// <summary>
        /// Uses a single index {1} on both sides. UpdatePairChildEndTemplate supplies the closing
        /// brace and semicolon.
        /// </summary>
        public override string UpdatePairChildTemplate
        {
            get { return "&" + KBConstants.ParmsPrefix + "{0}[{1}]={2}[{1}]"; }
        }

        public override string UpdatePairChildEndTemplate
        {
            get { return "};"; }
        }

        public override string GetQueryTemplate
        {
            get { return "$\"select <#att_alias#><#exp1#> from <#exp2#><#exp3#>\""; }
        }

        /// <summary>
        /// Both this template and the attribute-table template reduce to the bare table name,
        /// unlike the qualified Java form.
        /// </summary>
        public override string TableNameTemplate
        {
            get { return "<#TableName#>"; }
        }

        public override string   AttriTableNameTemplate
        {
            get { return "<#TableName#>"; }
        }


        public override string ExpandSelectTemplate
        {
            get { return " <#SelectTableName#>.*"; }
        }

        public override string ExpandTemplate
        {
            get
            {
                return "<#ExpandCommaOrLeftJoin#> <#ExpandTableName#> <#ExpandTableAlias#> <#ExpandJoinOrEmpty#>";
            }
        }
      

        public override string SelectAttTemplate
        {
            get { return "<#TableName#>"; }
        }

        public override string SelectAttUpdTemplate
        {
            get { return "<#TableName#>"; }
        }

        /// <summary>
        /// This field form uses the attribute name, while SelectAttTemplate uses the table name.
        /// </summary>
        public override string SelectAttFieldTemplate
        {
            get { return "<#AttName#>"; }
        }

        public override string SelectQualifiedAttTemplate
        {
            get { return "<#SelectTableName#>.<#AttName#>"; }
        }

        public override string SelectItemTemplate
        {
            get { return "<#AttName#>"; }
        }

        public override bool NeedQualifyTableInSelect
        {
            get { return true; }
        }

        public override bool UseNamedDataMap
        {
            get { return false; }
        }

        public override bool FilterUsesInOrder
        {
            get { return true; }
        }

        public override string SetQueryType
        {
            get { return string.Empty; }
        }

        public override bool UseInspectorInfo
        {
            get { return true; }
        }

        public override string OrderByAttTemplate
        {
            get
            {
                return "<#TableName#>.<#AttName#>";
            }
        }

        /// <summary>
        /// Only the descending form carries the &lt;#ORDERBYTAG#&gt; marker. The ascending form is
        /// just the qualified attribute.
        /// </summary>
        public override string OrderByAttTemplateDesc
        {
            get
            {
                return "<#ORDERBYTAG#> <#TableName#>.<#AttName#> desc";
            }
        }
    }
}
