/*
 * Manages a macro part with one active child macro and forwards work to it. Setting ActiveMacro
 * moves the InUse flag from the old macro to the new one. Input and pin-view checks join the
 * part's own result with the active macro's. GetExtendInfo runs the part's own step, then every
 * other child macro, then the active one last.
 */
using System.ComponentModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// マクロ部品
    /// </summary>
    [ToolboxItem(false)]
    public class MacroPart : MacroAdvance
    {
        private MacroControl activemacro = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ＣＴＯＲ
        /// </summary>
        public MacroPart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// アクティブマクロ
        /// </summary>
        public MacroControl ActiveMacro
        {
            get
            {
                return this.activemacro;
            }
            set
            {
                // The old macro's flag is cleared before the new one's is set. So assigning the
                // same macro again leaves it true, and assigning null just releases the old one.
                if (this.activemacro != null)
                {
                    this.activemacro.InUse = false;
                }
                this.activemacro = value;
                if (this.activemacro != null)
                {
                    this.activemacro.InUse = true;
                }
            }
        }

        /// <summary>
        /// チェックが有効
        /// </summary>
        public override bool InUse
        {
            get
            {
                // Gives true only when an active macro exists and it still reports InUse itself.
                return (this.activemacro != null) && this.activemacro.InUse;
            }
        }

        /// <summary>
        /// チェックを実施
        /// </summary>
        /// <param name="canoutput">出力するか</param>
        protected override bool CheckInputCore(bool canoutput)
        {
            if (ActiveMacro != null)
            {
                // Because && short-circuits, the active macro's CheckInput is skipped when the
                // part's own check fails.
                return MacroControlCheckInputCore(canoutput) && ActiveMacro.CheckInput(canoutput);
            }
            return MacroControlCheckInputCore(canoutput);
        }

        protected override bool CheckPinViewCore()
        {
            if (this.ActiveMacro != null)
            {
                // Because || short-circuits, the active macro's CheckPinView is skipped once the
                // part's own check returns true.
                return MacroControlCheckPinViewCore() || this.ActiveMacro.CheckPinView();
            }
            return MacroControlCheckPinViewCore();
        }

        internal override void GetExtendInfo()
        {
            this.MacroControlGetExtendInfo();
            foreach (MacroControl macro in this.MacroControls)
            {
                // The active macro is left out here so it runs after every other child.
                if (macro != this.ActiveMacro)
                {
                    macro.GetExtendInfo();
                }
            }
            if (this.ActiveMacro != null)
            {
                this.ActiveMacro.GetExtendInfo();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on the disposing path, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
