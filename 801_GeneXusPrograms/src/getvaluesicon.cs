using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The icon shown beside an attribute's values, by the attribute's query data type (I, R, C, D,
	/// T or B): the theme's image "Values" followed by that type. Nothing in the tree names these
	/// images, so the names are made for this build; a theme without the image gives an empty
	/// path and the grid shows no icon.
	/// </summary>
	public class getvaluesicon : GXProcedure
	{
		public getvaluesicon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GXType ,
		                     out string aP1_Icon )
		{
			this.AV8GXType = aP0_GXType;
			this.AV9Icon = "" ;
			initialize();
			executePrivate();
			aP1_Icon=this.AV9Icon;
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(StringUtil.Trim( AV8GXType), "") != 0 )
			{
				AV9Icon = context.GetImagePath( "Values"+StringUtil.Trim( AV8GXType), "", context.GetTheme( ));
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8GXType ;
		private string AV9Icon ;
	}

}
