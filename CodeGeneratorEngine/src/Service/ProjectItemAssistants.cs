/*
 * Runs add-in assistants over a project item and all its descendants. Assistant lists are built
 * lazily per item type from an add-in path with the type name substituted. They are cached
 * statically and reused for every item of that type until ClearAssistant empties the cache.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class ProjectItemAssistants
    {
        private const string assisantPath = @"/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectItemAssistant/{ItemType}/ItemAssistant";
        static Dictionary<ItemType, List<IProjectItemAssistant>> assisants = new Dictionary<ItemType, List<IProjectItemAssistant>>();

        public static List<IProjectItemAssistant> GetAssistant(IProjectItem projectItem)
        {
            if (!assisants.ContainsKey(projectItem.ItemType))
            {
                // The list is built with the first such item's project and then reused for items
                // of later projects. For example, "{ItemType}" is replaced by the item type's
                // TypeName.
                assisants.Add(projectItem.ItemType, AddinTree.BuildItems<IProjectItemAssistant>(assisantPath.Replace("{ItemType}", projectItem.ItemType.TypeName), projectItem.Project, false));
            }

            return assisants[projectItem.ItemType];
        }

        public static void AssistantProjectItem(IProjectItem projectItem)
        {
            // Every assistant filters the item before its children are walked depth-first, so the
            // walk sees the child list as the filters left it.
            foreach (IProjectItemAssistant assistant in GetAssistant(projectItem))
            {
                assistant.Filter(projectItem);
            }
            foreach (IProjectItem item in projectItem.ProjectItems)
            {
                AssistantProjectItem(item);
            }
        }

        public static void ClearAssistant()
        {
            assisants.Clear();
        }
    }
}
