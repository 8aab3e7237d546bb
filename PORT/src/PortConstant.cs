/*
 * Supplies constant string tables used when generating port register settings for this device
 * family. GetDefaultvalue_PM_PMC reads the project's platform pin count and returns a flat table
 * of default hex strings for each port. The fixed arrays hold a two-digit hex mask for each bit
 * position from 0 to 7. None of the members keeps state between calls; all of them are static and
 * read-only in use.
 */
using System;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public static class PortConstant
    {
        #region Start additional implementations
        /// <summary>
        /// Starts and stays empty here, so any lookup against it finds no match.
        /// </summary>
        internal static string[] portItemNeedPMC = new string[] { };

        /// <summary>
        /// Получение значений порта
        /// </summary>
        /// <param name="project">The IProject project instance</param>
        /// <returns>A <see cref="string[]"/> instance containing property value</returns>
        internal static string[] GetDefaultvalue_PM_PMC(IProject project)
        {
            // Every branch below replaces this empty array, so the method never returns it.
            string[] defaultvalues = new string[] { };
            // PinCount is compared as text, so "24" matches but a value such as " 24" falls
            // through to the final else. The descriptor is fetched again for each test.
            if (PlatformService.GetPlatformDescriptor(project).PinCount.Equals("24"))
            {
                // Entries come in groups of three strings, with the port number first, so entry k
                // starts at index 3*k. An empty string means that port has no default in that
                // column.
                defaultvalues = new string[]
                {
                "0", "FC", "FC",	// 0: 0th-7th
                "1", "C0", "FC",	// 1: 0th-7th
                "2", "F8", "F8",	// 2: 0th-7th
                "4", "FE", "",	// 3: 0th-7th
                "5", "FC", "",	// 4: 0th-7th
                "7", "F3", "",	// 5: 0th-7th
                "14", "7F", "7F",	// 6: 0th-7th
                };
            }
            else if (PlatformService.GetPlatformDescriptor(project).PinCount.Equals("32"))
            {
                // The 32-pin table has nine groups and therefore 27 strings. The trailing comment
                // on each row counts the groups, not the port numbers.
                defaultvalues = new string[]
                {
                // PM, PMC, PU
                "0", "FC", "FC",	// 0: 0th-7th
                "1", "", "E0",	// 1: 0th-7th
                "2", "F0", "F0",	// 2: 0th-7th
                "3", "FC", "",	// 3: 0th-7th
                "4", "FE", "",	// 4: 0th-7th
                "5", "FC", "",	// 5: 0th-7th
                "7", "ED", "",	// 6: 0th-7th
                "12", "FE", "FE",	// 7: 0th-7th
                "14", "7F", "7F",	// 8: 0th-7th
                };
            }
            else if (PlatformService.GetPlatformDescriptor(project).PinCount.Equals("36"))
            {
                defaultvalues = new string[]
                {
				// PM, PMC, PU
                "0", "FC", "FC",	// 0: 0th-7th
                "1", "", "E0",	// 1: 0th-7th
                "2", "C0", "C0",	// 2: 0th-7th
                "3", "FC", "",	// 3: 0th-7th
                "4", "FE", "",	// 4: 0th-7th
                "5", "FC", "",	// 5: 0th-7th
                "6", "FC", "",	// 6: 0th-7th
                "7", "FE", "",	// 7: 0th-7th
                "12", "FE", "FE",	// 8: 0th-7th
                "14", "7F", "7F",	// 9: 0th-7th
                };
            }
            else if (PlatformService.GetPlatformDescriptor(project).PinCount.Equals("48"))
            {
                defaultvalues = new string[]
                {
				// PM, PMC, PU
                "0", "FC", "FC",	// 0: 0th-7th
                "1", "", "E0",	// 1: 0th-7th
                "3", "FC", "",	// 2: 0th-7th
                "4", "FC", "",	// 3: 0th-7th
                "5", "FC", "",	// 4: 0th-7th
                "6", "F0", "",	// 5: 0th-7th
                "7", "C0", "",	// 6: 0th-7th
                "12", "FE", "FE",	// 7: 0th-7th
                "14", "3E", "7F",	// 8: 0th-7th
                };

            }
            else
            {
                // Any pin count other than 24, 32, 36 or 48 lands on this table.
                defaultvalues = new string[]
                {
				// PM, PMC, PU
                "0", "", "F3",	// 0: 0th-7th
                "1", "", "E0",	// 1: 0th-7th
                "3", "FC", "",	// 2: 0th-7th
                "4", "F0", "",	// 3: 0th-7th
                "5", "C0", "",	// 4: 0th-7th
                "6", "F0", "",	// 5: 0th-7th
                "12", "FE", "FE",	// 6: 0th-7th
                "14",  "3C", "7F",	// 7: 0th-7th
                };
            }
            // The caller receives the table that was matched, with its length a multiple of three.
            return defaultvalues;
        }
        #endregion

        #region Modify this
        // CS+ Value set
        internal static string[] PMnValue4Notuse = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        /// <summary>
        /// Index n holds 1 shifted left by n, written as two hex digits, so index 5 gives 0x20 and
        /// index 7 gives "80".
        /// </summary>
        internal static string[] PMCnValue4Notuse = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        internal static string[] PMnValue4Input = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        /// <summary>
        /// Every entry is "00", so selecting output leaves the bit for that pin clear.
        /// </summary>
        internal static string[] PMnValue4Output = new string[] { "00", "00", "00", "00", "00", "00", "00", "00" };
        /// <summary>
        /// Uses the same single-bit pattern, where index n sets only bit n of the pull-up value.
        /// </summary>
        internal static string[] PUnValue4PullupOn = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        internal static string[] PIMnValue4TtlOn = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        internal static string[] POMnValue4NchOn = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        /// <summary>
        /// Like the output table, it contributes no set bits for any pin.
        /// </summary>
        internal static string[] PnValue4Out0 = new string[] { "00", "00", "00", "00", "00", "00", "00", "00" };
        /// <summary>
        /// Setting pin 3 high yields "08", with only bit 3 set.
        /// </summary>
        internal static string[] PnValue4Out1 = new string[] { "01", "02", "04", "08", "10", "20", "40", "80" };
        #endregion
    }
}
