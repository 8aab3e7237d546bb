/*
 * Maps project items and projects to the tree nodes that show them in the project browser. For an
 * item, CanCreateNode is the yes/no check and CreatorNode builds the node, and both switch on
 * ItemType over the same fifteen types in the same order. Projects are always accepted and get one
 * of two node kinds, depending on whether the project is an UnknownProject. The two item methods
 * must stay in step: a type accepted by CanCreateNode but missing from CreatorNode would yield a
 * null node.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Stateless creator, so one instance can serve any number of calls, and calls do not depend on
    /// each other.
    /// </summary>
    public class DefaultTreeNodeCreator : ITreeNodeCreator
    {
        /// <summary>
        /// Returns true exactly for the fifteen item types that CreatorNode below can build, and
        /// false for any other ItemType. ItemType is read directly, with no null check here.
        /// </summary>
        public bool CanCreateNode(IProjectItem projectItem)
        {
            // Each test compares against one distinct type, so at most one branch can match and
            // the order of the tests does not change the result.
            if (projectItem.ItemType == ItemType.ModuleFileFunction)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModuleFileChannel)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModuleFileUnit)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModuleFile)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModuleFiles)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModulesFiles)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModuleChannel)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.ModuleUnit)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.Module)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.Modules)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.CommonFiles)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.CommonFile)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.CommonFileUnit)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.CommonFileChannel)
            {
                return true;
            }
            if (projectItem.ItemType == ItemType.CommonFileFunction)
            {
                return true;
            }
            // Any type not listed, including one added to ItemType later, is reported as
            // unsupported until it is added both here and in CreatorNode.
            return false;
        }


        /// <summary>
        /// Every project is accepted, because CreatorNode(IProject) falls back to
        /// DefaultProjectNode and never returns null.
        /// </summary>
        public bool CanCreateNode(IProject project)
        {
            return true;
        }

        /// <summary>
        /// Builds the node class that matches the item's ItemType and passes the item to its
        /// constructor. For example, an item of type CommonFileUnit gives a CommonFileUnitNode.
        /// </summary>
        public AppliletTreeNode CreatorNode(IProjectItem projectItem)
        {
            // A null item falls through to the null return instead of throwing.
            if (projectItem != null)
            {
                if (projectItem.ItemType == ItemType.ModuleFileFunction)
                {
                    return new ModuleFileFunctionNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModuleFileChannel)
                {
                    return new ModuleFileChannelNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModuleFileUnit)
                {
                    return new ModuleFileUnitNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModuleFile)
                {
                    return new ModuleFileNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModuleFiles)
                {
                    return new ModuleFilesNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModulesFiles)
                {
                    return new ModulesFilesNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModuleChannel)
                {
                    return new ModuleChannelNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.ModuleUnit)
                {
                    return new ModuleUnitNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.Module)
                {
                    return new ModuleNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.Modules)
                {
                    return new ModulesNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.CommonFiles)
                {
                    return new CommonFilesNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.CommonFile)
                {
                    return new CommonFileNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.CommonFileUnit)
                {
                    return new CommonFileUnitNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.CommonFileChannel)
                {
                    return new CommonFileChannelNode(projectItem);
                }
                if (projectItem.ItemType == ItemType.CommonFileFunction)
                {
                    return new CommonFileFunctionNode(projectItem);
                }
            }
            // Reached for a null item or a type with no branch above, so callers must handle a
            // null node.
            return null;
        }

        /// <summary>
        /// Chooses the project node by runtime type instead of by an ItemType value.
        /// </summary>
        public AppliletTreeNode CreatorNode(IProject project)
        {
            // A null project fails this test and is passed on to DefaultProjectNode.
            if (project is UnknownProject)
            {
                return new UnknownProjectNode(project);
            }

            return new DefaultProjectNode(project);
        }
    }

}
