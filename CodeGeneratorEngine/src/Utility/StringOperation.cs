/*
 * Static helpers for strings and collections. GetEmptyString builds space padding and caches each
 * length in the shared emptystrs dictionary, which lives for the whole process and gains one entry
 * per distinct positive count. Split breaks a string on a separator and can trim the input and the
 * pieces. CollectionOperation merges, compares and subtracts collections, and every method treats
 * a null argument as a no-op or a false result instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    /// <summary>
    /// string operation methods
    /// </summary>
    public static class StringOperation
    {
        #region Static members defines

        /// <summary>
        /// Separator strings that callers can pass as the splitor argument of Split. EmptySplitor
        /// is a single space.
        /// </summary>
        public const string EqualSplitor = "=";
        public const string OrSplitor = "|";
        public const string AndSplitor = "&";
        public const string CommaSplitor = ",";
        public const string EmptySplitor = " ";
        public const string SubtractSplitor = "-";
        public const string LeftBracketSplitor = "[";
        public const string RightBracketSplitor = "]";

        #endregion

        #region Public apis
        /// <summary>
        /// gets the empty string with count of 'count'.
        /// </summary>
        public static string GetEmptyString(int count)
        {
            // Zero or negative counts return early, so the cache only ever holds positive keys.
            if (count <= 0)
            {
                return string.Empty;
            }

            // Each length is built only on its first request. For example, count 3 appends three
            // spaces, stores "   " under key 3 and returns that same string on later calls.
            if (!emptystrs.ContainsKey(count))
            {
                string str = string.Empty;
                for (int i=0; i<count; i++)
                {
                    str += " ";
                }
                emptystrs.Add(count, str);
            }

            return emptystrs[count];
        }

        /// <summary>
        /// split the string with split characters
        /// </summary>
        public static string[] Split(string str, string splitor, bool needtrim)
        {
            string[] strs;
            if (string.IsNullOrEmpty(str))
            {
                strs = new string[0];
            }
            else
            {
                if (needtrim)
                {
                    str = str.Trim();
                }

                // RemoveEmptyEntries drops zero-length pieces between adjacent separators, so
                // "a,,b" split on "," gives ["a","b"]. A piece holding only whitespace passes this
                // step, so with trimming "a, ,b" gives ["a","","b"].
                strs = str.Split(new string[] { splitor }, StringSplitOptions.RemoveEmptyEntries);

                // Separators can sit next to spaces, which the first trim does not reach, so each
                // piece is trimmed again here.
                if (needtrim)
                {
                    for (int i = 0; i < strs.Length; i++)
                    {
                        strs[i] = strs[i].Trim();
                    }
                }
            }

            return strs;
        }

        /// <summary>
        /// split the string with split characters
        /// </summary>
        public static string[] Split(string str, string splitor)
        {
            // This overload always trims the input and each piece.
            return Split(str, splitor, true);
        }
        #endregion

        #region Private fields
        static Dictionary<int, string> emptystrs = new Dictionary<int, string>();

        #endregion
    }

    /// <summary>
    /// a class to operate collection such as : IEnumerable<T>, Hashtable, and combine, concat and so on.
    /// </summary>
    public static class CollectionOperation
    {
        #region Public APIs

        /// <summary>
        /// merge the collection(c2) to collection(c1)
        /// </summary>
        public static void Combine<T>(ICollection<T> c1, ICollection<T> c2)
        {
            // Items already in c1 are skipped. Because Contains sees earlier additions, a value
            // repeated in c2 is added at most once.
            if (c2 != null && c1 != null)
            {
                foreach (T t in c2)
                {
                    if (!c1.Contains(t))
                    {
                        c1.Add(t);
                    }
                }
            }
        }

        /// <summary>
        /// merge the dictionary(d2) to dictionary(d1)
        /// </summary>
        public static void Combine<K, V>(IDictionary<K, V> d1, IDictionary<K, V> d2)
        {
            // Keys that exist only in d2 are added, and on a key collision the d2 value replaces
            // the d1 value, so d2 takes priority.
            if (d2 != null && d1 != null)
            {
                foreach (K k in d2.Keys)
                {
                    if (!d1.ContainsKey(k))
                    {
                        d1.Add(k, d2[k]);
                    }
                    else
                    {
                        d1[k] = d2[k];
                    }
                }
            }
        }

        /// <summary>
        /// merge the dictionary(d2) to dictionary(d1)
        /// </summary>
        public static void Combine(System.Collections.Specialized.StringDictionary d1, System.Collections.Specialized.StringDictionary d2)
        {
            // The same merge rule as the generic overload, applied to StringDictionary.
            if (d2 != null && d1 != null)
            {
                foreach (string k in d2.Keys)
                {
                    if (!d1.ContainsKey(k))
                    {
                        d1.Add(k, d2[k]);
                    }
                    else
                    {
                        d1[k] = d2[k];
                    }
                }
            }
        }

        /// <summary>
        /// cehck the two spedified objects equal or not.
        /// </summary>
        public static bool IsEqual<T>(ICollection<T> c1, ICollection<T> c2)
        {
            bool ret = false;
            // Two references to the same collection, including both being null, compare equal. If
            // only one is null, the result stays false.
            if (c1 == c2)
            {
                ret = true;
            }
            else if (c1 != null && c2 != null)
            {
                // Equality here means equal counts and every c2 item present in c1. Multiplicity
                // is not compared: for {a,a,b} and {a,b,b}, the counts are 3 and 3 and a, b, b are
                // all found in c1, so the result is true.
                if (c1.Count == c2.Count)
                {
                    ret = true;

                    foreach (T t in c2)
                    {
                        if (!c1.Contains(t))
                        {
                            ret = false;
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// cehck the first specified object contain the secord specified object or not.
        /// </summary>
        public static bool Contain<T>(ICollection<T> c1, ICollection<T> c2)
        {
            if (c1 == c2)
            {
                return true;
            }
            if (c1 == null || c2 == null)
            {
                return false;
            }
            // A smaller c1 cannot hold every item of c2, so this check returns before the per-item
            // scan.
            if (c1.Count < c2.Count)
            {
                return false;
            }
            foreach (T t in c2)
            {
                if (!c1.Contains(t))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// remove all objects in the c2 from c1
        /// </summary>
        public static void Remove<T>(ICollection<T> c1, ICollection<T> c2)
        {
            if (c1 != null && c2 != null)
            {
                foreach (T t in c2)
                {
                    // The outcome of each Remove call is ignored, so items of c2 that are not in
                    // c1 are skipped without error.
                    c1.Remove(t);
                }
            }
        }
        #endregion
    }
}
