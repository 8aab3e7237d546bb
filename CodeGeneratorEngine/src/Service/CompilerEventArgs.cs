/*
 * Carries the data for compiler-change events and saves a project's compiler choice. CompilerSaver
 * fetches the project's CompilerDescriptor from CompilerService and stores its memo in the
 * project's data under CompilerService.ClassGuid.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// EventArgs for Compiler changed
    /// </summary>
    public class CompilerEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor and only read afterwards.
        /// </summary>
        private IProject project;
        private CompilerDescriptor compiler;

        /// <summary>
        /// Constructor
        /// </summary>
        public CompilerEventArgs(IProject project, CompilerDescriptor compiler)
        {
            this.project = project;
            this.compiler = compiler;
        }

        /// <summary>
        /// Get Compiler Descriptor
        /// </summary>
        public CompilerDescriptor Compiler
        {
            get { return compiler; }
        }

        /// <summary>
        /// Get project
        /// </summary>
        public IProject Project
        {
            get { return project; }
        }
    }	
    #region CompilerSaver
    class CompilerSaver : IProjectSaver
    {
        #region IProjectSaver Members

        public void Save(IProject project)
        {
            CompilerDescriptor descriptor = CompilerService.GetCompilerDescriptor(project);
            // GetMemo is called directly on the result, so the project must have a compiler
            // descriptor when it is saved. The project stores the memo, not the descriptor.
            project.SetData(CompilerService.ClassGuid, descriptor.GetMemo());
        }
        #endregion
    }
    #endregion
}
