using System.Text.RegularExpressions;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// check the new input is match for TextBox of base form.
    /// </summary>
    public static class FunctionStringChecker
    {
        #region Static member variable defines

        /// <summary>
        /// The first part needs at least one letter or underscore, so a leading digit fails; an
        /// empty string also fails.
        /// </summary>
        static Regex regxname = new Regex(@"^[a-zA-Z_]+[a-z0-9A-Z_]*$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        #endregion Static member variable defines

        #region Public method defines

        /// <summary>
        /// checks that the function name starts with a letter or underscore
        /// and contains only letters, digits and underscores.
        /// </summary>
        public static FunctionErrorType CheckFunctionValid(string functionname)
        {
            // A null name throws from Regex.Match instead of returning an error type.
            if (!regxname.Match(functionname).Success)
            {
                return FunctionErrorType.NotValidFormation;
            }
            return FunctionErrorType.NoError;
        }

        #endregion Public method defines
    }
}
