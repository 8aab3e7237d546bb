/*
 * Attaches design-time behavior to TimerComponent. When the component is sited in a designer host,
 * the host's root component is assigned as its ContainerMacro if it is a MacroControl, which also
 * subscribes the component to that macro's state events. The host's component change service is
 * kept so the designer can detach from its ComponentRemoved event on disposal.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    //=====================
    // Summary = Designer
    //=====================
    /// <summary>
    /// 定时器控件的Designer
    /// </summary>
    public class TimerComponentDesigner : ComponentDesigner
    {
        private IComponentChangeService service;

        /// <summary>
        /// 初始化定时器控件的Designer
        /// </summary>
        /// <param name="component">定时器控件</param>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // 如果是以Designer的方式来生成的话，那么
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            // Without a designer host, the component's ContainerMacro is left as it was.
            if (host != null)
            {
                // When the root is not a MacroControl, ContainerMacro is set to null.
                TimerComponent timercomponent = component as TimerComponent;
                if (timercomponent != null)
                {
                    // 设置定时器控件的Container MACRO控件
                    timercomponent.ContainerMacro = host.RootComponent as MacroControl;
                }

                // 注册变化事件
                IComponentChangeService changer = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
                if(changer != null)
                {
                    // Kept so Dispose can reach the same service.
                    service = changer;

                    changer.ComponentRemoved -= ComponetRemove;
                }
            }
        }

        /// <summary>
        /// 属性过滤
        /// </summary>
        /// <param name="properties">属性</param>
        protected override void PostFilterProperties(IDictionary properties)
        {
            base.PostFilterProperties(properties);
        }

        private void ComponetRemove(object sender, ComponentEventArgs e)
        {
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing is detached when no change service was found during Initialize.
            if (service != null)
            {
                service.ComponentRemoved -= ComponetRemove;
            }

            base.Dispose(disposing);
        }
    }
}
