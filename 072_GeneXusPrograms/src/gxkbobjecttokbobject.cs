using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A knowledge-base object of the model as the KBObject the services hand out: its type, its
	/// name and its description in the given translation type (getgxkbobjectdescription).
	/// </summary>
	public class gxkbobjecttokbobject : GXProcedure
	{
		public gxkbobjecttokbobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtGxKBObject aP0_GxKBObject ,
		                     string aP1_TranslationType ,
		                     out SdtKBObject aP2_KBObject )
		{
			this.GxKBObject = aP0_GxKBObject;
			this.AV8TranslationType = aP1_TranslationType;
			this.AV9KBObject = new SdtKBObject(context) ;
			initialize();
			executePrivate();
			aP2_KBObject=this.AV9KBObject;
		}

		void executePrivate( )
		{
			AV9KBObject.gxTpr_Type = GxKBObject.gxTpr_Type;
			AV9KBObject.gxTpr_Name = GxKBObject.gxTpr_Name;
			new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV8TranslationType, out  AV10Description) ;
			AV9KBObject.gxTpr_Description = AV10Description;
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV10Description = "";
			context.Gx_err = 0;
		}

		private string AV8TranslationType ;
		private string AV10Description ;
		private SdtGxKBObject GxKBObject ;
		private SdtKBObject AV9KBObject ;
	}

}
