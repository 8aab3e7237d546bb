/*
 * Lazily builds the accelerator from the add-in tree, then drives it from WinForms idle time. On
 * each Application.Idle event it takes at most one effective item. It invokes every delegate in
 * that item's invocation list, then removes the item if it asks for removal.
 */
using System;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public static class AccelerateService
    {
        private const string servicePath = "/CaltaTor/TorroVio/CodeGenerator/Service/AccelerateService/Server";

        private static IAccelerator service;
        public static IAccelerator Service
        {
            get
            {
                // If the add-in tree yields nothing, service stays null. Creation is then retried
                // on every later access.
                if (service == null)
                {
                    CreateService();
                }
                return service;
            }
        }

        private static void CreateService()
        {
            service = AddinTree.BuildItem<IAccelerator>(servicePath, null, false);
            if (service != null)
            {
                // Unsubscribing first keeps the handler attached once, even if CreateService runs
                // again.
                Application.Idle -= new EventHandler(ApplicationIdle);
                Application.Idle += new EventHandler(ApplicationIdle);
            }
        }

        private static void ApplicationIdle(object sender, EventArgs e)
        {
            if (service != null)
            {
                // Only one item is processed per idle event, so queued work is spread across idle
                // passes.
                AccelerateItem item = service.GetEffectiveItem();
                if (item != null)
                {
                    try
                    {
                        // Each subscriber receives the idle event's sender and the item's own
                        // Args. An exception from DynamicInvoke stops the remaining delegates.
                        foreach (Delegate del in item.AcceleratorDelegate.GetInvocationList())
                        {
                            del.DynamicInvoke(new object[] { sender, item.Args });
                        }
                    }
                    finally
                    {
                        // Removal sits in finally so that an item whose delegate throws is still
                        // removed when RemoveAfterRun is set. Without this it would be picked
                        // again on the next idle event.
                        if (item.RemoveAfterRun)
                            service.RemoveItem(item.Key, item.Project);
                    }
                }
            }
        }
    }
}
