using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// A user's preferences: the defaults (getdefaultuserpreferences), each replaced by the user's
	/// security account attribute of the same id where it has one, read back in the spellings
	/// setuserpreferencesmain stores them in ("True"/"False", "Name"/"Description", the page
	/// size as a whole number).
	/// </summary>
	public class getuserpreferencesmain : GXProcedure
	{
		public getuserpreferencesmain( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UserGUID ,
		                     out SdtUserPreferencesSDT aP1_UserPreferences )
		{
			this.AV8UserGUID = aP0_UserGUID;
			initialize();
			executePrivate();
			aP1_UserPreferences=this.AV9UserPreferences;
		}

		void executePrivate( )
		{
			new getdefaultuserpreferences(context ).execute( out  AV9UserPreferences) ;
			AV10GAMUser.load( AV8UserGUID);
			AV13GXV1 = 1;
			while ( AV13GXV1 <= AV10GAMUser.gxTpr_Attributes.Count )
			{
				AV11GAMUserAttribute = ((SdtGAMUserAttribute)AV10GAMUser.gxTpr_Attributes.Item(AV13GXV1));
				AV12Value = AV11GAMUserAttribute.gxTpr_Value;
				if ( StringUtil.StrCmp(AV11GAMUserAttribute.gxTpr_Id, "DefaultMetadata") == 0 )
				{
					AV9UserPreferences.gxTpr_Defaultmetadata = AV12Value;
				}
				else if ( StringUtil.StrCmp(AV11GAMUserAttribute.gxTpr_Id, "Language") == 0 )
				{
					AV9UserPreferences.gxTpr_Language = AV12Value;
				}
				else if ( StringUtil.StrCmp(AV11GAMUserAttribute.gxTpr_Id, "PageSize") == 0 )
				{
					AV9UserPreferences.gxTpr_Pagesize = (short)(NumberUtil.Val( StringUtil.Trim( AV12Value), "."));
				}
				else if ( StringUtil.StrCmp(AV11GAMUserAttribute.gxTpr_Id, "Paging") == 0 )
				{
					AV9UserPreferences.gxTpr_Paging = StringUtil.StrCmp(AV12Value, "True")==0;
				}
				else if ( StringUtil.StrCmp(AV11GAMUserAttribute.gxTpr_Id, "ShowObjectsBy") == 0 )
				{
					AV9UserPreferences.gxTpr_Showobjectsbyname = StringUtil.StrCmp(AV12Value, "Name")==0;
				}
				else if ( StringUtil.StrCmp(AV11GAMUserAttribute.gxTpr_Id, "UpdateRelatedAtts") == 0 )
				{
					AV9UserPreferences.gxTpr_Updaterelatedattributes = StringUtil.StrCmp(AV12Value, "True")==0;
				}
				AV13GXV1 = (int)(AV13GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV10GAMUser = new SdtGAMUser(context);
			AV12Value = "";
			context.Gx_err = 0;
		}

		private int AV13GXV1 ;
		private string AV8UserGUID ;
		private string AV12Value ;
		private SdtUserPreferencesSDT AV9UserPreferences ;
		private SdtGAMUser AV10GAMUser ;
		private SdtGAMUserAttribute AV11GAMUserAttribute ;
	}

}
