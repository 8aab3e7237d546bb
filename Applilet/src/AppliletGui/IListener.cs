using System;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Told when a view it is registered for raises its event.
    /// </summary>
    public interface IListener
    {
        void Notify(object sender, EventArgs e);
    }
}
