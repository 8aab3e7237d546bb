/*
 * Supplies cultures to the engine. CurrentCulture follows the running thread's culture, while the
 * UI, invariant and number cultures all return the invariant culture, so number formatting stays
 * the same whatever the machine's regional settings are.
 */
using System.Globalization;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    internal class AppliletCultureService : ICulture
    {
        public CultureInfo CurrentCulture
        {
            get
            {
                return CultureInfo.CurrentCulture;
            }
        }

        public CultureInfo CurrentUICulture
        {
            get
            {
                return CultureInfo.InvariantCulture;
            }
        }

        public CultureInfo InvariantCulture
        {
            get
            {
                return CultureInfo.InvariantCulture;
            }
        }

        public CultureInfo NumberCulture
        {
            get
            {
                return CultureInfo.InvariantCulture;
            }
        }
    }
}
