/*
 * Supplies the Java target's templates. The constructor fixes the id to GenNetId.Java, so the
 * inherited UseCamelCase and UseParmById are true for every instance, and the base parameter
 * templates take their camel-case forms. Most templates here are text with <#Name#> markers, some
 * of them wrapped as an interpolated string literal, and a few base templates are overridden to
 * drop or replace the parms-based forms.
 */
using System;
using System.Linq;

namespace Jalnora.Specifier.Helper
{
    public class DynServiceGenJava: DynServiceGenBase
    { 

        public DynServiceGenJava():base((int)GenNetId.Java)
        {}

       /// <summary>
       /// The text ends with a newline after the semicolon, so whatever follows it starts on a new
       /// line.
       /// </summary>
       public override string  GetInsertTemplate
        {
          get{return "$\"insert into <#tablename#> \";\n";}
        }

        public override string GetUpdEndTemplate
        {
            get{return "$\" where <#PairName#>\";";}
        }

        /// <summary>
        /// Ends with and, so the next piece of text continues the same condition.
        /// </summary>
        public override string UpdatePairChildTemplate
        {
           get {return "$\"<#PairName1#> and \"";}
        }

        public override string UpdatePairTemplate
        {
          get {return "$\"<#PairName1#> = ?\"";}
        }

        public override string UpdatePairChildEndTemplate
        {
          get {return ";";}
        }

        public override string GetQueryTemplate
        {
            get { return "$\"select <#DynServicesName#>.* from <#TableName#> as <#DynServicesName#><#where#>\""; }
        }

        public override string TableNameTemplate
        {
            get { return "<#TableName#>.<#AttName#>"; }
        }

        public override string AttriTableNameTemplate
        {
            get { return "<#AttName#>"; }
        }

        public override string ExpandTemplate
        {
            get
            {
                return "<#ExpandCommaOrLeftJoin#> <#ExpandTableName#> <#ExpandTableAlias#>  <#ExpandJoinOrEmpty#>";
            }
        }
      
        public override string ExpandSelectTemplate
        {
            get { return "<#SelectTableName#>.*"; }
        }

        public override string SelectAttTemplate
        {
            get { return "<#TableName#>.<#AttName#>"; }
        }
  
        public override string SelectAttUpdTemplate
        {
            get { return "<#TableName#>.<#AttName#>"; }
        }

        /// <summary>
        /// Returns whatever SelectAttTemplate returns, so a change to that template changes both.
        /// </summary>
        public override string SelectAttFieldTemplate
        {
            get { return SelectAttTemplate; }
        }

        public override string SelectQualifiedAttTemplate
        {
            get { return "<#SelectTableName#>.<#AttName#>"; }
        }

        public override string SelectItemTemplate
        {
            get { return "<#AttName#>"; }
        }

        /// <summary>
        /// Empty here, overriding the base form, while SetTemplate still inherits the camel-case
        /// base text.
        /// </summary>
        public override string FirstSetTemplate
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Replaces the base per-index flag with a flag set on the service name.
        /// CurrentOfEndTemplate supplies the semicolon that ends it.
        /// </summary>
        public override string CurrentOfTemplate
        {
            get { return "<#DynServicesName#>.useCurrentOfValue=2"; }
        }

        public override string CurrentOfEndTemplate
        {
            get { return ";"; }
        }


        public override string OrderDescendingTemplate
        {
            get { return " desc"; }
        }

        public override bool NeedQualifyTableInSelect
        {
            get { return false; }
        }

        public override bool UseNamedDataMap
        {
            get { return true; }
        }

        public override bool FilterUsesInOrder
        {
            get { return false; }
        }

        public override string SetQueryType
        {
            get { return string.Empty; }
        }

        public override bool UseInspectorInfo
        {
            get { return true; }
        }

        /// <summary>
        /// Throws NotSupportedException on every read, as the descending variant does, so callers
        /// must not ask this generator for attribute ordering text.
        /// </summary>
        public override string OrderByAttTemplate
        {
            get { throw new NotSupportedException(); }
        }

        public override string OrderByAttTemplateDesc
        {
            get { throw new NotSupportedException(); }
        }
    }
}
