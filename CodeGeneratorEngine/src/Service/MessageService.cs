/*
 * Lazily supplies the message service: the first read of Service builds service descriptors from a
 * fixed add-in tree path and creates the service from the first descriptor found.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// 提供消息窗口输出消息对系统的支持
    /// <seealso cref="MessageService"/>
    /// </summary>
    public static class MessageService
    {
        private const string servicePath = "/CaltaTor/TorroVio/CodeGenerator/Service/MessageService/Server";
        private static IMessageService service;

        #region PublicProperties
        public static IMessageService Service
        {
            get
            {
                // When the path yields no descriptor, the field stays null, Service returns null,
                // and every later read repeats the lookup.
                if (MessageService.service == null)
                {
                    CreateService();
                }
                return MessageService.service;
            }
        }

        #endregion

        #region PrivateMethod

        private static void CreateService()
        {
            List<ServiceDescriptor> serviceDescriptors;

            serviceDescriptors = AddinTree.BuildItems<ServiceDescriptor>(MessageService.servicePath, null, false);

            if (serviceDescriptors.Count > 0)
            {
                // Only the first descriptor is used; any further descriptors under the path are
                // ignored.
                MessageService.service = serviceDescriptors[0].CreateService<IMessageService>();
            }
        }
        #endregion
    }
}
