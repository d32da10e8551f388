/*
 * Keeps the Aldanix settings for a model in one entity that has a fixed instance guid: a dotted
 * version string, the API and languages import timestamps and the platform upgrade preference.
 * GetInstance loads the stored entity or creates and saves a new one. On application models it
 * also moves a leftover backoffice flag onto the model's own property. Version parts are parsed
 * from the dotted string, and timestamps are converted to UTC when read and when written.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.Common.Entities
{
  [KBEntityDescriptor("AldanixInfo")]
  [Guid("120B8174-FAD9-42f2-8BAF-43834EA19977")]
  [ObjectPropertyDefinition("AldanixInfo", DefinitionLoader = "Jalnora.Elderen.Resolvers.AldanixInfoDefinitionLoader, Jalnora.Aldanix.Resolvers")]
  public class AldanixInfo : Entity
  {
    public AldanixInfo(KBModel model)
      : base(model, typeof(GlobalWorkflowProperties).GUID)
    {
      this.Name = "ALDANIX Information";
      // Every instance gets the same fixed guid, which is how GetInstance and DelenteIfPresent
      // find the single stored entity.
      this.Guid = s_InstanceGuid;
    }

    private static readonly Guid s_InstanceGuid = new Guid("8D9FF883-5DD8-4bfa-B89C-C0409AB1EED7");

    /// <summary>
    /// Deletes the stored entity when it exists and does nothing otherwise.
    /// </summary>
    public static void DelenteIfPresent(KBModel model)
    {
      Entity entity = model.Objects.GetEntity(s_InstanceGuid);
      if (entity != null)
      {
        entity.Delete();
      }
    }

    public static AldanixInfo GetInstance(KBModel model)
    {
      // Hosted KBs get no instance, so callers must be ready for null.
      if (KBPropertiesHelper.IsHostedKB(model.KB))
        return null;

      AldanixInfo aldanixInfo = null;
      Entity entity = model.Objects.GetEntity(s_InstanceGuid);
      if (entity != null)
      {
        aldanixInfo = new AldanixInfo(model);
        LoadFrom(aldanixInfo, entity);

        // On application models, a non-default PWFIncludeBackoffice value is copied to the model's
        // IncludeGXflowClient property and then reset here. Both objects are saved, so later loads
        // see the default value and skip this step.
        if (model.Type == ModelType.ApplicationModel && !aldanixInfo.IsPropertyDefault("PWFIncludeBackoffice"))
        {
          model.SilentSetPropertyValue("IncludeGXflowClient", aldanixInfo.GetPropertyValue<bool>("PWFIncludeBackoffice"));
          aldanixInfo.SilentResetProperty("PWFIncludeBackoffice");
          // Save xi
          aldanixInfo.Save();

          // Save kbmed
          model.Save();
        }        
      }
      if (aldanixInfo == null)
      {
        // When nothing is stored, a new instance is saved first and only then set to Insert mode.
        aldanixInfo = new AldanixInfo(model);
        aldanixInfo.Save();
        aldanixInfo.Mode = Jalnora.Common.Mode.Insert;
      }
      return aldanixInfo;
    }

    public string AldanixVersion
    {
      get { return GetPropertyValue<string>("PWFAldanixVersion"); }
      set
      {
        SetPropertyValue("PWFAldanixVersion", value);
        // Each setter on this entity also sets Dirty after storing the value.
        this.Dirty = true;
      }
    }

    public int AldanixMainVersion
    {
      get { return GetAldanixVersionPart(0); }
    }

    public int AldanixEvolution
    {
      get { return GetAldanixVersionPart(1); }
    }

    public int AldanixUpgrade
    {
      get { return GetAldanixVersionPart(2); }
    }

    public int AldanixBuild
    {
      get { return GetAldanixVersionPart(3); }
    }    

    public DateTime ApiXpzTimestamp
    {
      // Converted to UTC both on read and on write.
      get { return GetPropertyValue<DateTime>("PWFApiXpzTimestamp").ToUniversalTime(); }
      set
      {
        SetPropertyValue("PWFApiXpzTimestamp", value.ToUniversalTime());
        this.Dirty = true;
      }
    }

    public DateTime LanguagesXpzTimestamp
    {
      get { return GetPropertyValue<DateTime>("PWFLangsXpzTimestamp").ToUniversalTime(); }
      set
      {
        SetPropertyValue("PWFLangsXpzTimestamp", value.ToUniversalTime());
        this.Dirty = true;
      }
    }

    private int GetAldanixVersionPart(int pos)
    {
      string aldanixVersion = AldanixVersion;
      if (aldanixVersion != null)
      {
        string[] versionParts = aldanixVersion.Split('.');
        if (versionParts.Length > pos)
        {
          int versionPart = 0;
          int.TryParse(versionParts[pos], out versionPart);
          return versionPart;
        }
      }
      return 0;
    }

    public bool IncludeAldanixBackoffice
    {
      // This value lives on the model rather than on this entity, and setting it does not mark
      // this entity dirty.
      get { return Model.GetPropertyValue<bool>("IncludeGXflowClient"); }
      set { Model.SetPropertyValue("IncludeGXflowClient", value); }
    }

    public Jalnora.Aldanix.Common.Properties.AldanixInfo.UpgradePlatformPreference_Enum UpdateAldanixPlatform
    {
      // The stored text is parsed by member name, and the setter writes value.ToString(), so
      // values written here read back as the same member.
      get { return (Jalnora.Aldanix.Common.Properties.AldanixInfo.UpgradePlatformPreference_Enum)
          Enum.Parse(typeof(Jalnora.Aldanix.Common.Properties.AldanixInfo.UpgradePlatformPreference_Enum),
                     GetPropertyValue<string>("PWFUpgradePlatformOption"));
      }
      
      set
      {
        SetPropertyValue("PWFUpgradePlatformOption", value.ToString());
        this.Dirty = true;
      }
    }
  }
}
