/*
 * Lists only the workbench pads whose category is "Main" by overriding the inherited category
 * filter.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class MainPadsMenuBuilder : PadsMenuBuilder
    {
        protected override string Category
        {
            get
            {
                return "Main";
            }
        }
    }
}
