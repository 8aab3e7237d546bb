/*
 * Hands out syntax-highlighting rules by file extension. C sources and headers share one embedded
 * XML style, while ".dr", ".xcl", ".i" and ".s" share an assembly-language style. Each extension's
 * strategy is loaded on its first request and then kept in a static dictionary for the life of the
 * process.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Reflection;

namespace CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL
{
    internal class TextStyleStrategyBuilder : ITextStyleStrategyBuilder
    {
        /// <summary>
        /// Keyed by extension, so ".c" and ".h" each load their own copy of the same C style.
        /// </summary>
        private static Dictionary<string, TextStyleStrategy> styles = new Dictionary<string, TextStyleStrategy>();

        #region ITextStyleStrategyBuilder Members

        /// <summary>
        /// Only extensions with an entry below are reported as styleable.
        /// </summary>
        public bool CanStyled(string fileExtension)
        {
            switch (fileExtension)
            {
                case ".c":
                case ".h":
                case ".dr":
                case ".xcl":
                case ".i":
                case ".s":
                    return true;
                default:
                    return false;
            }
        }

        public TextStyleStrategy GetTextStyleStrategy(string fileExtension)
        {
            // Loading happens only on a cache miss; matching is case-sensitive, so ".C" finds no
            // entry.
            if (!styles.ContainsKey(fileExtension))
            {
                switch (fileExtension)
                {
                    case ".c":
                    case ".h":
                        {

                            styles.Add(fileExtension, TextStyleStrategy.LoadFromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.TextStyles.CStyle.xml")));
                            break;
                        }
                    case ".dr":
                    case ".xcl":
                    case ".i":
                    case ".s":
                        {
                            styles.Add(fileExtension, TextStyleStrategy.LoadFromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("CaltaTor.TorroVio.CodeGenerator.Compilers.CompilerCCRL.TextStyles.ASMStyle.xml")));
                            break;
                        }

                    // An extension outside the list is never added, so the lookup below throws
                    // KeyNotFoundException; CanStyled returns true for exactly the extensions that
                    // get an entry.
                    default:
                        {
                            break;
                        }
                }
            }
            return styles[fileExtension];
        }
        #endregion
    }
}
