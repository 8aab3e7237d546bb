/*
 * Keeps one CompatibilityProvider per project and runs compatibility processing through it. The
 * first request for a project builds the provider from the add-in tree, or falls back to the base
 * class. It then initializes the provider with the project and caches it until
 * CompatibilityInfoCloser evicts it on project close.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class CompatibilityService
    {
        /// <summary>
        /// Keyed by project instance. An entry stays until RemoveCompatibilityInfo is called, so a
        /// closed project that is never evicted keeps its provider.
        /// </summary>
        private static Dictionary<IProject, CompatibilityProvider> instancedir = new Dictionary<IProject, CompatibilityProvider>();
        private const string CompatibilityProvidersPath = "/CaltaTor/TorroVio/CodeGenerator/Service/Compatibility/CompatibilityProvider";

        public static CompatibilityProvider GetCompatibilityProviders(IProject project)
        {
            // Initialize runs before the provider is cached, so every cached provider already has
            // its project set.
            if(!instancedir.ContainsKey(project))
            {
                
                CompatibilityProvider provider = AddinTree.BuildItem<CompatibilityProvider>(CompatibilityProvidersPath, project, false);
                if (provider == null)
                {
                    provider = new CompatibilityProvider();
                }
                provider.Initialize(project);
                instancedir.Add(project, provider);
            }
            return instancedir[project];
        }

        public static void DoCompatibility(IProject project)
        {
            CompatibilityProvider provider = GetCompatibilityProviders(project);

            if (provider != null)
            {
                provider.DoCompatibility();
            }
        }

        public static void DoCompatibility(ICollection<CompatibilityData> datas ,IProject project)
        {
            CompatibilityProvider provider = GetCompatibilityProviders(project);

            if (provider != null)
            {
                // Supplied data is initialized with the provider here because the provider only
                // does this for data it loads itself.
                foreach (CompatibilityData data in datas)
                {
                    ICompatibilityObject o = data as ICompatibilityObject;
                    if (o != null)
                        o.Initialize(provider);
                }
                provider.DoCompatibility(datas);
            }
        }

        /// <summary>
        /// Called from CompatibilityInfoCloser. A later request for the same project builds a fresh
        /// provider.
        /// </summary>
        internal static void RemoveCompatibilityInfo(IProject project)
        {
            instancedir.Remove(project);
        }
    }
}
