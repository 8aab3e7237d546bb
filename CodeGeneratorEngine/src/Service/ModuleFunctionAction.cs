/*
 * Emits the prototypes of the functions belonging to the module that owns the current template
 * file, but only when the token's attach is "all" (any case); any other attach emits nothing. The
 * attach is parsed once in the constructor from the token's source span. Prototypes are gathered
 * from the module item that is the parent of the template's file item; if either item is missing,
 * the output is empty.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// 为Module函数提供相应的action
    /// </summary>
    public class ModuleFunctionAction : ActionToken
    {
        #region fields
      

        private string subLevel = string.Empty;

        private string channel = string.Empty;

        private string macroname = string.Empty;

        private string attach = string.Empty;//tag中的value

        private string fulltext = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="subTokens"></param>
        public ModuleFunctionAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
            // Skips the first two characters and the last character of the token's span, then
            // removes the keyword and trims, leaving the attach; e.g. a span of length 23 is read
            // as 20 characters from offset + 2.
            fulltext = this.Template.BufferStrategy.GetText(this.SubTokens[0].Offset + 2, this.SubTokens[0].Length - 3);
            attach = fulltext.Substring(this.SubTokens[0].KeyWord.Length).Trim();
        }
        #endregion

        #region ActionToken override
        /// <summary>
        /// Action行为，对于实体文本输出token，此Action为输出自身。
        /// </summary>
        /// <param name="resultBuffer"></param>
        public override void Action(StringBuilder resultBuffer)
        {
            if (!string.IsNullOrEmpty(this.attach))
            {
                if (attach.Equals("all", StringComparison.OrdinalIgnoreCase))
                {
                    resultBuffer.Append(GenerateAllFunctionDefine());
                }
            }
        }

        /// <summary>
        /// 自动生成所有函数。
        /// </summary>
        /// <returns></returns>
        private string GenerateAllFunctionDefine()
        {
            string str = string.Empty;
            var fileItem = this.Template.ProjectItem as FileItem;
            if (fileItem != null)
            {
                var moduleItem = fileItem.ParentItem as ModuleFilesItem;
                if (moduleItem != null)
                {
                    foreach (ModuleFileFunctionItem function in moduleItem.GetItemsByType(ItemType.ModuleFileFunction, true))
                    {
                        // Functions flagged IntHandler are skipped; the rest are listed in preview
                        // mode, or otherwise only when not marked Unused.
                        if (!function.IntHandler)
                        {
                            if (CodeService.IsPreview || function.Inuse != FunctionItemInuseStatus.Unused)
                            {
                                // The library name inside the prototype is replaced with the
                                // display name, and each entry is trimmed and ends with ";" and
                                // "\r\n".
                                var temp = function.Prototype.Replace(function.LibName, function.Display);
                                str += temp.Trim() + ";" + "\r\n";
                            }
                        }
                    }
                }
            }

            if (str.Length > 0)
            {
                // Drops the "\r\n" after the last entry, e.g. "void f(void);\r\n" becomes "void
                // f(void);".
                str = str.Substring(0, str.Length - 2);
            }
            return str;
        }
        #endregion
    }
}
