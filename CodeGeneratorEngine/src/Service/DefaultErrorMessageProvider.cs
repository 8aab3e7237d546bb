/*
 * Resolves a message key to an error number through one resource table, then resolves that number
 * to message text through a second table. It can fill placeholders in the text and put the number
 * in front of it. Both ResourceManager instances and the placeholder list are built once in the
 * static constructor and shared by every instance.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ErrorMessage提供クラス
    /// </summary>
    class DefaultErrorMessageProvider : IErrorMessageProvider
    {
        /// <summary>
        /// ErrorMessageリソース管理オブジェクト
        /// </summary>
        static ResourceManager resErrorMessage;

        /// <summary>
        /// KeyToErrorNoリソース管理オブジェクト
        /// </summary>
        static ResourceManager resKeyToErrorNo;

        /// <summary>
        /// 置換オブジェクト名
        /// </summary>
        static string[] repsymbol;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        static DefaultErrorMessageProvider()
        {
            // Both tables are found by their full manifest resource name in the executing
            // assembly. A name that matches no embedded resource does not fail here; GetString
            // throws MissingManifestResourceException the first time it is called.
            resErrorMessage = new ResourceManager("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CodeGeneratorCore.Resources.ErrorMessageResource", Assembly.GetExecutingAssembly());
            resKeyToErrorNo = new ResourceManager("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CodeGeneratorCore.Resources.KeyToErrorNoResource", Assembly.GetExecutingAssembly());
            // Placeholders are matched by position: the first replacement value goes in for the
            // first token, the second value for the second token, and so on.
            repsymbol = new string[] { "xxx", "yyy", "zzz" };
        }

        #region IErrorMessageProvider メンバ
        /// <summary>
        /// ErrorMessage取得
        /// </summary>
        /// <param name="messageKey">ErrorMessageキー</param>
        /// <param name="withErrorId">ErrorIDの有無</param>
        /// <returns>ErrorMessage</returns>
        public string GetErrorMessage(string messageKey, bool withErrorId)
        {
            // GetString returns null for a key that is not in the table, which is how an unknown
            // key ends up returning null below.
            string strErrNo = resKeyToErrorNo.GetString(messageKey);

            if (strErrNo != null)
            {
                string strErrorMessage = resErrorMessage.GetString(strErrNo);
                if (withErrorId)
                {
                    // With the id, the result is the error number, a colon and the text, for
                    // example 123:Text.
                    return strErrNo + ":" + strErrorMessage;
                }
                return strErrorMessage;
            }

            return null;
        }

        /// <summary>
        /// ErrorMessage取得
        /// </summary>
        /// <param name="messageKey">ErrorMessageキー</param>
        /// <param name="replace">置換オブジェクト</param>
        /// <param name="withErrorId">ErrorIDの有無</param>
        /// <returns>ErrorMessage</returns>
        public string GetErrorMessage(string messageKey, string[] replace, bool withErrorId)
        {
            string strErrNo = resKeyToErrorNo.GetString(messageKey);

            if (strErrNo != null)
            {
                //ErrorMessageの取得
                string strErrorMessage = resErrorMessage.GetString(strErrNo);

                //メッセージの置換を実行
                if (replace != null)
                {
                    // Only as many tokens are replaced as both arrays cover. With four values the
                    // fourth is ignored; with one value only the first token is replaced and the
                    // others stay in the text.
                    int minLength = replace.Length < repsymbol.Length ? replace.Length : repsymbol.Length;
                    for (int i = 0; i < minLength; i++)
                    {
                        if (strErrorMessage.Contains(repsymbol[i]))
                        {
                            // Replace swaps every occurrence of the token, so a token used twice
                            // gets the value in both places. Example: message "xxx not in yyy"
                            // with values {A, B} becomes "A not in B".
                            strErrorMessage = strErrorMessage.Replace(repsymbol[i], replace[i]);
                        }
                    }
                }
                // Trimming runs after replacement, so leading or trailing spaces that come from
                // the values are removed as well.
                strErrorMessage = strErrorMessage.Trim();

                //ErrorIDは付加
                if (withErrorId)
                {
                    return strErrNo + ":" + strErrorMessage;
                }
                return strErrorMessage;
            }
            return null;
        }

        /// <summary>
        /// ErrorID取得
        /// </summary>
        /// <param name="messageKey">ErrorMessageキー</param>
        /// <returns>ErrorID</returns>
        public string GetErrorId(string messageKey)
        {
            // Returns the raw error number from the key table, or null for an unknown key, without
            // reading the message table.
            return resKeyToErrorNo.GetString(messageKey);
        }
        #endregion
    }
}
