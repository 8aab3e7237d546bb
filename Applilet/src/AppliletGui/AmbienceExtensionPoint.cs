/*
 * Extension point whose BuildItem turns each add-in tree node into an AmbienceDescriptor, leaving
 * all property reads and creator instantiation to that descriptor.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Collections;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

    /// <summary>
    /// タグ記憶情報の拡張ポイントクラス
    /// </summary>
    public class AmbienceExtensionPoint : IExtensionPoint
    {
        #region Public Property
        /// <summary>
        /// CheckCondition プロパティ
        /// </summary>
        public bool CheckCondition
        {
            get
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// アドインのサブアイテム作成メソッド
        /// </summary>
        /// <param name="caller">アドイン情報格納域（Tag名が記載される）</param>
        /// <param name="extension">アドイン情報格納域（Tagノード情報）</param>
        /// <param name="subItems">サブアイテム情報格納域</param>
        /// <returns>Tagノードのオブジェクト</returns>
        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            // The subItems list is ignored, so the descriptor is built from the node alone; each
            // call returns a new descriptor, so no descriptor is shared between nodes.
            return new AmbienceDescriptor(caller, extension);
        }
    }
}
