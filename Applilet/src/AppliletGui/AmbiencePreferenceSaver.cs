/*
 * Saves the current workbench layout when project preferences are saved; the project argument goes
 * unused because AmbienceManager finds the current project itself.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using CodeGeneratorEngine.Service;
    
    public class AmbiencePreferenceSaver : IProjectPreferenceSaver
    {
        public void SaveProjectPreference(IProject project)
        {
            AmbienceManager.SaveAmbience();
        }
    }
}
