/*
 * Orders macro controls by their ELSELR SelectedSourceIndex, lowest first. If either control is
 * not an ELSELR, the two compare as equal.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// Defines the <see cref="ELCComparator" />
    /// </summary>
    public class ELCComparator : IComparer<MacroControl>
    {
        public int Compare(MacroControl x, MacroControl y)
        {
            ELSELR selelrx = x as ELSELR;
            ELSELR selelry = y as ELSELR;
            if (selelry == null || selelrx == null)
            {
                return 0;
            }

            return selelrx.SelectedSourceIndex.CompareTo(selelry.SelectedSourceIndex);
        }
    }
}
