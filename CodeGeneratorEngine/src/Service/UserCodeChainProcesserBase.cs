using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class UserCodeChainProcesserBase : IUserCodeChainProcesser
    {
        #region 过滤串
        /// <summary>
        /// /* Start user code#for. Do not edit comment generated here */
        /// </summary>
        const string beginMerge = "/* Start user code#for. Do not edit comment generated here */";
        /// <summary>
        /// /* End user code. Do not edit comment generated here */
        /// </summary>
        const string endMerge = "/* End user code. Do not edit comment generated here */";
        const string functionRegex = @"\bname\s*\((?>[^)]*)\)\s+\{(?>[^{}]+|\{(?<DEPTH>)|\}(?<-DEPTH>))*(?(DEPTH)(?!))\}";
        const string functionRegex1 = @"\bname\s*\((?>[^)]*)\)\s+\{(?>[^}]+|\{(?<DEPTH>)|\}+|[^{])+(.|\n)*?\}";
        const string mergeRegex = @"/\* Start user code#for. Do not edit comment generated here \*/(.|\n)*?/\* End user code. Do not edit comment generated here \*/";
        #endregion
        public void UserCodeProcess(IProject project, UserCodeAction action, StringBuilder resultBuffer)
        {
            switch (action.Attach)
            {
                case "include":
                case "global":
                case "function":
                case "adding":
                case "pragma":
                    if (!GetMergeResult(project, action, resultBuffer))
                    {
                        resultBuffer.Append(beginMerge.Replace("#for", " for " + action.Attach));
                        resultBuffer.Append("\r\n");
                        resultBuffer.Append(endMerge);
                    }
                    resultBuffer.Append("\r\n");
                    break;
                case "code":
                case "callback":
                    resultBuffer.Append("    ");
                    if (!GetMergeResult(project, action, resultBuffer))
                    {
                        resultBuffer.Append(beginMerge.Replace("#for", string.Empty));
                        resultBuffer.Append("\r\n");
                        resultBuffer.Append("    ");
                        resultBuffer.Append(endMerge);
                    }
                    resultBuffer.Append("\r\n");
                    break;
            }
        }

        private bool GetMergeResult(IProject project, UserCodeAction action, StringBuilder resultBuffer)
        {
            if (action.Template.OldCode.Length == 0)
            {
                return false;
            }
            if (!OptionsService.GetOptions(project).GetData<GenerateType>("GenerateType", GenerateType.Merge).Equals(GenerateType.Merge))
            {
                return false;
            }
            Match matchresult = null;

            switch (action.Attach)
            {
                case "code":
                case "callback":
                    {
                        string functionName = action.Template.TagStrategy.GetTagValue("Attribute");
                        if (!string.IsNullOrEmpty(functionName))
                        {
                            Regex rx = new Regex(functionRegex.Replace("name", functionName), RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                            matchresult = rx.Match(action.Template.OldCode.ToString());
                            if (matchresult.Success)
                            {
                                Regex merger = new Regex(mergeRegex.Replace("#for", string.Empty));
                                matchresult = merger.Match(matchresult.Value);
                                if (matchresult.Success)
                                {
                                    resultBuffer.Append(matchresult.Value);
                                    return true;
                                }
                                else
                                {
                                    return GetMergeResultElse(functionName, action, resultBuffer);
                                }
                            }
                            else
                            {
                                return GetMergeResultElse(functionName, action, resultBuffer);
                            }
                        }
                    }
                    break;
                case "include":
                case "global":
                case "function":
                case "adding":
                case "pragma":
                    Regex merger1 = new Regex(mergeRegex.Replace("#for", " for " + action.Attach));
                    matchresult = merger1.Match(action.Template.OldCode.ToString());
                    if (matchresult.Success)
                    {
                        resultBuffer.Append(matchresult.Value);
                        return true;
                    }
                    break;
            }
            return false;
        }

        private bool GetMergeResultElse(string functionName, UserCodeAction action, StringBuilder resultBuffer)
        {
            Regex rx1 = new Regex(functionRegex1.Replace("name", functionName), RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
            Match matchresult = rx1.Match(action.Template.OldCode.ToString());
            if (matchresult.Success)
            {
                Regex merger = new Regex(mergeRegex.Replace("#for", string.Empty));
                matchresult = merger.Match(matchresult.Value);
                if (matchresult.Success)
                {
                    resultBuffer.Append(matchresult.Value);
                    return true;
                }
                else
                {
                    string[] strarg = { functionName };
                    MessageService.Service.SendMessagePiece(new CoreMessagePieceSysmbolProcess(ResourceService.GetString("CodeGenerator_ProductionName"), ErrorMessageService.GetErrorMessage("MergeFileFailed", strarg, true), CoreMessageLevel.Error, false));
                }
            }
            return false;
        }
    }
}
