/*
 * TemplateService gets templates from builders registered under one add-in tree path. It asks each
 * builder in the order BuildItems returns them, and the first builder of the right kind that
 * accepts the request produces the result. General and chip templates have their sub-templates and
 * tag layers reset before they are returned. Module templates are returned as the builder gives
 * them, or as an empty list.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Template的帮助类
    /// </summary>
    public static class TemplateService
    {
        /// <summary>
        /// 要使用的builder的路径
        /// </summary>
        const string templateBuilderPath = "/CaltaTor/TorroVio/CodeGenerator/Service/TemplateService/TemplateBuilder";

        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="project">该模板对应的项目实例</param>
        /// <param name="tplName">模板名字</param>
        /// <returns>返回模板类型的实例</returns>
        public static Template GetGeneralTemplate(IProject project, string tplName)
        {
            // 根据路径获取其中符合要求的模板
            foreach (object o in AddinTree.BuildItems(templateBuilderPath, project, false))
            {
                // Both the type test and CanBuilder must pass; later builders are not asked once
                // one matches.
                if ((o is IGeneralTemplateBuilder) && ((IGeneralTemplateBuilder)o).CanBuilder(project, tplName))
                {
                    Template template = ((IGeneralTemplateBuilder)o).GetTemplate(project, tplName);
                    // Sub-templates are cleared first, which also empties the external tag list.
                    // TagStrategy.Clear then replaces every per-instance tag layer.
                    template.ClearSubTemplate();
                    template.TagStrategy.Clear();
                    return template;
                }
            }

            // The result is null when no registered builder accepts this project and name.
            return null;
        }

        /// <summary>
        /// 获取模块的模板列表，通过模块的guid和对应的项目获取模块模板
        /// </summary>
        /// <param name="project">该模块所在的项目对应的项目实例</param>
        /// <param name="moduleGuid">模块的guid</param>
        /// <param name="template">模板名称</param>
        /// <returns>返回模块模板列表</returns>
        public static List<Template> GetModuleTemplate(IProject project, string moduleGuid, string template)
        {
            foreach (object o in AddinTree.BuildItems(templateBuilderPath, project, false))
            {
                if ((o is IMacroTemplateBuilder) && ((IMacroTemplateBuilder)o).CanBuilder(project, moduleGuid, template))
                {
                    // The builder's list is returned as it is; its templates are not cleared.
                    return ((IMacroTemplateBuilder)o).GetTemplate(project, moduleGuid, template);
                }
            }

            // An empty list is returned instead of null, so callers can iterate without checking.
            return new List<Template>();
        }

        /// <summary>
        /// 获取具体的chip文件，该文件对应的模板
        /// </summary>
        /// <param name="project">所属的项目实例</param>
        /// <param name="template">模板名称</param>
        /// <returns>返回chip对应的模板</returns>
        public static Template GetChipFileTemplate(IProject project, string template)
        {
            foreach (object o in AddinTree.BuildItems(templateBuilderPath, project, false))
            {
                if ((o is IChipFileTemplateBuilder) && ((IChipFileTemplateBuilder)o).CanBuilder(project, template))
                {
                    Template curTemplate = ((IChipFileTemplateBuilder)o).GetTemplate(project, template);
                    curTemplate.ClearSubTemplate();		// 每次清除，避免模板整体化后，继续使用相应模板而得不到具体的子模板。
                    curTemplate.TagStrategy.Clear();
                    return curTemplate;
                }
            }
            // The result is null when no chip builder accepts the request.
            return null;
        }
    }
}
