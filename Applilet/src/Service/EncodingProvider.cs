using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    class EncodingProvider : IEncodingProvider
    {
        /// <summary>
        /// 获取当前项目设计器的function encoding format设置
        /// </summary>
        /// <param name="project">
        /// 一个项目对象
        /// </param>
        /// <returns>
        /// 当前设计器function encoding format值
        /// </returns>
        public Encoding GetEncoding(IProject project)
        {
            SerializableData data = OptionsService.GetOptions(project);
            // On first use the option is seeded with the system default code page's web name plus
            // a "*default" marker, so later calls always find a stored value.
            if (!data.ContainsData("CodeFormatTypeValue"))
            {
                data.SetData<string>("CodeFormatTypeValue", Encoding.Default.WebName + "*default");
            }

            string encodingValue = null;
            encodingValue = data.GetData<string>("CodeFormatTypeValue", Encoding.Default.WebName + "*default");
            if (!string.IsNullOrEmpty(encodingValue))
            {
                // UTF-8 is returned without a byte-order mark; Encoding.UTF8 would write one at
                // the start of each generated file.
                if (encodingValue.Equals("utf-8"))
                {
                    // Encodingi.BigEndianUnicode isn't UTF-8；instead，Cording.UTF8 must be udes to represent the encode of UTF-8
                    return new UTF8Encoding(false);
                }
                else if (encodingValue.Equals("utf-16LE"))
                {
                    // Encoding.Unicode is little-endian UTF-16 and writes a byte-order mark.
                    return Encoding.Unicode;
                }
                else if (encodingValue.Contains("*"))
                {
                    // A value with "*" follows the current machine. If the stored name is not the
                    // present Encoding.Default, the present default is used instead, e.g.
                    // "shift_jis*default" on a machine whose default is windows-1252 yields
                    // windows-1252.
                    string[] encode = encodingValue.Split('*');
                    if (encode.Length == 2 && !encode[0].Equals(Encoding.Default.WebName))
                    {
                        return getCorrectEncoding(Encoding.Default.WebName);
                    }
                    else
                    {
                        return getCorrectEncoding(encode[0]);
                    }
                }
                else
                {
                    // Encoding.GetEncoding throws ArgumentException for a name it does not know.
                    return Encoding.GetEncoding(encodingValue);
                }
            }
            else
            {
                // An empty stored value falls back to the system default, again avoiding a
                // byte-order mark when that default is UTF-8.
                if (Encoding.Default.WebName.Equals("utf-8"))
                {
                    return new UTF8Encoding(false);
                }

                return Encoding.Default;
            }
        }

        /// <summary>
        /// To get some encoding which we don't concerned
        /// </summary>
        /// <param name="encoding">
        /// encoding in design file
        /// </param>
        /// <returns>
        /// the correct encoding 
        /// </returns>
        private Encoding getCorrectEncoding(string encoding)
        {
            if (encoding.Equals("utf-8"))
            {
                // Encodingi.BigEndianUnicode isn't UTF-8；instead，Cording.UTF8 must be udes to represent the encode of UTF-8
                return new UTF8Encoding(false);
            }
            else
            {
                return this.isUTFSixteenLE(encoding);
            }
        }

        /// <summary>
        /// To get UTF-16LE encoding or others encoding
        /// </summary>
        /// <param name="encoding">
        /// encoding in design file
        /// </param>
        /// <returns>
        /// utf-16LE encoding or other encoding
        /// </returns>
        private Encoding isUTFSixteenLE(string encoding)
        {
            if (encoding.Equals("utf-16LE"))
            {
                return Encoding.Unicode;
            }
            else
            {
                return Encoding.GetEncoding(encoding);
            }
        }
    }
}
