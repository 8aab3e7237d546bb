/*
 * Wraps platform categories and platform descriptors for display. CategoryItem shows a category
 * through ToString, so list-style controls display its Display text. CategoryNode recursively
 * builds a tree node for each subcategory, followed by leaf PlatformNodes for the category's
 * platforms. The nodes use image indexes 0 and 2 of the tree's image list.
 */
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    class CategoryItem
    {
        PlatformCategory category;

        public CategoryItem(PlatformCategory category)
        {
            this.category = category;
        }

        public PlatformCategory Category
        {
            get
            {
                return category;
            }
        }

        public override string ToString()
        {
            return category.Display;
        }
    }

    class CategoryNode : TreeNode
    {
        PlatformCategory category;

        public CategoryNode(PlatformCategory category)
        {
            this.category = category;
            this.ImageIndex = 0;
            this.SelectedImageIndex = 0;
            this.Text = category.Display;
            // Children are built in the constructor, so creating a top-level node builds its whole
            // subtree. Subcategories come before platforms at each level.
            this.CreateSubNodes();
        }

        private void CreateSubNodes()
        {
            foreach (PlatformCategory subCategory in category.Categorys)
            {
                this.Nodes.Add(new CategoryNode(subCategory));
            }

            foreach (PlatformDescriptor platformDescriptor in category.Platforms)
            {
                this.Nodes.Add(new PlatformNode(platformDescriptor));
            }
        }

        public PlatformCategory Category
        {
            get
            {
                return category;
            }
        }
    }

    class PlatformNode : TreeNode
    {
        PlatformDescriptor descriptor;

        public PlatformNode(PlatformDescriptor descriptor)
        {
            this.descriptor = descriptor;
            // Platforms use image 2 while categories use image 0, so the tree's image list must
            // have entries at both positions.
            this.ImageIndex = 2;
            this.SelectedImageIndex = 2;
            this.Text = descriptor.Display;
        }

        public PlatformDescriptor Descriptor
        {
            get
            {
                return descriptor;
            }
        }
    }
}
