/*
 * Gathers compatibility data and processors for one project, then pairs and runs them. Both lists
 * are built lazily on first access and cached. Each data or processor item that implements
 * ICompatibilityObject is handed this provider. DoCompatibility walks every data item and passes
 * it to each processor that GetProcessors selects for it. Initialize must run first, because the
 * lazy lists and processing use Project. Subclasses can add processors through
 * InitializeCompatibilityProcessorsCore and change the pairing rule through BindDataToProcessor.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CompatibilityProvider
    {
        private string CompatibilityDatasPath = "/CaltaTor/TorroVio/CodeGenerator/Service/Compatibility/Data";
        private string CompatibilityProcessorsPath = "/CaltaTor/TorroVio/CodeGenerator/Service/Compatibility/Processor";
        private IProject project;
        /// <summary>
        /// Stores the project before InitializeCore, so overrides of InitializeCore can already
        /// read Project.
        /// </summary>
        public void Initialize(IProject project)
        {
            this.project = project;
            InitializeCore(project);
        }

        #region Default ICollection<> Properties

        public IProject Project
        {
            get { return project; }
        }

        private List<CompatibilityData> compatibilitydatas;
        /// <summary>
        /// Built once and cached. Items added to the add-in tree after the first access are not
        /// picked up by this provider.
        /// </summary>
        public ICollection<CompatibilityData> CompatibilityDatas
        {
            get
            {
                if (this.compatibilitydatas == null)
                {
                    this.compatibilitydatas = new List<CompatibilityData>();
                    this.compatibilitydatas.AddRange(InitializeCompatibilityDatas(Project));
                }
                return this.compatibilitydatas;
            }
        }

        private List<CompatibilityProcessor> compatibilityprocessors;
        /// <summary>
        /// Cached like CompatibilityDatas. The order of this list is the order in which processors
        /// run for each data item.
        /// </summary>
        public ICollection<CompatibilityProcessor> CompatibilityProcessors
        {
            get
            {
                if (this.compatibilityprocessors == null)
                {
                    this.compatibilityprocessors = new List<CompatibilityProcessor>();
                    this.compatibilityprocessors.AddRange(InitializeCompatibilityProcessors(Project));
                }
                return this.compatibilityprocessors;
            }
        }

        #endregion

        #region Initialize Method
        protected ICollection<CompatibilityData> InitializeCompatibilityDatas(IProject project)
        {
            // Core results are collected first, then each item is given this provider.
            ICollection<CompatibilityData> collection = InitializeCompatibilityDatasCore(project);
            foreach (CompatibilityData data in collection)
            {
                InitializeForProvider(data);
            }
            return collection;
        }

        protected virtual ICollection<CompatibilityData> InitializeCompatibilityDatasCore(IProject project)
        {
            ICollection<CompatibilityData> collection = AddinTree.BuildItems<CompatibilityData>(CompatibilityDatasPath, project, false);
            // A null result from the add-in tree becomes an empty list, so callers can enumerate
            // it without checks.
            if (collection == null)
            {
                collection = new List<CompatibilityData>();
            }
            return collection;
        }

        /// <summary>
        /// Order is fixed: subclass processors first, then the three built-in deprecated-item
        /// processors, then processors from the add-in tree. A data item accepted by several
        /// processors is processed in that order.
        /// </summary>
        protected ICollection<CompatibilityProcessor> InitializeCompatibilityProcessors(IProject project)
        {
            List<CompatibilityProcessor> collection = new List<CompatibilityProcessor>();
            collection.AddRange(InitializeCompatibilityProcessorsCore(project));
            collection.Add(new DepreciatedPinProcessor());
            collection.Add(new DepreciatedIntpProcessor());
            collection.Add(new DepreciatedComboxSettingProcessor());
            ICollection<CompatibilityProcessor> defaultProcessors = AddinTree.BuildItems<CompatibilityProcessor>(CompatibilityProcessorsPath, project, false);
            if (defaultProcessors == null)
            {
                defaultProcessors = new List<CompatibilityProcessor>();
            }
            collection.AddRange(defaultProcessors);

            foreach (CompatibilityProcessor processor in collection)
            {
                InitializeForProvider(processor);
            }
            return collection;
        }

        /// <summary>
        /// Only objects that implement ICompatibilityObject are given a reference to the provider.
        /// Others are left as they are.
        /// </summary>
        private void InitializeForProvider(object obj)
        {
            ICompatibilityObject o = obj as ICompatibilityObject;
            if (o!=null)
            {
                o.Initialize(this);
            }
        }

        protected virtual ICollection<CompatibilityProcessor> InitializeCompatibilityProcessorsCore(IProject project)
        {
            return new List<CompatibilityProcessor>();
        }
        #endregion



        /// <summary>
        /// Data that implements ICompatibilityProcessor handles itself alone, and no other
        /// processor is considered. Null data yields an empty list, because the cast gives null and
        /// the loop is skipped.
        /// </summary>
        public ICollection<ICompatibilityProcessor> GetProcessors(CompatibilityData data)
        {
            List<ICompatibilityProcessor> processors = new List<ICompatibilityProcessor>();

            ICompatibilityProcessor processor=data as ICompatibilityProcessor;
            if (processor != null)
            {
                processors.Add(processor);
                return processors;
            }
            if (CompatibilityProcessors != null && data != null)
            {
                foreach (CompatibilityProcessor item in CompatibilityProcessors)
                {
                    if (BindDataToProcessor(data, item, Project))
                    {
                        processors.Add(item);
                    }
                }
            }
            return processors;
        }

        /// <summary>
        /// Both sides must agree. If the data implements ICompatibilityProcessorChecker it can veto
        /// a processor, and the processor's own IsValid must also return true. Because &amp;&amp;
        /// short-circuits, processor.IsValid is not called after a veto.
        /// </summary>
        protected virtual bool BindDataToProcessor(CompatibilityData data, CompatibilityProcessor processor, IProject project)
        {
            ICompatibilityProcessorChecker checker = data as ICompatibilityProcessorChecker;
            bool returnvalue = true;
            if (checker != null)
            {
                returnvalue = checker.IsValid(processor, project);
            }
            return returnvalue&&processor.IsValid(data, project);
        }

        protected virtual void InitializeCore(IProject project)
        {

        }

        /// <summary>
        /// Processes the provider's own lazily built data list.
        /// </summary>
        public void DoCompatibility()
        {
            foreach (CompatibilityData data in CompatibilityDatas)
            {
                foreach (ICompatibilityProcessor processor in GetProcessors(data))
                {
                    processor.Process(data, Project);
                }
            }
        }

        /// <summary>
        /// Processes data supplied by the caller. These items are not given the provider here, so
        /// CompatibilityService.DoCompatibility does that before calling.
        /// </summary>
        public void DoCompatibility(ICollection<CompatibilityData> compatibilitydatas)
        {
            foreach (CompatibilityData data in compatibilitydatas)
            {
                foreach (ICompatibilityProcessor processor in GetProcessors(data))
                {
                    processor.Process(data, Project);
                }
            }
        }
    }

    public class CompatibilityHandler
    {

    }
}
