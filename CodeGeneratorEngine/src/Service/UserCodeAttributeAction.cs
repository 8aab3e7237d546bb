using System;
using System.Text;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class UserCodeAttributeAction : ActionAttribute
    {
        private const string beginMerge = "/* Start user code#for. Do not edit comment generated here */";
        private const string endMerge = "/* End user code. Do not edit comment generated here */";

        private const string functionRegex =
            "\\bname\\s*\\((?>[^)]*)\\)\\s+\\{(?>[^{}]+|\\{(?<DEPTH>)|\\}(?<-DEPTH>))*(?(DEPTH)(?!))\\}";

        private const string mergeRegex =
            "/\\* Start user code#for. Do not edit comment generated here \\*/(.|\\n)*?/\\* End user code. Do not edit comment generated here \\*/";
        private const string functionRegex1 =
            "\\bname\\s*\\((?>[^)]*)\\)\\s+\\{(?>[^}]+|\\{(?<DEPTH>)|\\}+|[^{])+(.|\\n)*?\\}";

        public UserCodeAttributeAction(AttributeToken key, AttributeToken value)
            : base(key, value)
        {
        }

        public override void Action(StringBuilder resultBuffer)
        {
            GetMergeResult(this.VerbToken.Template, this, resultBuffer);
        }

        private void GetMergeResult(Template template, UserCodeAttributeAction attribute, StringBuilder resultBuffer)
        {
            switch (attribute.Value)
            {
                case "code":
                case "callback":
                    if (GetMergeResult(template.Project, attribute, resultBuffer))
                        break;
                    resultBuffer.Insert(0, "\r\n");
                    resultBuffer.Insert(0, beginMerge.Replace("#for", string.Empty));
                    resultBuffer.Insert(0, "    ");

                    resultBuffer.Append("    ");
                    resultBuffer.Append(endMerge);
                    resultBuffer.Append("\r\n");
                    break;
                case "adding":
                    if (GetMergeResult(template.Project, attribute, resultBuffer))
                        break;
                    resultBuffer.Insert(0, "\r\n");
                    resultBuffer.Insert(0, beginMerge.Replace("#for", " for " + attribute.Value));

                    resultBuffer.Append(endMerge);
                    resultBuffer.Append("\r\n");
                    break;
            }
        }

        private bool GetMergeResult(IProject project, UserCodeAttributeAction attribute, StringBuilder resultBuffer)
        {
            if (attribute.VerbToken.Template.OldCode.Length == 0)
                return false;

            if (OptionsService.GetOptions(project).GetData("GenerateType", GenerateType.Merge) != GenerateType.Merge)
                return false;
            switch (attribute.Value)
            {
                case "code":
                case "callback":
                {
                    var functionName = attribute.VerbToken.Template.TagStrategy.GetTagValue("Attribute");
                    if (string.IsNullOrEmpty(functionName))
                        break;
                    var regex = new System.Text.RegularExpressions.Regex(functionRegex.Replace("name", functionName),
                        System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);
                    var match = regex.Match(attribute.VerbToken.Template.OldCode.ToString());
                    if (match.Success)
                    {
                        var regex1 = new System.Text.RegularExpressions.Regex(mergeRegex.Replace("#for", string.Empty));
                        match = regex1.Match(match.Value);
                        if (match.Success)
                        {
                            resultBuffer.Length = 0;
                            resultBuffer.Append("    ");
                            resultBuffer.Append(match.Value);
                            resultBuffer.Append("\r\n");
                            return true;
                        }
                    }
                    else
                    {
                        return GetMergeResultElse(functionName, attribute, resultBuffer);
                    }
                    return GetMergeResultElse(functionName, attribute, resultBuffer);
                }
                case "adding":
                {
                    var regex = new System.Text.RegularExpressions.Regex(mergeRegex.Replace("#for", " for " + attribute.Value));
                    var match = regex.Match(attribute.VerbToken.Template.OldCode.ToString());
                    if (match.Success)
                    {
                        resultBuffer.Length = 0;
                        resultBuffer.Append(match.Value);
                        resultBuffer.Append("\r\n");
                        return true;
                    }
                    break;
                }
            }
            return false;
        }

        private bool GetMergeResultElse(string functionName, UserCodeAttributeAction attribute, StringBuilder resultBuffer)
        {
            var regex = new System.Text.RegularExpressions.Regex(functionRegex1.Replace("name", functionName), System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);
            var match = regex.Match(attribute.VerbToken.Template.OldCode.ToString());
            if (match.Success)
            {
                var regex1 = new System.Text.RegularExpressions.Regex(mergeRegex.Replace("#for", string.Empty));
                match = regex1.Match(match.Value);
                if (match.Success)
                {
                    resultBuffer.Length = 0;
                    resultBuffer.Append("    ");
                    resultBuffer.Append(match.Value);
                    resultBuffer.Append("\r\n");
                    return true;
                }
            }
            return false;
        }
    };

}
