/*
 * Holds the object shown in a property view and forwards selection and refresh requests to the
 * static PropertyView, passing itself as the argument. Setting SelectedObject stores the object
 * first and then notifies the view.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// プロパティ表示部品の選択対象クラス
    /// </summary>
    public class PropertySelector
    {
        #region Private Member
        /// <summary>選択中インスタンス格納域</summary>
        private object selectedObject;
        #endregion

        /// <summary>
        /// 選択状態設定
        /// </summary>
        public void SetActiveSelector()
        {
            PropertyView.SetActiveSelector(this);
        }

        /// <summary>
        /// プロパティウィンドウ更新（プロパティ変更が未定義のクラス用）
        /// </summary>
        public void Refresh()
        {
            PropertyView.Refresh(this);
        }

        /// <summary>
        /// プロパティウィンドウ更新
        /// </summary>
        /// <param name="toBeRefreshed">更新対象オブジェクト</param>
        public void Refresh(object toBeRefreshed)
        {
            // This is a reference comparison, so the refresh happens only for the object currently
            // selected; when nothing is selected, passing null also matches and triggers a
            // refresh.
            if (selectedObject == toBeRefreshed)
            {
                PropertyView.Refresh(this);
            }
        }

        #region Public Property
        /// <summary>
        /// 選択インスタンス
        /// </summary>
        public object SelectedObject
        {
            get
            {
                return selectedObject;
            }

            set
            {
                // The field is assigned before UpdateSelectedObject, so the view is notified with
                // the new object already stored in this selector.
                selectedObject = value;
                PropertyView.UpdateSelectedObject(this);
            }
        }
        #endregion
    }
}
