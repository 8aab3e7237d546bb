/*
 * Lazily resolves the ICulture service on first access: it reads the service descriptors
 * registered at the add-in tree path and creates the service from the first one, and later reads
 * return the cached instance.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Description of CultureService.
    /// </summary>
    public static class CultureService
    {
        private const string servicePath = "/CaltaTor/TorroVio/CodeGenerator/Service/CultureService/Server";

        private static ICulture service;

        public static ICulture Service
        {
            get
            {
                if (service == null)
                {
                    CreateService();
                }
                return service;
            }
        }

        private static void CreateService()
        {
            var collections = AddinTree.BuildItems<ServiceDescriptor>(servicePath, null, false);
            // With no descriptor registered, service stays null, so Service returns null and every
            // access repeats the lookup.
            if (collections.Count > 0)
            {
                service = collections[0].CreateService<ICulture>();
            }
        }


    }
}
