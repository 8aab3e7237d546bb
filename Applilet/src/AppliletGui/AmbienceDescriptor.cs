/*
 * Wraps one add-in tree extension node and reads its "label", "icon", "name" and "class"
 * properties on demand, caching each result in a field. A lookup or instance creation is repeated
 * only while its cached value is still null. The label and icon are resolved through the resource
 * service, the name is used exactly as stored on the node, and the class property names the
 * creator type that the extension's add-in instantiates.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Drawing;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// アドインに登録されたタグ記憶情報作成クラスの情報を格納するクラス
    /// </summary>
    public class AmbienceDescriptor
    {
        #region Private Member
        /// <summary>アドイン情報格納域（Tag名が記載される）</summary>
        private object caller;

        /// <summary>アドイン情報格納域（Tagノード情報）</summary>
        private Extension extension;

        /// <summary>Label 格納域</summary>
        private string label;

        /// <summary>アイコン格納域</summary>
        private Icon icon;

        /// <summary>タグ名格納域</summary>
        private string name;

        /// <summary>タグ記憶情報作成クラス格納域</summary>
        private IAmbienceCreator ambienceCreator;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="caller">アドイン情報格納域（Tag名が記載される）</param>
        /// <param name="extension">アドイン情報格納域（Tagノード情報）</param>
        public AmbienceDescriptor(object caller, Extension extension)
        {
            this.caller = caller;
            this.extension = extension;
        }

        #region Public Property
        /// <summary>
        /// Label プロパティ
        /// </summary>
        public string Label
        {
            get
            {
                if (this.label == null)
                {
                    // The node's "label" value is used as a resource key, so the cached text is
                    // the resolved string rather than the raw attribute; a null result leaves the
                    // field null and the lookup runs again on the next read.
                    this.label = ResourceService.GetString(this.extension.Property.GetProperty("label"));
                }

                return this.label;
            }
        }

        /// <summary>
        /// Icon プロパティ
        /// </summary>
        public Icon Icon
        {
            get
            {
                if (this.icon == null)
                {
                    this.icon = ResourceService.GetIcon(this.extension.Property.GetProperty("icon"));
                }

                return this.icon;
            }
        }

        /// <summary>
        /// Name プロパティ
        /// </summary>
        public string Name
        {
            get
            {
                if (this.name == null)
                {
                    this.name = this.extension.Property.GetProperty("name");
                }

                return this.name;
            }
        }

        /// <summary>
        /// AmbienceCreator プロパティ
        /// </summary>
        public IAmbienceCreator AmbienceCreator
        {
            get
            {
                if (this.ambienceCreator == null)
                {
                    // The creator is built on first access rather than in the constructor, and
                    // later reads return the same instance; the cast throws InvalidCastException
                    // if the named class does not implement IAmbienceCreator.
                    this.ambienceCreator = (IAmbienceCreator)this.extension.Addin.CreateInstance(this.extension.Property.GetProperty("class"));
                }

                return this.ambienceCreator;
            }
        }
        #endregion
    }
}
