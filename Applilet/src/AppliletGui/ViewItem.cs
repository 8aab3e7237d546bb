/*
 * List view items for project and compiler descriptors. Each item shows the descriptor's Display
 * text, and its image index is the descriptor's position in the matching service list, so the
 * view's image list must follow that order.
 */
using System;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    class ProjectViewItem : ListViewItem
    {
        ProjectDescriptor project;

        public ProjectViewItem(ProjectDescriptor project)
        {
            this.project = project;
            this.Text = project.Display;
            this.ImageIndex = ProjectDescriptorService.ProjectDescriptors.IndexOf(project);
        }

        public ProjectDescriptor Descriptor
        {
            get
            {
                return project;
            }
        }
    }

    class CompilerViewItem : ListViewItem
    {
        CompilerDescriptor compiler;

        public CompilerViewItem(CompilerDescriptor compiler)
        {
            this.compiler = compiler;
            this.Text = compiler.Display;
            // As with projects, the image is chosen by the compiler's position in
            // CompilerService.CompilerDescriptors.
            this.ImageIndex = CompilerService.CompilerDescriptors.IndexOf(compiler);
        }

        public CompilerDescriptor Descriptor
        {
            get
            {
                return compiler;
            }
        }
    }
}
