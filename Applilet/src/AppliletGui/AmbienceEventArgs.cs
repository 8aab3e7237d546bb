/*
 * Event data carrying a single ambience name string, fixed at construction and exposed read-only
 * through the Ambience property.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;

    /// <summary>
    /// イベント情報クラス
    /// </summary>
    public class AmbienceEventArgs : EventArgs
    {
        #region Private Member
        /// <summary>記憶名格納域</summary>
        private string ambience;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ambience">記憶名</param>
        public AmbienceEventArgs(string ambience)
        {
            // No check is made here, so a null or empty name reaches event handlers unchanged.
            this.ambience = ambience;
        }

        #region Public Property
        /// <summary>
        /// ambience プロパティ（記憶名取得）
        /// </summary>
        public string Ambience
        {
            get
            {
                return this.ambience;
            }
        }
        #endregion
    }
}
