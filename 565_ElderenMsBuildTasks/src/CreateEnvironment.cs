/*
 * Creates a new environment model in the KB from a KB template file and links it to the design
 * model. Execute reads the template from the templates folder and requires it to hold exactly one
 * model template. It adds that model under the task's Name, marks it read/write with the design
 * model as parent, and copies the NetCore generator settings from the currently targeted
 * environment into it before saving. Errors go to the build output instead of being thrown. The
 * result is true only when the single-model path runs to completion.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Design;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.IO;

namespace Elderen.MsBuild.Tasks
{
    public class CreateEnvironment : JalnoraTask
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public string Template { get; set; }

        public override bool Execute()
        {
            bool result = false;
            // Subscribing before the try block lets the finally block always pair it with
            // OutputUnsubscribe, whichever way the method leaves.
            OutputSubscribe();
            try
            {
                CommonServices.Output.StartSection("Create Environment", Messages.CreateEnvironment);

                // Template is marked Required but is still checked here; null logs an error, and
                // the task returns false.
                if (Template != null)
                {
                    var templ = XmlSerializer<KbTemplate>.Deserialize(Path.Combine(PathHelper.TemplatesPath, Template));
                    // The template's Path is pointed at the KB location before AddModel uses the
                    // template.
                    templ.Path = KB.Location;

                    // Only a count of exactly one continues; a template with zero models also
                    // lands in the else branch and its message.
                    if (templ.Models.Length == 1)
                    {
                        foreach (ModelTemplate model in templ.Models)
                        {
                            model.Name = this.Name;
                            KB.AddModel(model, templ);

                            // AddModel does not hand back the KB model, so it is fetched again by
                            // Name to set its parent and mode.
                            var envModel = KB.Models.Get(Name);
                            envModel.ParentModel = KB.DesignModel;
                            envModel.Mode = Jalnora.Common.Mode.ReadWrite;

                            //update generator
                            Jalnora.Elderen.Common.ModelParts.GeneratorsPart gxgenDesign = KB.DesignModel.Environment.TargetModel.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();
                            Jalnora.Elderen.Common.ModelParts.GeneratorsPart env = envModel.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();

                            // For each NetCore generator in the active target model, the new
                            // environment's generator of the same category takes the same
                            // Generator value and the same property values. The property values
                            // pass through an XML string rather than an object reference.
                            // Categories with no matching generator in the new environment are
                            // skipped.
                            foreach (var gxgeni in gxgenDesign.Generators)
                            {
                                if (gxgeni.UIType == Jalnora.Elderen.Common.Entities.UIType.NetCore)
                                {
                                    var gxgen = env.GetGenerator(gxgeni.Category.Id);
                                    if (gxgen != null)
                                    {
                                        gxgen.Generator = gxgeni.Generator;
                                        string gxgenProps = gxgeni.Properties.SerializeToXml();
                                        gxgen.Properties.DeserializeFromXml(gxgenProps);
                                    }
                                }
                            }

                            envModel.Save();

                            result = true;
                            // The loop body runs at most once because the length was checked to be
                            // one.
                            break;

                        }

                    }
                    else
                    {
                        CommonServices.Output.AddErrorLine("More than one Environment found in template");
                    }
                }
                else
                {
                    CommonServices.Output.AddErrorLine(Messages.MissingRequiredParameterTemplate);
                }

            }
            catch (Exception ex)
            {
                // An exception leaves result false, so EndSection reports the section as failed.
                CommonServices.Output.AddErrorLine(ex);
            }
            finally
            {
                CommonServices.Output.EndSection("Create Environment", Messages.CreateEnvironment, result);
                OutputUnsubscribe();
            }
            return result;
        }
    }
}
