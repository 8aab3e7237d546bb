/*
 * View whose control is a single StartPagePanel created in the constructor and docked to fill its
 * container; each read of Control refreshes the recent-project list before returning that same
 * panel instance.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Windows.Forms;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

    /// <summary>
    /// スタート画面の表示を制御するクラス
    /// </summary>
    public class StartPageView : AbstractView
    {
        #region Private Member
        /// <summary>開始画面パネル格納域</summary>
        private StartPagePanel startPage;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StartPageView()
        {
            this.startPage = new StartPagePanel();
            this.startPage.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 表示用Controlインスタンス取得
        /// </summary>
        public override System.Windows.Forms.Control Control
        {
            get
            {
                // Refreshing in the getter rather than once in the constructor means every caller
                // of Control receives an updated list, at the cost of reloading it on each access.
                this.startPage.RefreshRecentProjects();
                return this.startPage;
            }
        }
    }
}
