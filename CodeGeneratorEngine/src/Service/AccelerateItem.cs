/*
 * Holds one unit of deferred work for the accelerator service. An item has a non-empty key, a
 * priority, the owning project, a delegate and its arguments. AccelerateService runs the delegate
 * on an application idle pass. It then removes the item by Key and Project unless RemoveAfterRun
 * was cleared.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class AccelerateItem
    {
        /// <summary>
        /// Defaults to true, so an item runs once. Set it to false to keep the item queued after it
        /// runs.
        /// </summary>
        private bool removeAfterRun = true;
        /// <summary>
        /// Only the key is validated. A null or empty key both raise ArgumentNullException. The
        /// other arguments are stored as given.
        /// </summary>
        public AccelerateItem(string key, ItemPriority priority, IProject project, EventHandler<AcceleratorEventArgs> acceDelegate, AcceleratorEventArgs args)
        {
            if (String.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }
            this.key = key;
            this.priority = priority;
            this.acceleratorDelegate = acceDelegate;
            this.args = args;
            this.project = project;
        }

        private ItemPriority priority;
        public string Key
        {
            get { return this.key; }
        }

        private string key;
        public ItemPriority Priority
        {
            get { return this.priority; }
        }

        public IProject Project
        {
            get { return project; }
        }

        private EventHandler<AcceleratorEventArgs> acceleratorDelegate;
        /// <summary>
        /// AccelerateService calls GetInvocationList on this delegate and invokes each entry with
        /// Args. It must therefore be non-null by the time the item is picked to run.
        /// </summary>
        public EventHandler<AcceleratorEventArgs> AcceleratorDelegate
        {
            get { return this.acceleratorDelegate; }
            set { this.acceleratorDelegate = value; }
        }

        private AcceleratorEventArgs args;
        public AcceleratorEventArgs Args
        {
            get { return this.args; }
        }

        private IProject project;

        public bool RemoveAfterRun
        {
            get { return removeAfterRun; }
            set { removeAfterRun = value; }
        }
    }

    /// <summary>
    /// Wraps an arbitrary payload object so that any caller data can travel through the
    /// EventHandler signature.
    /// </summary>
    public class AcceleratorEventArgs : EventArgs
    {
        private object targetArgs;
        public AcceleratorEventArgs(object targetArgs)
        {
            this.targetArgs = targetArgs;
        }

        public object TargetArgs
        {
            get { return this.targetArgs; }
        }
    }
}
