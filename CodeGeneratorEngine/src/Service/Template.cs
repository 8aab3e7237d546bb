/*
 * Template holds the text of one macro, chip or xml file, and creates four helpers that all point
 * back to it: buffer, parser, tokenizer and tags. GetCode parses and then executes into a new
 * StringBuilder. GetModuleCode parses and then runs a single module once for each macro
 * sub-dictionary, swapping the in-use tags each time. Sub-templates form a tree: ProjectItem,
 * Project and OldCode are forwarded to the root, and each child's FileTag is added to its parent's
 * external tags. Static methods build templates from a file, a stream or a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Macro，chip，xml等文件对应的模板，内部主要是包含一个解析的过程。
    /// 这个解析的过程即是分词->注释->处理内建函数->执行。
    /// 解析的过程直接按步骤执行了，所以没有额外的Strategy实例。
    /// </summary>
    public class Template
    {

        #region Member Variables
        /// <summary>
        /// Buffer区，主要是提供对内容字符串的辅助操作
        /// </summary>
        private BufferStrategy bufferStrategy;

        /// <summary>
        /// 分析两种输入，方法体和.net的数组，提供对结果对象访问的接口
        /// </summary>
        private ParserStrategy parserStrategy;

        /// <summary>
        /// 对模块编辑的文件进行分析并提取关键字，放到tags中
        /// </summary>
        private TokenizerStrategy tokenizerStrategy;

        /// <summary>
        /// Elements存储区
        /// </summary>
        private TagStrategy tagStrategy;

        /// <summary>
        /// 模板的子模板
        /// </summary>
        private List<Template> subTemplate;    //目前主要用于处理xml文件中的命令

        /// <summary>
        /// 模块相应的源码
        /// </summary>
        private StringBuilder oldCode;

        /// <summary>
        /// 模板的父模板
        /// </summary>
        private Template parent;

        /// <summary>
        /// 模板对应的项目结点
        /// </summary>
        private IProjectItem projectitem;
        #endregion

        #region Constractors
        /// <summary>
        /// 构造函数，构造各个成员
        /// </summary>
        public Template()
        {
            // Every helper receives this template and reaches the others through its properties.
            // The sub-template list starts empty, never null.
            this.bufferStrategy = new BufferStrategy(this);
            this.parserStrategy = new ParserStrategy(this);
            this.tokenizerStrategy = new TokenizerStrategy(this);
            this.tagStrategy = new TagStrategy(this);
            this.subTemplate = new List<Template>();          //先处理xml文件中，命令模块的情况
        }
        #endregion

        #region Utilities
        /// <summary>
        /// 将模板中的内容写入到文件中
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <param name="content">字符串内容</param>
        public static void WriteToFile(string file, string content)
        {
            //创建文件流
            using (FileStream writeFileStream = new FileStream(@file, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create replaces any existing file. The StreamWriter uses the default
                // UTF-8 encoding, and Flush pushes the text into the file stream before the using
                // block closes it.
                StreamWriter fileWit = new StreamWriter(writeFileStream);
                fileWit.Write(content);
                fileWit.Flush();
            }
        }

        /// <summary>
        /// 从文件构造模板
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <returns>返回模板类型的实例</returns>
        public static Template ReadFromFile(string file)
        {
            Template template;
            //先判断文件是否存在
            if (File.Exists(file))
            {
                using (FileStream readFileStream = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    template = ReadFromStream(readFileStream);
                }
            }
            else
            {
                // A missing path returns null rather than throwing, so callers must check the
                // result.
                return null;
            }
            return template;
        }

        /// <summary>
        /// 从具体的流构造模板
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static Template ReadFromStream(Stream stream)
        {
            Template result = new Template();
            result.SetContent(stream);
            return result;
        }

        /// <summary>
        /// 从字符串构造模板
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static Template ReadFromString(string content)
        {
            Template result = new Template();
            result.SetContent(content);
            return result;
        }
        #endregion

        #region Helper Functions

        /// <summary>
        /// This field is static, so every root template shares one project, and setting Project on
        /// any root changes it for all of them.
        /// </summary>
        private static IProject project;
        /// <summary>
        /// module对应的项目，模板的根结点都差不多，所以设置项目对应的结点
        /// 子结点可以通过父结点获得对应的项目
        /// </summary>
        public IProjectItem ProjectItem
        {
            get
            {
                // A child template asks its parent, so the value always comes from the root of the
                // tree.
                if (parent != null)
                {
                    return parent.ProjectItem;
                }
                else
                {
                    return projectitem;
                }
            }
            internal set
            {
                if (parent != null)
                {
                    // Setting the value on a child forwards it to the root, changing it for the
                    // whole tree.
                    parent.ProjectItem = value;
                }
                else
                {
                    projectitem = value;
                }
            }
        }

        /// <summary>
        /// 获取模板中的项目
        /// </summary>
        public IProject Project
        {
            get
            {
                if (parent != null)
                {
                    return parent.Project;
                }
                else
                {
                    return project;
                }
            }
            set
            {
                if (parent != null)
                {
                    parent.Project = value;
                }
                else
                {
                    project = value;
                }
                
            }
        }

        /// <summary>
        /// 设置模板中的内容
        /// </summary>
        /// <param name="content"></param>
        public void SetContent(string content)
        {
            this.bufferStrategy.SetContent(content);
        }

        /// <summary>
        /// 设置模板中的内容
        /// </summary>
        /// <param name="content">流数据</param>
        public void SetContent(Stream content)
        {
            // The stream's Length is read, so it must be a seekable stream. Its bytes are decoded
            // as UTF-8 before being stored in the buffer.
            byte[] bytes = new byte[content.Length];
            content.Read(bytes, 0, (int)content.Length);
            this.bufferStrategy.SetContent(Encoding.UTF8.GetString(bytes));
        }
        #endregion

        #region CodeGenerate
        /// <summary>
        /// 获取解析完成的代码
        /// </summary>
        /// <returns></returns>
        public StringBuilder GetCode()
        {
            StringBuilder result = new StringBuilder();
            // Parser must run before Execute. Each call returns a fresh builder.
            this.parserStrategy.Parser();
            this.parserStrategy.Execute(result);
            return result;
        }

        /// <summary>
        /// 获取模块的源码信息（带预处理）
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public StringBuilder GetModuleCode(string moduleName)
        {
            StringBuilder result = new StringBuilder();
            // Parsing comes first so that GetModule can find the named module.
            this.parserStrategy.Parser();
            
            ModuleAction module = this.ParserStrategy.GetModule(moduleName);
            if (module == null)
            {
                // An unknown module name yields an empty builder, not null.
                return result;
            }
            TagDictionary dictionary = module.GetModuleTags();
            // If MacroTag has sub-dictionaries "b1" and "b2", the module runs twice, each time
            // with InuseTag set to one of them, and both outputs are appended to result. With no
            // sub-dictionaries, nothing is produced. InuseTag is left pointing at the last
            // dictionary used.
            foreach (var item in this.TagStrategy.MacroTag.SubTagDictionary)
            {
                this.TagStrategy.InuseTag = item.Value;
                module.ActionWithoutCheckName(result);

                // The "moduleonce" test comes after the first run, so such a module still produces
                // output exactly once.
                if (dictionary.ContainsTag("moduleonce"))
                {
                    break;
                }
            }
            return result;
        }
        #endregion

        #region SubTemplate
        /// <summary>
        /// 用于添加带命令模块的子模板
        /// </summary>
        /// <param name="sub"></param>
        public void AddSubTemplate(Template sub)
        {
            // A template already in the list is ignored. The sub-template's FileTag joins this
            // template's external tags, so lookups here reach it after the in-use, module and
            // global layers.
            if (!this.subTemplate.Contains(sub))
            {
                this.subTemplate.Add(sub);
                this.TagStrategy.ExternalTags.Add(sub.TagStrategy.FileTag);
                // After this, the sub-template reads ProjectItem, Project and OldCode from this
                // template.
                sub.parent = this;
            }
        }

        /// <summary>
        /// 添加子模板列表
        /// </summary>
        /// <param name="subs"></param>
        public void AddRangeSubTemplate(List<Template> subs)
        {
            foreach (var item in subs)
            {
                this.AddSubTemplate(item);
            }
        }

        /// <summary>
        /// 移除子模板
        /// </summary>
        /// <param name="sub"></param>
        public void RemoveSubTemplate(Template sub)
        {
            if (this.subTemplate.Contains(sub))
            {
                this.subTemplate.Remove(sub);
                // FileTag is cached after its first read, so the same dictionary that
                // AddSubTemplate added is the one removed.
                TagStrategy.ExternalTags.Remove(sub.TagStrategy.FileTag);
                sub.parent = null;
            }
        }

        /// <summary>
        /// 清除模板列表
        /// </summary>
        public void ClearSubTemplate()
        {
            // Every external tag dictionary is dropped here, not only the ones that came from
            // sub-templates.
            foreach (var item in subTemplate)
            {
                item.parent = null;
            }
            this.subTemplate.Clear();
            this.TagStrategy.ExternalTags.Clear();
        }
        #endregion

        #region Properties
        /// <summary>
        /// 读取Buffer Strategy
        /// </summary>
        internal BufferStrategy BufferStrategy
        {
            get { return bufferStrategy; }
        }

        /// <summary>
        /// 读取Parser Strategy
        /// </summary>
        internal ParserStrategy ParserStrategy
        {
            get { return parserStrategy; }
        }

        /// <summary>
        /// 读取Tokenizer Strategy
        /// </summary>
        internal TokenizerStrategy TokenizerStrategy
        {
            get { return tokenizerStrategy; }
        }

        /// <summary>
        /// 读取Tag Strategy
        /// </summary>
        public TagStrategy TagStrategy
        {
            get { return tagStrategy; }
            set { tagStrategy = value; }
        }

        /// <summary>
        /// 读取Sub Template
        /// </summary>
        public List<Template> SubTemplate
        {
            get 
            {
                return this.subTemplate; 
            }
        }

        /// <summary>
        /// 模块中的源码
        /// </summary>
        public StringBuilder OldCode
        {
            get
            {
                if (parent != null)
                {
                    // While a parent is set, the root's builder is returned. A value stored
                    // through the setter on a child is not read.
                    return parent.OldCode;
                }
                if (oldCode == null)
                {
                    // The builder is created on first read, so a root template never returns null.
                    oldCode = new StringBuilder();
                }
                return oldCode;
            }
            set
            {
                oldCode = value;
            }
        }
        #endregion
    }
}
