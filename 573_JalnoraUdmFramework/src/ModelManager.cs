namespace Jalnora.Udm.Framework
{
    /// <summary>
    /// This class manages the persistence of whole models, as EntityManager does for entities.
    /// </summary>
    public class ModelManager
    {
        /// <summary>
        /// Saves the cross references of the model, which belongs to the design model (the same
        /// model for a design model); the current transaction keeps them per entity.
        /// </summary>
        public static void SaveCrossReference(Model designModel, Model model)
        {
            EntityManager.SaveCrossReferences(model);
        }

        /// <summary>
        /// Deletes the model of the design model, with the entities it is composed of.
        /// </summary>
        public static void Delete(Model designModel, Model model)
        {
            EntityManager.Delete(model, true);
        }
    }
}
