/*
 * Builds a fresh AmbienceInformation whose memo is parsed from the DefaultStartAmbience text
 * resource, using the same UTF-8 stream and SerializableData.Load path as the edit creator but
 * with a different resource.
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
    public class DefaultStartAmbienceCreator : IAmbienceCreator
    {
        /// <summary>
        /// 記憶情報格納域作成
        /// </summary>
        /// <returns>記憶情報格納クラス</returns>
        public AmbienceInformation CreateAmbinence()
        {
            AmbienceInformation result = new AmbienceInformation();
            // Each call re-parses the resource into new memo data, so callers never share a memo
            // instance; the stream is disposed by the using block once SetMemo returns.
            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(Resources.DefaultStartAmbience)))
            {
                SerializableData memodata = SerializableData.Load(new StreamReader(memoryStream));
                result.SetMemo(memodata);
            }

            return result;
        }
    }
}
