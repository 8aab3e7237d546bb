namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    /// <summary>
    /// アドインの読み込み実行時に発生する例外
    /// </summary>
    public class LoadAddinException : EngineException
    {
        /// <summary>
        /// 新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message">例外の説明</param>
        /// <param name="innerException">この例外の原因となったException</param>
        public LoadAddinException(string message, System.Exception innerException) :
            base (message, innerException)
        { 
        }

        /// <summary>
        /// 新しいインスタンスを初期化します
        /// </summary>
        /// <param name="message">例外の説明</param>
        public LoadAddinException(string message) :
            base (message)
        { 
        }

        /// <summary>
        /// 新しいインスタンスを初期化します
        /// </summary>
        public LoadAddinException()
        {   
        }
    }
}
