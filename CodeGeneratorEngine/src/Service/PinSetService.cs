/*
 * Keeps one PinSetProviders collection per project. The first request for a project builds the
 * collection from the add-in tree, or an empty one, initializes it once for that project and
 * caches it until RemoveProjectPinSetMap drops the entry. GetPinSetText routes code properties to
 * the cached collection.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{    
    public static class PinSetService
    {
       
        /// <summary>
        /// Entries stay here until RemoveProjectPinSetMap is called for their project.
        /// </summary>
        static Dictionary<IProject, PinSetProviders> instancedir = new Dictionary<IProject, PinSetProviders>();

        private const string PinSetProvidersPath = "/CaltaTor/TorroVio/CodeGenerator/Service/PinService/PinSetProviders";

        public static PinSetProviders GetPinSetProviders(IProject project)
        {            
            
            if (!instancedir.ContainsKey(project))
            {
                // A null build result is replaced by a new instance, so callers never get null.
                PinSetProviders samples = AddinTree.BuildItem<PinSetProviders>(
                                        PinSetProvidersPath, project, false);
            
                if (samples == null)
                    samples = new PinSetProviders();

                // Initialize runs once per project, before the collection is cached.
                samples.Initialize(project);

                instancedir.Add(project,samples);
            }

            return instancedir[project];
        }


        public static string GetPinSetText(CodePropertys codeproperty, IProject project)
        {
            PinSetProviders providers = GetPinSetProviders(project);

            return providers.GetPinSetText(codeproperty);
        }

        public static void RemoveProjectPinSetMap(IProject project)
        {
            // Removing a project that is not cached does nothing; the next GetPinSetProviders call
            // rebuilds the entry.
            if (instancedir.ContainsKey(project))
            {
                instancedir.Remove(project);
            }
        }
    }

}
