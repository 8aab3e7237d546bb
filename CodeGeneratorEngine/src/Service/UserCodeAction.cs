/*
 * Handles a usercode directive by passing itself, the project and the output buffer to every
 * user-code processer registered under a fixed add-in path; each processer may append text. The
 * directive argument is read once and exposed through Attach for the processers to branch on.
 */
using System;
using System.Collections.Generic;
using System.Text;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class UserCodeAction : ActionToken
    {
        const string path = "/CaltaTor/TorroVio/CodeGenerator/Service/TeplateService/UserCodeChainProcesser";

        public UserCodeAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        private string attach;

        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }

            GetMergeResult(resultBuffer);
        }

        private void GetMergeResult(StringBuilder resultBuffer)
        {
            // Processers are built from the add-in tree on each call, for the template's project,
            // and run in the order returned.
            List<IUserCodeChainProcesser> userCodeChainProcessers = AddinTree.BuildItems<IUserCodeChainProcesser>(path, this.Template.Project, false);
            foreach (IUserCodeChainProcesser userCodeChainProcesser in userCodeChainProcessers)
            {
                userCodeChainProcesser.UserCodeProcess(this.Template.Project, this, resultBuffer);
            }
        }

        /// <summary>
        /// 得到过滤参数
        /// </summary>
        public string Attach
        {
            // Null until Action has run once.
            get { return attach; }
        }
    }
}
