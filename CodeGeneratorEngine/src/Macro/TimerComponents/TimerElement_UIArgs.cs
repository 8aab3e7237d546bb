/*
 * Event data for timer element UI refreshes. RefreshUIArgs carries the refresh reason, optional
 * data, and a CanOutPut flag that stays true unless set otherwise. UIEnviromentArgs adds the
 * element UI and answers questions about its master chain: it asks the owning TimerComponent for
 * each UI's master and walks up the chain recursively.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// Refresh UI args
    /// </summary>
    public class RefreshUIArgs : EventArgs
    {
        private RefreshEvent reason;
        /// <summary>
        /// Reason
        /// </summary>
        public RefreshEvent Reason
        {
            get { return reason; }
            set 
            {
                reason = value; 
            }
        }

        private object data;
        /// <summary>
        /// Data
        /// </summary>
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// CanOutPut
        /// </summary>
        public bool CanOutPut
        {
            get 
            { 
                return canoutput; 
            }
            set 
            { 
                canoutput = value;
            }
        }
        private bool canoutput = true;  //在自动纠正值的时候不输出错误信息 

        /// <summary>
        /// RefreshUIArgs
        /// </summary>
        /// <param name="reason"></param>
        /// <param name="data"></param>
        public RefreshUIArgs(RefreshEvent reason, object data)
        {
            // Only reason and data are set here; CanOutPut keeps its true default until a caller
            // changes it.
            this.reason = reason;
            this.data = data;
        }

        /// <summary>
        /// RefreshUIArgs
        /// </summary>
        /// <param name="reason"></param>
        public RefreshUIArgs(RefreshEvent reason)
            : this(reason, null)
        { }

    }

    /// <summary>
    /// Refresh UIEnviroment args
    /// </summary>
    public class UIEnviromentArgs : RefreshUIArgs
    {
        private TimerElementUI ui;

        /// <summary>
        /// UIEnviromentArgs
        /// </summary>
        /// <param name="reason"></param>
        /// <param name="ui"></param>
        /// <param name="data"></param>
        public UIEnviromentArgs(RefreshEvent reason, TimerElementUI ui, object data)
            : base(reason, data)
        {
            // The UI whose master chain the properties below walk; set once, here.
            this.ui = ui;
        }

        /// <summary>
        /// MasterInuse
        /// </summary>
        public virtual bool MasterInuse
        {
            get 
            {
                return GetMasterInuse(ui);
            }
        }

        /// <summary>
        /// GetMasterInuse
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        protected bool GetMasterInuse(TimerElementUI ui)
        {
            // Walks up the master chain. Any master that is not in use makes the answer false,
            // while a UI with no master, or one that is its own master, ends the walk with true.
            // For example, if A's master is B, and B is its own master and in use, the result is
            // true.
            TimerElementUI master = ui.TimerComponent.GetMasterElementUI(ui);
            if(master != null)
            {
                if(!master.Inuse)
                {
                    return false;
                }
                if(master != ui)
                {
                    return GetMasterInuse(master);
                }
            }
            return true;
        }

        /// <summary>
        /// GetErrorMasterElement
        /// </summary>
        /// <param name="ui"></param>
        /// <returns></returns>
        protected TimerElementUI GetErrorMasterElement(TimerElementUI ui)
        {
            // Returns the first master up the chain whose HasError is true. Returns null when the
            // walk reaches a UI with no master, or one that is its own master. The UI itself is
            // checked only when it is its own master.
            TimerElementUI master = ui.TimerComponent.GetMasterElementUI(ui);
            if (master != null)
            {
                if (master.HasError)
                {
                    return master;
                }
                if (master != ui)
                {
                    return GetErrorMasterElement(master);
                }
            }
            return null;
        }

        /// <summary>
        /// UintError
        /// </summary>
        public virtual bool UintError
        {
            get 
            {
                return ui.HasUnitError;
            }
        }

        /// <summary>
        /// MaterError
        /// </summary>
        public virtual bool MaterError
        {
            get 
            {
                // GetErrorMasterElement returns only a master that has an error, so the HasError
                // test repeats that check and the result is simply whether one was found.
                TimerElementUI master = GetErrorMasterElement(ui);
                return master != null && master.HasError;
            }
        }

        /// <summary>
        /// TopElementUI
        /// </summary>
        public TimerElementUI TopElementUI
        {
            get 
            {
                // Asks the component for its top element UI; no argument is passed, so the result
                // does not depend on this UI's chain.
                return ui.TimerComponent.GetTopElementUI();
            }
        }

        /// <summary>
        /// MasterElementUI
        /// </summary>
        public TimerElementUI MasterElementUI
        {
            get 
            {
                return ui.TimerComponent.GetMasterElementUI(ui);
            }
        }

        /// <summary>
        /// ErrorMasterElementUI
        /// </summary>
        public TimerElementUI ErrorMasterElementUI
        {
            get
            {
                return GetErrorMasterElement(ui);
            }
        }
    }
}
