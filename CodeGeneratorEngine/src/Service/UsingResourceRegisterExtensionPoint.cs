namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    #region using

    using AddinTreeCore;

    #endregion

    /// <summary>
    /// An ExtensionPoint about judge use register or not.
    /// </summary>
    /// <ExternalAPI/>
    internal class UsingResourceRegisterExtensionPoint : IConditionExtensionPoint
    {
        /// <summary>
        /// Determines whether the specified caller is valid.
        /// </summary>
        /// <param name="caller">The data of caller.</param>
        /// <param name="condition">The condition data which is defined in .Net.AddIn file.</param>
        /// <returns>true if valid.</returns>
        public bool IsValid(object caller, IConditionExtension condition)
        {
            // Callers that are not a project always make the condition false.
            IProject project = caller as IProject;
            if (project != null)
            {
                // "regname" wins. "regbitname" is only looked at when no "regname" property is
                // present.
                if (condition.ConditionProperty.ContainsKey("regname"))
                {
                    // The property holds '|'-separated names, e.g. "P0|P1".
                    string[] regarray =
                        condition.ConditionProperty.GetProperty("regname").Split(new char[] { '|' });
                    if (regarray.Length > 0)
                    {
                        foreach (string regname in regarray)
                        {
                            // The condition holds as soon as one listed register is in the
                            // project, as for pins. It is false only when all are absent.
                            if (RegisterService.ContainRegister(regname, project))
                            {
                                return true;
                            }
                        }
                    }
                }
                else if (condition.ConditionProperty.ContainsKey("regbitname"))
                {
                    string[] regarray =
                        condition.ConditionProperty.GetProperty("regbitname")
                            .Split(new char[] { '|' });
                    if (regarray.Length > 0)
                    {
                        foreach (string bitname in regarray)
                        {
                            // Same rule for bit names: true if any listed bit is present.
                            if (RegisterService.ContainRegisterBit(bitname, project))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }
    }
}
