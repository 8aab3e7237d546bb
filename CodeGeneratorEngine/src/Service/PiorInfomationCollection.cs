/*
 * Holds a list of PiorInfomation entries and derives from it filtered subsets, the distinct set of
 * conditions, and groups of pins that collide on one redirection destination. Filtering by
 * conditions relies on each entry's CheckCondition, while filtering by redirections matches on a
 * joined "pin_destination" string. FindAllwaysConfilictPins builds on both: it reads
 * PiorConditions, groups them by key, and calls the single-condition filter for each value of a
 * key to compare where pins are sent. Filtered subsets share the original entries, while Clone
 * builds new ones through each entry's own Clone.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Description of PiorInfomationCollection.
    /// </summary>
    public class PiorInfomationCollection : List<PiorInfomation>, System.ICloneable
    {
        /// <summary>
        /// Recomputed on every read by scanning all entries; nothing is cached.
        /// </summary>
        public ICollection<PiorCondition> PiorConditions
        {
            get
            {
                return GetPiorConditions();
            }
        }

        /// <summary>
        /// A null list returns this same instance rather than a copy.
        /// </summary>
        public PiorInfomationCollection GetPiorInfomations(ICollection<PiorCondition> conditions)
        {
            if (conditions == null)
            {
                return this;
            }
            // Matching entries are added by reference in their original order, so the result
            // shares entries with this collection.
            PiorInfomationCollection collections = new PiorInfomationCollection();
            foreach (var item in this)
            {
                if (item.CheckCondition(conditions))
                {
                    collections.Add(item);
                }
            }
            return collections;
        }

        public PiorInfomationCollection GetPiorInfomations(PiorCondition condition)
        {
            // Wraps the single condition in a one-element list so the list overload does the
            // filtering.
            List<PiorCondition> condis = new List<PiorCondition>();
            condis.Add(condition);
            return GetPiorInfomations(condis);
        }

        /// <summary>
        /// Keeps the entries whose "pin_destination" pair appears among the redirections.
        /// </summary>
        public PiorInfomationCollection GetPiorInfomations(ICollection<IPinIORedirection> redirections)
        {
            // Redirections that join to the same key keep the first one; redirections must not be
            // null, because the foreach would throw.
            Dictionary<string, IPinIORedirection> collection = new Dictionary<string, IPinIORedirection>();
            foreach (var item in redirections)
            {
                if (!collection.ContainsKey(item.RequestRedirectPin + "_" + item.RedirectDestinationPin))
                {
                    collection.Add(item.RequestRedirectPin + "_" + item.RedirectDestinationPin, item);
                }
            }
            PiorInfomationCollection collection1 = new PiorInfomationCollection();
            foreach (var item in this)
            {
                // Each entry's source and destination are joined the same way as the redirection
                // keys, so a match needs both names equal exactly, with the dictionary's default
                // ordinal, case-sensitive comparison.
                if (collection.ContainsKey(item.PiorItem.PinName + "_" + item.PiorItem.RedirectionPinName))
                {
                    collection1.Add(item);
                }
            }
            return collection1;
        }

        /// <summary>
        /// Distinct conditions across all entries, deduplicated by the "key_value" pair.
        /// </summary>
        private ICollection<PiorCondition> GetPiorConditions()
        {
            Dictionary<string, PiorCondition> collections = new Dictionary<string, PiorCondition>();
            foreach (PiorInfomation item in this)
            {
                foreach (PiorCondition condition in item.PiorConditions)
                {
                    if (!collections.ContainsKey(condition.PiorKey + "_" + condition.PiorValue))
                    {
                        collections.Add(condition.PiorKey + "_" + condition.PiorValue, condition);
                    }
                }
            }
            return collections.Values;
        }

        /// <summary>
        /// 默认冲突的PIns
        /// </summary>
        /// <returns></returns>
        public ICollection<ICollection<string>> FindAllwaysConfilictPins()
        {
            ICollection<ICollection<string>> results = new List<ICollection<string>>();
            PiorInfomationCollection piorinfos = this;
            ICollection<PiorCondition> conditions = piorinfos.PiorConditions;
            // Groups the distinct conditions by key, so each list holds the different values seen
            // for one key; every list has at least one condition because it is created just before
            // its first Add.
            Dictionary<string, ICollection<PiorCondition>> keycol = new Dictionary<string, ICollection<PiorCondition>>();
            foreach (PiorCondition condition in conditions)
            {
                if (!keycol.ContainsKey(condition.PiorKey))
                {
                    keycol.Add(condition.PiorKey, new List<PiorCondition>());
                }
                keycol[condition.PiorKey].Add(condition);
            }
            if (keycol.Count > 0)
            {
                foreach (string key in keycol.Keys)
                {
                    Dictionary<string, List<string>> allpper = new Dictionary<string, List<string>>();
                    // The first condition in the key's list is the baseline: entries accepted
                    // under it are grouped by destination, and any destination reached from two or
                    // more pins marks a possible conflict. For example, under value v1 with A to
                    // X, B to X and C to Y, X holds [A, B] and Y holds [C].
                    PiorCondition first = System.Linq.Enumerable.ElementAt(keycol[key], 0);
                    bool hasconflict = false;
                    foreach (PiorInfomation info in piorinfos.GetPiorInfomations(first))
                    {
                        if (!allpper.ContainsKey(info.PiorItem.RedirectionPinName))
                        {
                            allpper.Add(info.PiorItem.RedirectionPinName, new List<string>());
                        }
                        allpper[info.PiorItem.RedirectionPinName].Add(info.PiorItem.PinName);
                        if (allpper[info.PiorItem.RedirectionPinName].Count > 1)
                        {
                            hasconflict = true;
                        }
                    }
                    // A key with no shared destination is skipped, and the scan moves on to the
                    // next key.
                    if (!hasconflict)
                    {
                        allpper.Clear();
                        continue;
                    }
                    // Collects destinations ruled out as conflicts; each destination not listed by
                    // the end is reported with its pin list.
                    List<string> peroithername = new List<string>();
                    foreach (string item in allpper.Keys)
                    {
                        if (allpper[item].Count > 1)//可能冲突的pior
                        {
                            // Declared outside the loop over conditions, so the first destination
                            // found under any other value is the reference for all later values of
                            // this key.
                            string redirectname = "";
                            foreach (PiorCondition condition in keycol[key])
                            {
                                if (first != condition)
                                {
                                    foreach (PiorInfomation info in piorinfos.GetPiorInfomations(condition))
                                    {
                                        if (allpper[item].Contains(info.PiorItem.PinName))
                                        {
                                            if (redirectname == "")
                                            {
                                                redirectname = info.PiorItem.RedirectionPinName;
                                            }
                                            else if (info.PiorItem.RedirectionPinName != redirectname)
                                            {
                                                // A pin that the other value sends to a different
                                                // destination is taken out of the conflict group.
                                                allpper[item].Remove(info.PiorItem.PinName);
                                            }

                                        }
                                    }
                                    // Continuing the example, if value v2 sends A to X and B to Z,
                                    // B is removed, X is left with [A] and is ruled out; if v2
                                    // also sends B to X, X keeps [A, B] and is reported. A key
                                    // with only one value never reaches this check, so every
                                    // shared destination under it is reported.
                                    if (allpper[item].Count <= 1)
                                    {
                                        peroithername.Add(item); //默认不冲突
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!peroithername.Contains(item))
                            {
                                peroithername.Add(item);//准默认
                            }
                        }
                    }
                    if (allpper.Count > 0)
                    {
                        foreach (string item in allpper.Keys)
                        {
                            if (!peroithername.Contains(item))
                            {
                                // The reported list is the same List object built above for that
                                // destination, not a copy.
                                results.Add(allpper[item]);
                            }
                        }
                    }
                }

            }
            return results;
        }

        #region ICloneable Members

        public object Clone()
        {
            // Unlike the filtering methods, which share entries, this fills a new collection with
            // entries produced by each element's own Clone.
            PiorInfomationCollection collection = new PiorInfomationCollection();
            for (int i = 0; i < Count; i++)
            {
                collection.Add((PiorInfomation)base[i].Clone());
            }
            return collection;
        }

        #endregion
    }
}
