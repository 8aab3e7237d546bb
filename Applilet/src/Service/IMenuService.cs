/*
 * Refreshes the state and captions of menu items on request.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Service
{
    public interface IMenuService
    {
        void UpdateMenuSatus();

        void UpdateMenuText();
    }
}
