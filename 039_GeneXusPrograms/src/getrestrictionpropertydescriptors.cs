using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The data a restriction node of the permissions tree carries: one descriptor whose value is
	/// the restriction (type, required, values) as JSON. Its readers take the first descriptor's
	/// value back into a restriction (managegamobjectpermissionsdialog) or store it as the
	/// permission's property (updatepermissionrestrictions).
	/// </summary>
	public class getrestrictionpropertydescriptors : GXProcedure
	{
		public getrestrictionpropertydescriptors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtAttributeRestriction aP0_RestrictionProperties ,
		                     out IGxCollection aP1_Properties )
		{
			this.AV8RestrictionProperties = aP0_RestrictionProperties;
			this.AV9Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_Properties=this.AV9Properties;
		}

		void executePrivate( )
		{
			AV10Property = new SdtGXqueryPropertyDescriptor(context);
			AV10Property.gxTpr_Name = "RestrictionProperties";
			AV10Property.gxTpr_Value = AV8RestrictionProperties.ToJSonString(false);
			AV9Properties.Add(AV10Property, 0);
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

		private SdtAttributeRestriction AV8RestrictionProperties ;
		private IGxCollection AV9Properties ;
		private SdtGXqueryPropertyDescriptor AV10Property ;
	}

}
