/*
 * Builds a fresh AmbienceInformation whose memo comes from the DefaultEditAmbience text resource:
 * the text is encoded as UTF-8 bytes, wrapped in a memory stream, parsed by SerializableData.Load
 * and passed to SetMemo.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.IO;
    using System.Text;
    using CaltaTor.TorroVio.CodeGenerator.Applilet.Properties;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// タグ記憶情報作成クラス
    /// </summary>
    public class DefaultEditAmbienceCreator : IAmbienceCreator
    {
        /// <summary>
        /// 記憶情報格納域作成
        /// </summary>
        /// <returns>記憶情報格納クラス</returns>
        public AmbienceInformation CreateAmbinence()
        {
            AmbienceInformation result = new AmbienceInformation();
            // The resource string becomes bytes so the stream-based loader can parse it; the using
            // block disposes the stream after the memo has been set.
            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(Resources.DefaultEditAmbience)))
            {
                SerializableData memodata = SerializableData.Load(new StreamReader(memoryStream));
                result.SetMemo(memodata);
            }

            return result;
        }
    }
}
