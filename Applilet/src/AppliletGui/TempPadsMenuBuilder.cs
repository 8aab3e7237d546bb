/*
 * Restricts the inherited pad list to pads whose category is exactly "Temp".
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class TempPadsMenuBuilder : PadsMenuBuilder
    {
        protected override string Category
        {
            get
            {
                return "Temp";
            }
        }
    }
}
