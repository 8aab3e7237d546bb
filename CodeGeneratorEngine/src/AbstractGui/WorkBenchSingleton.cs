/*
 * Keeps one workbench in a static field, built on the first read of Singleton from the add-in tree
 * path in strSingleton and reused afterward. A null build result throws RunCoreException, so
 * Singleton never returns null.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of WorkbenchSingleton.
    /// </summary>
    public class WorkBenchSingleton
    {
        const string strSingleton = "/CaltaTor/TorroVio/CodeGenerator/WorkBenchSingleton";
        static IWorkBench singleton;

        static public IWorkBench Singleton {
            get {
                if (singleton == null) {
                    CreateWorkBench();
                }
                return singleton;
            }
        }

        static void CreateWorkBench()
        {
            singleton = AddinTree.BuildItem<IWorkBench>(strSingleton, null, false);
            if (singleton == null)
                throw new RunCoreException("Can not create workbench :" + strSingleton + ".");
        }
    }
}
