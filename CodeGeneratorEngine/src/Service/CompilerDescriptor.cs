using System;
using System.Text;
using System.Reflection;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The class for the describer of the compilers
    /// </summary>
    public class CompilerDescriptor : IMemoCapable
    {
        #region private variables
        /// <summary>
        /// the extension describe a specified compiler in addi-in tree
        /// </summary>
        private Extension extension;

        /// <summary>
        /// name to be displayed
        /// </summary>
        private string display;

        /// <summary>
        /// description to be displayed
        /// </summary>
        private string description;

        /// <summary>
        /// icon of the compiler
        /// </summary>
        private System.Drawing.Icon icon;

        /// <summary>
        /// to create the compiler instance
        /// </summary>
        private ICompilerCreator compilerCreator;
        #endregion
        
        #region public constructor
        /// <summary>
        /// Create new instace of <see cref="CompilerDescriptor"/> with the specified value.
        /// </summary>
        /// <param name="extension">the <see cref="Extension"/> to build the <see cref="CompilerDescriptor"/></param>
        public CompilerDescriptor(Extension extension)
        {
            // All values are read lazily from the extension's properties, so building a descriptor
            // is cheap even when many compilers are installed.
            this.extension = extension;
        }
        #endregion

        #region public method
        /// <summary>
        /// to create a instance of compiler
        /// </summary>
        /// <returns>a instance of compiler</returns>
        public ICompiler CreateCompiler()
        {
            // The creator is built once per descriptor and reused; each call still returns a new
            // compiler from it.
            if (this.compilerCreator == null)
            {
                this.compilerCreator = (ICompilerCreator)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
            }
            return this.compilerCreator.CreateCompiler();
        }
        #endregion

        #region public property
        /// <summary>
        /// icon of this compiler
        /// </summary>
        public System.Drawing.Icon Icon
        {
            get
            {
                if(icon == null)
                {
                    // Cached after the first lookup. A null result is not cached, so a missing
                    // icon is looked up again on every call.
                    icon = ResourceService.GetIcon(extension.Property.GetProperty("icon"));
                }
                return icon;
            }
        }
        /// <summary>
        /// the name of this compiler to be displayed
        /// </summary>
        public string Display
        {
            get
            {
                if (display == null)
                {
                    display = ResourceService.GetString(extension.Property.GetProperty("display"));
                }
                return display;
            }
        }
        /// <summary>
        /// the description of this compiler
        /// </summary>
        public String Description
        {
            get
            {
                if (description == null)
                {
                    // The description is read from the "descriptor" property.
                    description = ResourceService.GetString(extension.Property.GetProperty("descriptor"));
                }
                return description;
            }
        }
        /// <summary>
        /// the unique id of this compiler
        /// </summary>
        public String Guid
        {
            get
            {
                return this.extension.Property.GetProperty("guid");
            }
        }

        /// <summary>
        /// the name of this compiler
        /// </summary>
        public String Name
        {
            get
            {
                return this.extension.Property.GetProperty("name");
            }
        }

        /// <summary>
        /// the version of this compiler
        /// </summary>
        public String Version
        {
            get
            {
                // An optional property; it reads as empty when absent.
                if (this.extension.Property.ContainsKey("version"))
                {
                    return this.extension.Property.GetProperty("version");
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion

        #region IMemoCapable Members
        /// <summary>
        /// get the memo of this compiler
        /// </summary>
        /// <returns>memo of this compiler</returns>
        public SerializableData GetMemo()
        {
            // The memo is a copy of every extension property, including "guid", which
            // GetCompilerDescriptor later uses to find this descriptor again.
            SerializableData memo = new SerializableData();
            foreach (string key in this.extension.Property.Keys)
            {
                memo.SetData<string>(key, this.extension.Property.GetProperty(key));
            }
            return memo;
        }

        /// <summary>
        /// setting a memo is not supported for a compiler
        /// </summary>
        /// <param name="memo">memo</param>
        public void SetMemo(SerializableData memo)
        {
            // Descriptors come from the plug-in tree, so their state cannot be restored from a
            // memo.
            throw new NotSupportedException();
        }
        #endregion
    }
}
