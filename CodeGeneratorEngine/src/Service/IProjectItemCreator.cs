
/*
 * Reports whether an item type can be created, and creates a project item of that type.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface IProjectItemCreator
    {
        bool CanCreateProjectItem(ItemType itemType);

        IProjectItem CreateProjectItem(ItemType itemType);
    }
}
