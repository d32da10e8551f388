/*
 * Builds the resolver table for business process diagram properties. The constructor registers a
 * basic resolver for each property name, and for some properties adds default, visibility or
 * after-set resolvers to the base-class collections; it then assigns a ContextResolverBase. The
 * extra resolvers for PWFPrcId, PWFPrcGuid, PWFPrcDocumentsTxt and PWFDefaultNotificationTemplate
 * are created by reflection from assembly-qualified type names. All work happens in the
 * constructor, so each factory instance builds its own resolver objects.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
namespace Jalnora.Elderen.Resolvers
{
	public sealed class BusinessProcessDiagramPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each Add is keyed by property name. Where a property has custom resolvers, they are
		/// added just before its basic resolver.
		/// </summary>
		public BusinessProcessDiagramPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new BusinessProcessDiagramNameResolver()); 
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new BusinessProcessDiagramDescriptionResolver()); 
			m_BasicResolvers.Add("Folder", new BusinessProcessDiagramFolderResolver()); 
			// Activator.CreateInstance runs the loaded type's public parameterless constructor.
			// The cast throws InvalidCastException if that type does not implement
			// IVisibleResolver.
			m_CustomVisibleResolver.Add("PWFPrcId", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.PWFPrcIdVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Same reflection pattern, this time supplying the default value for PWFPrcId; its
			// basic resolver follows.
			m_CustomDefaultResolver.Add("PWFPrcId", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.PWFPrcIdDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFPrcId", new BusinessProcessDiagramPWFPrcIdResolver());
			m_CustomDefaultResolver.Add("PWFPrcGuid", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.PWFPrcGuidDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFPrcGuid", new BusinessProcessDiagramPWFPrcGuidResolver()); 
			m_BasicResolvers.Add("PWFPrcMain", new BusinessProcessDiagramPWFPrcMainResolver()); 
			m_BasicResolvers.Add("PWFPrcAdHoc", new BusinessProcessDiagramPWFPrcAdHocResolver()); 
			m_BasicResolvers.Add("PWFPrcCal", new BusinessProcessDiagramPWFPrcCalResolver()); 
			m_BasicResolvers.Add("PWFPrcFcy", new BusinessProcessDiagramPWFPrcFcyResolver()); 
			m_BasicResolvers.Add("PWFPrcEnb", new BusinessProcessDiagramPWFPrcEnbResolver());
			m_BasicResolvers.Add("PWFPrcPrd", new BusinessProcessDiagramPWFPrcPrdResolver()); 
			m_BasicResolvers.Add("PWFPrcApp", new BusinessProcessDiagramPWFPrcAppResolver());
			m_BasicResolvers.Add("PWFPrcDocuments", new BusinessProcessDiagramPWFPrcDocumentsResolver());
			// PWFPrcDocumentsTxt gets three registrations: a reflected default resolver, a
			// reflected after-set handler, and the basic resolver that depends on PWFPrcDocuments.
			m_CustomDefaultResolver.Add("PWFPrcDocumentsTxt", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.BusinessProcessDocsDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// This is the only entry added to m_AfterSetHandlersResolver in this constructor.
			m_AfterSetHandlersResolver.Add("PWFPrcDocumentsTxt", (IAfterSetValueHandler)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFPrcDocumentsTxt", new BusinessProcessDiagramPWFPrcDocumentsTxtResolver()); 
			// The five properties from PWFPrcCreated to PWFPrcPriv all use resolvers whose
			// IsVisible returns false.
			m_BasicResolvers.Add("PWFPrcCreated", new BusinessProcessDiagramPWFPrcCreatedResolver()); 
			m_BasicResolvers.Add("PWFPrcUpdated", new BusinessProcessDiagramPWFPrcUpdatedResolver());
			m_BasicResolvers.Add("PWFPrcNeedImpact", new BusinessProcessDiagramPWFPrcNeedImpactResolver());
			m_BasicResolvers.Add("PWFPrcPathObj", new BusinessProcessDiagramPWFPrcPathObjResolver());
			m_BasicResolvers.Add("PWFPrcPriv", new BusinessProcessDiagramPWFPrcPrivResolver()); 
			m_BasicResolvers.Add("PWFGenerateMetadataDomains", new BusinessProcessDiagramPWFGenerateMetadataDomainsResolver());
			m_BasicResolvers.Add("PWFPrcEstDur", new BusinessProcessDiagramPWFPrcEstDurResolver()); 
			// PWFPrcDead and the four properties after it form a group: SbmCal, Wrn and Dln are
			// shown according to the PWFPrcDead comparison, and TimUnt also needs PWFPrcSbmCal.
			m_BasicResolvers.Add("PWFPrcDead", new BusinessProcessDiagramPWFPrcDeadResolver()); 
			m_BasicResolvers.Add("PWFPrcSbmCal", new BusinessProcessDiagramPWFPrcSbmCalResolver()); 
			m_BasicResolvers.Add("PWFPrcTimUnt", new BusinessProcessDiagramPWFPrcTimUntResolver());
			m_BasicResolvers.Add("PWFPrcWrn", new BusinessProcessDiagramPWFPrcWrnResolver());
			m_BasicResolvers.Add("PWFPrcDln", new BusinessProcessDiagramPWFPrcDlnResolver());
			// The resolver for PWFPrcSndEml hides it unconditionally.
			m_BasicResolvers.Add("PWFPrcSndEml", new BusinessProcessDiagramPWFPrcSndEmlResolver());		
			// The default for the notification template comes from a reflected resolver; its basic
			// resolver adds only a null dependency list.
			m_CustomDefaultResolver.Add("PWFDefaultNotificationTemplate", (IDefaultResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.TemplateNotificationDefaultResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFDefaultNotificationTemplate", new BusinessProcessDiagramPWFDefaultNotificationTemplateResolver()); 
			// The visibility of PWFPrcDeployNotificationTemplate, registered next, depends on this
			// property.
			m_BasicResolvers.Add("PWFPrcSendNotificationOnDeploy", new BusinessProcessDiagramPWFPrcSendNotificationOnDeployResolver()); 
			m_BasicResolvers.Add("PWFPrcDeployNotificationTemplate", new BusinessProcessDiagramPWFPrcDeployNotificationTemplateResolver());
			// Each of the nine PWFOn* event properties gets a basic resolver that names no
			// dependencies and adds no default or visibility rule.
			m_BasicResolvers.Add("PWFOnActionPerformed", new BusinessProcessDiagramPWFOnActionPerformedResolver());
			m_BasicResolvers.Add("PWFOnDataChange", new BusinessProcessDiagramPWFOnDataChangeResolver());
			m_BasicResolvers.Add("PWFOnDeadline", new BusinessProcessDiagramPWFOnDeadlineResolver());
			m_BasicResolvers.Add("PWFOnWarning", new BusinessProcessDiagramPWFOnWarningResolver());
			m_BasicResolvers.Add("PWFOnNewInstance", new BusinessProcessDiagramPWFOnNewInstanceResolver());
			m_BasicResolvers.Add("PWFOnPriorityChange", new BusinessProcessDiagramPWFOnPriorityChangeResolver());
			m_BasicResolvers.Add("PWFOnResourceNonAvailable", new BusinessProcessDiagramPWFOnResourceNonAvailableResolver());
			m_BasicResolvers.Add("PWFOnStateChange", new BusinessProcessDiagramPWFOnStateChangeResolver());
			m_BasicResolvers.Add("PWFOnUnsatisfiedCondition", new BusinessProcessDiagramPWFOnUnsatisfiedConditionResolver());						
			// m_ContextResolver is assigned a plain ContextResolverBase, not a derived type.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
