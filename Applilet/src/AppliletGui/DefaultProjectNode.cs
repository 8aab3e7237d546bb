/*
 * Shows one project as a tree node whose label is the project's file name, with a trailing "*"
 * while the project has unsaved changes. The constructor subscribes to the project's dirty-change
 * event so the label updates without a full refresh. The project must implement IDirtyCapable,
 * because both the constructor and the label code cast to it. Activating the node brings up the
 * property view.
 */
using System;


using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class DefaultProjectNode : ProjectNodeBase
    {
        /// <summary>  
        /// 初期化。
        /// </summary>
        /// <param name="project">プロジェクト。</param>
        public DefaultProjectNode(IProject project)
            : base(project)
        {
            //コンテキストメニューのパス。
            ContextMenuPath = "/CaltaTor/TorroVio/CodeGenerator/Applilet/WorkBench/Pads/ProjectBrowser/ContextMenu/Project";
            ((IDirtyCapable)project).DirtyChanged += new EventHandler(project_DirtyChanged);
        }

        /// <summary>  
        /// 要素を更新。
        /// </summary>
        /// <param name="iterative">子アイテムを走査するかどうか。</param>
        public override void Refresh(bool iterative)
        {
            // The label and icon are set after the base refresh, so these values are the ones left
            // on the node.
            base.Refresh(iterative);
            // For example, a dirty project with file name "a.prj" is shown as "a.prj*".
            if (((IDirtyCapable)Project).IsDirty)
                Text = Project.FileName + "*";
            else
                Text = Project.FileName;
            SetImage("Icons_ProjectBrowserPad_DefaultProject");
        }

        public override AppliletPropertyObjectBase GetProperty()
        {
            return new ProjectNodeProperty(Project);
        }

        /// <summary>  
        ///現在のプロパティを表示します。
        /// </summary>
        protected override void AcitiveNode()
        {
            base.AcitiveNode();
            // Index 0 asks for the first PropertyView descriptor, which is then shown.
            ViewDescriptor descriptor = WorkBenchSingleton.Singleton.GetView(typeof(PropertyView), 0);
            WorkBenchSingleton.Singleton.ShowView(descriptor);
        }

        /// <summary>  
        /// ファイルが変更されました。
        /// </summary>
        private void project_DirtyChanged(object sender, EventArgs e)
        {
            // This uses the same formatting as Refresh, so the label matches whichever of the two
            // ran last.
            if (((IDirtyCapable)Project).IsDirty)
                Text = Project.FileName + "*";
            else
                Text = Project.FileName;
        }
    }
}
