/*
 * Combines several SpeedupItemsCreators into one, running them in turn and merging their results
 * by name. Subclasses register sub-creators from InitializeSpeedupItemsCreators, which runs during
 * Initialize.
 */
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Collections.ObjectModel;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public abstract class SpeedupItemsCreatorFactory : SpeedupItemsCreator
    {
        protected abstract void InitializeSpeedupItemsCreators(ModuleDescriptor des);

        /// <summary>
        /// Always false, so only CreateSpeedItem returning true ends the work.
        /// </summary>
        public override bool IsForceFinished
        {
            get
            {
                return false;
            }
        }

        public override void Initialize(ModuleDescriptor des)
        {
            // The base call must come first, because AddSpeedupItemsCreator passes
            // ModuleDescriptor to each sub-creator and that stays null until base.Initialize
            // stores it.
            base.Initialize(des);
            InitializeSpeedupItemsCreators(des);
        }

        private Dictionary<SpeedupItemsCreator, bool> subcreators = new Dictionary<SpeedupItemsCreator, bool>();
        protected void AddSpeedupItemsCreator(SpeedupItemsCreator creator)
        {
            // Adding the same instance twice is ignored, so it is initialized only once; its value
            // records whether it has reported completion.
            if (!subcreators.ContainsKey(creator))
            {
                subcreators.Add(creator, false);
                creator.Initialize(ModuleDescriptor);
            }
        }

        public ReadOnlyCollection<SpeedupItemsCreator> Creators
        {
            get
            {
                return new ReadOnlyCollection<SpeedupItemsCreator>(subcreators.Keys.ToList());
            }
        }

        public override bool CreateSpeedItem()
        {
            // Finished creators are skipped and the first unfinished one ends the pass; e.g. with
            // A done and B returning false this returns false, and the next call retries B before
            // ever reaching C.
            for (int i = 0; i < subcreators.Keys.Count; i++)
            {
                SpeedupItemsCreator creator = subcreators.Keys.ElementAt(i);
                if (!subcreators[creator])
                {
                    subcreators[creator] = creator.CreateSpeedItem();
                }
                if (!subcreators[creator])
                {
                    return false;
                }
            }
            return true;
        }

        public override SpeedupItemResults Results
        {
            get
            {
                SpeedupItemResults results = new SpeedupItemResults();
                foreach (SpeedupItemsCreator creator in subcreators.Keys)
                {
                    // Results are keyed by Name, so when two sub-creators share a name only the
                    // first one's results are kept.
                    if (!results.ContainsKey(creator.Name))
                    {
                        results.Add(creator.Name, creator.Results);
                    }
                }
                return results;
            }
        }
    }
}
