/*
 * Gives the compiler adapters registered in the add-in tree under adaptersPath. The list is built
 * on the first read of Adapters and cached, and every later read returns that same list, so
 * adapters added to the tree afterwards aren't picked up.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters
{
    /// <summary>
    /// The compiler adapters the add-ins register (Class codons under the path below).
    /// </summary>
    public static class CompilerManager
    {
        private const string adaptersPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/Adapters/CompilerAdapters";

        private static List<CompilerAdapterBase> adapters;

        public static List<CompilerAdapterBase> Adapters
        {
            get
            {
                if (adapters == null)
                {
                    adapters = AddinTree.BuildItems<CompilerAdapterBase>(adaptersPath, null, false);
                }
                return adapters;
            }
        }
    }
}
