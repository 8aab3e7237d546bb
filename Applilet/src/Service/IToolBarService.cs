/*
 * Refreshes the state and captions of toolbar items on request.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    public interface IToolBarService
    {
        void UpdateToolBarSatus();

        void UpdateToolBarText();
    }
}
