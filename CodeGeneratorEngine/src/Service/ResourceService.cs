/*
 * Keeps a process-wide registry of add-in resources and answers lookups for strings, images and
 * file streams by key. RegisterResource records each AddinResource, and LoadResource files it into
 * one of six category-keyed dictionaries. Which dictionary it goes to depends on the resource's
 * language (Neutral, or the UI language captured at type initialization) and on its resource type.
 * Every Get method walks those dictionaries in a fixed order, localized before neutral, asks each
 * resource in registration order, returns the first non-null hit and discards any exception raised
 * while reading a resource. Overloads differ in whether they search all categories or one named
 * category plus Common, and whether category resources must support a given project; a miss either
 * throws ResourceNotExistException or yields null depending on the flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Resources;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom.Compiler;
using System.CodeDom;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Example of the resulting precedence: with UI language de-DE, a key defined in both a de-DE
    /// resource and a Neutral resource resolves to the de-DE value regardless of which was
    /// registered first. Among resources in the same list, the one registered earlier wins.
    /// </summary>
    public static class ResourceService
    {
        /// <summary>
        /// Every resource passed to RegisterResource, in registration order, including ones that
        /// LoadResource does not file into any lookup dictionary.
        /// </summary>
        private static List<AddinResource> addinResources;

        /// <summary>
        /// Resources whose Language equals currentLanguage, split by resource type and keyed by
        /// category. Each list keeps registration order, which is the order in which lookups try
        /// the resources.
        /// </summary>
        private static Dictionary<string, List<AddinResource>> localStringResources;
        private static Dictionary<string, List<AddinResource>> localImageResources;
        private static Dictionary<string, List<AddinResource>> localFileResources;
        /// <summary>
        /// Same layout for resources whose Language is exactly "Neutral"; every lookup searches
        /// these only after the matching local dictionaries have missed.
        /// </summary>
        private static Dictionary<string, List<AddinResource>> neutralStringResources;
        private static Dictionary<string, List<AddinResource>> neutralImageResources;
        private static Dictionary<string, List<AddinResource>> neutralFileResources;

        /// <summary>
        /// The static constructor runs after this initializer and replaces the value, so the field
        /// holds the UI culture name from type initialization. LoadResource compares each
        /// resource's Language against it with exact, case-sensitive equality.
        /// </summary>
        private static string currentLanguage = "Neutral";
        /// <summary>
        /// Category searched ahead of all others by the all-category overloads and used as the
        /// fallback by the category overloads, without any project check.
        /// </summary>
        private const string commonCategory = "Common";
        /// <summary>
        /// Category used by the GetCodeGeneratorDevice helpers near the end of the class.
        /// </summary>
        private const string codeGeneratorDeviceCategory = "CodeGeneratorDevice";

        /// <summary>
        /// Runs once, before the first use of any member, and prepares empty lists and dictionaries
        /// so that registration and lookup never meet a null collection.
        /// </summary>
        static ResourceService()
        {
            // Taken from whichever thread first touches the class. Later changes to any thread's
            // CurrentUICulture do not move resources already filed or change where new ones are
            // filed.
            currentLanguage = Thread.CurrentThread.CurrentUICulture.Name;
            addinResources = new List<AddinResource>();

            // OrdinalIgnoreCase makes category keys case-insensitive; for example, a lookup with
            // "codegeneratordevice" reaches a list registered as "CodeGeneratorDevice".
            localStringResources = new Dictionary<string, List<AddinResource>>(StringComparer.OrdinalIgnoreCase);
            localImageResources = new Dictionary<string, List<AddinResource>>(StringComparer.OrdinalIgnoreCase);
            localFileResources = new Dictionary<string, List<AddinResource>>(StringComparer.OrdinalIgnoreCase);

            neutralStringResources = new Dictionary<string, List<AddinResource>>(StringComparer.OrdinalIgnoreCase);
            neutralImageResources = new Dictionary<string, List<AddinResource>>(StringComparer.OrdinalIgnoreCase);
            neutralFileResources = new Dictionary<string, List<AddinResource>>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Shorthand that throws: a key found in no list raises ResourceNotExistException.
        /// </summary>
        public static string GetString(string key)
        {
            return GetString(key, true);
        }

        /// <summary>
        /// Runs four passes in order: local Common, local other categories, neutral Common, neutral
        /// other categories. Each hit returns immediately, so later passes run only after earlier
        /// ones missed. Resources in other categories are searched regardless of project.
        /// </summary>
        public static string GetString(string key, bool throwExceptionWhenNotExist)
        {
            string result = null;

            // Pass 1: local Common resources. A resource that answers null is skipped, and the
            // next one in registration order is asked.
            if (localStringResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localStringResources[commonCategory])
                {
                    // A resource that throws while reading the key is treated as a miss, so one
                    // failing resource does not stop the search.
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            // Pass 2 runs over the other local categories in the dictionary's enumeration order.
            // The test against commonCategory is exact and case-sensitive, unlike the dictionary
            // keys. A list whose stored key is "common" is therefore searched again here, but it
            // only repeats the misses from pass 1.
            foreach (KeyValuePair<string, List<AddinResource>> kvp in localStringResources)
            {
                if (kvp.Key != commonCategory)
                {
                    foreach (AddinResource resource in kvp.Value)
                    {
                        try
                        {
                            result = resource.Resource.GetString(key);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            // Pass 3 is reached only when no local resource held the key. For example, with UI
            // language fr-FR and "Save" defined only in a Neutral resource, this pass or the next
            // one returns it.
            if (neutralStringResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralStringResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            foreach (KeyValuePair<string, List<AddinResource>> kvp in neutralStringResources)
            {
                if (kvp.Key != commonCategory)
                {
                    foreach (AddinResource resource in kvp.Value)
                    {
                        try
                        {
                            result = resource.Resource.GetString(key);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            // Every hit returned early, so reaching this point means that all four passes missed
            // and result is null.
            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Strng resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Shorthand that throws on a miss; searches all image lists.
        /// </summary>
        public static System.Drawing.Icon GetIcon(string key)
        {
            return GetIcon(key, true);
        }

        /// <summary>
        /// Uses the same four-pass order as GetString(key, flag), but over the image lists,
        /// followed by a type conversion. The search stops at the first non-null object of any
        /// type, and only then is its type checked.
        /// </summary>
        public static System.Drawing.Icon GetIcon(string key, bool throwExceptionWhenNotExist)
        {
            System.Drawing.Icon result = null;
            // Holds the raw object found. Because the type check comes after the search, a
            // non-image object under this key ends the search and is then rejected rather than
            // letting later resources be tried.
            object resourceObject = null;

            if (localImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            // A break here leaves only this loop, so each following pass repeats
                            // the resourceObject == null test to stay skipped after a hit.
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if (resourceObject == null)
            {
                foreach (KeyValuePair<string, List<AddinResource>> kvp in localImageResources)
                {
                    // The resourceObject == null test in this condition stops the remaining
                    // categories from being searched once an inner loop has found something.
                    if (kvp.Key != commonCategory && resourceObject == null)
                    {
                        foreach (AddinResource resource in kvp.Value)
                        {
                            try
                            {
                                resourceObject = resource.Resource.GetObject(key);
                                if (resourceObject != null)
                                {
                                    break;
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            // Neutral passes run only if both local passes missed.
            if ((resourceObject == null) && neutralImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if (resourceObject == null)
            {
                foreach (KeyValuePair<string, List<AddinResource>> kvp in neutralImageResources)
                {
                    if (kvp.Key != commonCategory && resourceObject == null)
                    {
                        foreach (AddinResource resource in kvp.Value)
                        {
                            try
                            {
                                resourceObject = resource.Resource.GetObject(key);
                                if (resourceObject != null)
                                {
                                    break;
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            // An Icon is returned as is, a Bitmap is turned into an Icon built on a new icon
            // handle from GetHicon, and any other type leaves result null.
            if (resourceObject is Icon)
            {
                result = resourceObject as Icon;
            }
            else if (resourceObject is Bitmap)
            {
                result = System.Drawing.Icon.FromHandle(((Bitmap)resourceObject).GetHicon());
            }

            // Also fires when an object was found but was neither an Icon nor a Bitmap.
            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Shorthand that throws on a miss; searches all image lists.
        /// </summary>
        public static System.Drawing.Bitmap GetBitmap(string key)
        {
            return GetBitmap(key, true);
        }

        /// <summary>
        /// Performs the same four-pass search over the image lists as GetIcon(key, flag); only the
        /// final conversion differs.
        /// </summary>
        public static System.Drawing.Bitmap GetBitmap(string key, bool throwExceptionWhenNotExist)
        {
            Bitmap result = null;
            object resourceObject = null;

            if (localImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if (resourceObject == null)
            {
                foreach (KeyValuePair<string, List<AddinResource>> kvp in localImageResources)
                {
                    if (kvp.Key != commonCategory && resourceObject == null)
                    {
                        foreach (AddinResource resource in kvp.Value)
                        {
                            try
                            {
                                resourceObject = resource.Resource.GetObject(key);
                                if (resourceObject != null)
                                {
                                    break;
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if (resourceObject == null)
            {
                foreach (KeyValuePair<string, List<AddinResource>> kvp in neutralImageResources)
                {
                    if (kvp.Key != commonCategory && resourceObject == null)
                    {
                        foreach (AddinResource resource in kvp.Value)
                        {
                            try
                            {
                                resourceObject = resource.Resource.GetObject(key);
                                if (resourceObject != null)
                                {
                                    break;
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            // A stored Bitmap is handed back as returned by the resource. An Icon becomes a new
            // Bitmap built from its handle. Any other type gives null.
            if (resourceObject is Bitmap)
            {
                result = resourceObject as Bitmap;
            }
            else if (resourceObject is Icon)
            {
                result = Bitmap.FromHicon(((Icon)resourceObject).Handle);
            }

            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Shorthand that throws on a miss; searches all file lists.
        /// </summary>
        public static Stream GetFile(string key)
        {
            return GetFile(key, true);
        }

        /// <summary>
        /// Searches the file lists in the same four-pass order, and the first non-null stream is
        /// returned to the caller as the resource produced it.
        /// </summary>
        public static Stream GetFile(string key, bool throwExceptionWhenNotExist)
        {
            Stream result = null;

            if (localFileResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localFileResources[commonCategory])
                {
                    try
                    {
                        // The resource is asked with CultureInfo.InvariantCulture rather than the
                        // thread's culture. The local-versus-neutral choice comes only from which
                        // dictionary is being searched.
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // Pass 2 runs only when Common missed. The result == null test in the loop below stops
            // further categories after a hit, because the break leaves only the inner loop.
            if (result == null)
            {
                foreach (KeyValuePair<string, List<AddinResource>> kvp in localFileResources)
                {
                    if (kvp.Key != commonCategory && result == null)
                    {
                        foreach (AddinResource resource in kvp.Value)
                        {
                            try
                            {
                                result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                                if (result != null)
                                {
                                    break;
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            if ((result == null) && neutralFileResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralFileResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if (result == null)
            {
                foreach (KeyValuePair<string, List<AddinResource>> kvp in neutralFileResources)
                {
                    if (kvp.Key != commonCategory && result == null)
                    {
                        foreach (AddinResource resource in kvp.Value)
                        {
                            try
                            {
                                result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                                if (result != null)
                                {
                                    break;
                                }
                            }
                            catch
                            { }
                        }
                    }
                }
            }

            // Reached with a null result only after all four passes missed.
            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// A narrower search: the named category, then Common, first in the local lists and then in
        /// the neutral lists; no other category is consulted. Example: a key in local Common and in
        /// neutral category "X" resolves to the local Common value, because local Common is pass 2
        /// and neutral "X" is pass 3.
        /// </summary>
        public static string GetString(string key, string category, bool throwExceptionWhenNotExist)
        {
            string result = null;

            // An unknown category skips its passes instead of throwing. A null category makes
            // ContainsKey throw ArgumentNullException before any search.
            if (localStringResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localStringResources[category])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            // If category is "Common", this pass repeats the previous one and can only miss again.
            if (localStringResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localStringResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            // Neutral category resources are consulted only after both local passes found nothing.
            if (neutralStringResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralStringResources[category])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            if (neutralStringResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralStringResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            // Reached only when all four passes missed.
            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Strng resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Follows the four-pass order of GetString(key, category, flag) over the image lists, then
        /// applies the same Icon/Bitmap conversion as GetIcon(key, flag).
        /// </summary>
        public static System.Drawing.Icon GetIcon(string key, string category, bool throwExceptionWhenNotExist)
        {
            System.Drawing.Icon result = null;
            object resourceObject = null;

            if (localImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localImageResources[category])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // Each later pass is guarded by resourceObject == null, because break exits only the
            // loop it is in.
            if ((resourceObject == null) && localImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralImageResources[category])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // An Icon is returned directly, and a Bitmap is wrapped as an Icon through a new icon
            // handle.
            if (resourceObject is Icon)
            {
                result = resourceObject as Icon;
            }
            else if (resourceObject is Bitmap)
            {
                result = System.Drawing.Icon.FromHandle(((Bitmap)resourceObject).GetHicon());
            }

            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Follows the four-pass order of the category overloads over the image lists.
        /// </summary>
        public static System.Drawing.Bitmap GetBitmap(string key, string category, bool throwExceptionWhenNotExist)
        {
            Bitmap result = null;
            object resourceObject = null;

            if (localImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localImageResources[category])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && localImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralImageResources[category])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // Only a stored Bitmap is accepted. Unlike GetBitmap(key, flag), an Icon found here is
            // not converted, so it leads to null or the exception.
            if (resourceObject is Bitmap)
            {
                result = resourceObject as Bitmap;
            }

            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Follows the same four-pass category order over the file lists; the first non-null stream
        /// wins.
        /// </summary>
        public static Stream GetFile(string key, string category, bool throwExceptionWhenNotExist)
        {
            Stream result = null;

            if (localFileResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localFileResources[category])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // Local Common is tried only if the named local category produced no stream.
            if ((result == null) && localFileResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localFileResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((result == null) && neutralFileResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralFileResources[category])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((result == null) && neutralFileResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralFileResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // A miss in all four passes either throws or returns null.
            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Uses the same order as the category overload, but a resource in the named category is
        /// consulted only when Support(project) is true, while Common resources are used for any
        /// project. Support is called outside the try block, so an exception from it reaches the
        /// caller.
        /// </summary>
        public static string GetString(string key, IProject project, string category, bool throwExceptionWhenNotExist)
        {
            string result = null;

            if (localStringResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localStringResources[category])
                {
                    // Resources that do not support the project are skipped before their lookup is
                    // attempted, so their values can never be returned for that project.
                    if (resource.Support(project))
                    {
                        try
                        {
                            result = resource.Resource.GetString(key);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            // Common has no project filter, which lets shared resources serve every project when
            // no project-specific value exists.
            if (localStringResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localStringResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            // Neutral category resources get the same Support filter as the local ones.
            if (neutralStringResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralStringResources[category])
                {
                    if (resource.Support(project))
                    {
                        try
                        {
                            result = resource.Resource.GetString(key);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            if (neutralStringResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralStringResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetString(key);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Strng resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Applies the project filter of GetString(key, project, category, flag) to the image
        /// lists, then the Icon/Bitmap conversion.
        /// </summary>
        public static System.Drawing.Icon GetIcon(string key, IProject project, string category, bool throwExceptionWhenNotExist)
        {
            System.Drawing.Icon result = null;
            object resourceObject = null;

            if (localImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localImageResources[category])
                {
                    // Only project-supporting resources in the named category are asked; Common
                    // passes below skip this check.
                    if (resource.Support(project))
                    {
                        try
                        {
                            resourceObject = resource.Resource.GetObject(key);
                            if (resourceObject != null)
                            {
                                break;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            // Runs only if no supporting local category resource produced an object.
            if ((resourceObject == null) && localImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralImageResources[category])
                {
                    if (resource.Support(project))
                    {
                        try
                        {
                            resourceObject = resource.Resource.GetObject(key);
                            if (resourceObject != null)
                            {
                                break;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // An Icon is used directly, and a Bitmap is converted through a new icon handle.
            if (resourceObject is Icon)
            {
                result = resourceObject as Icon;
            }
            else if (resourceObject is Bitmap)
            {
                result = System.Drawing.Icon.FromHandle(((Bitmap)resourceObject).GetHicon());
            }

            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Applies the project-filtered four-pass search to the image lists and accepts only a
        /// stored Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GetBitmap(string key, IProject project, string category, bool throwExceptionWhenNotExist)
        {
            Bitmap result = null;
            object resourceObject = null;

            if (localImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localImageResources[category])
                {
                    // Resources that report no support for the project are passed over entirely.
                    if (resource.Support(project))
                    {
                        try
                        {
                            resourceObject = resource.Resource.GetObject(key);
                            if (resourceObject != null)
                            {
                                break;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            if ((resourceObject == null) && localImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralImageResources[category])
                {
                    if (resource.Support(project))
                    {
                        try
                        {
                            resourceObject = resource.Resource.GetObject(key);
                            if (resourceObject != null)
                            {
                                break;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            if ((resourceObject == null) && neutralImageResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralImageResources[commonCategory])
                {
                    try
                    {
                        resourceObject = resource.Resource.GetObject(key);
                        if (resourceObject != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // An Icon found under this key is not converted, so it leads to null or the exception.
            if (resourceObject is Bitmap)
            {
                result = resourceObject as Bitmap;
            }

            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Applies the project-filtered four-pass search to the file lists; the first non-null
        /// stream wins.
        /// </summary>
        public static Stream GetFile(string key, IProject project, string category, bool throwExceptionWhenNotExist)
        {
            Stream result = null;

            if (localFileResources.ContainsKey(category))
            {
                foreach (AddinResource resource in localFileResources[category])
                {
                    // The Support check gates only category resources; Common file resources below
                    // are tried for any project.
                    if (resource.Support(project))
                    {
                        try
                        {
                            result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                            if (result != null)
                            {
                                break;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            if ((result == null) && localFileResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in localFileResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            if ((result == null) && neutralFileResources.ContainsKey(category))
            {
                foreach (AddinResource resource in neutralFileResources[category])
                {
                    if (resource.Support(project))
                    {
                        try
                        {
                            result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                            if (result != null)
                            {
                                break;
                            }
                        }
                        catch
                        { }
                    }
                }
            }

            if ((result == null) && neutralFileResources.ContainsKey(commonCategory))
            {
                foreach (AddinResource resource in neutralFileResources[commonCategory])
                {
                    try
                    {
                        result = resource.Resource.GetStream(key, CultureInfo.InvariantCulture);
                        if (result != null)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            // A miss in all four passes either throws or returns null.
            if ((result == null) && throwExceptionWhenNotExist)
            {
                throw new ResourceNotExistException("Bitmap resource is not exsit: " + key);
            }
            return result;
        }

        /// <summary>
        /// Searches the CodeGeneratorDevice category (filtered by project), then Common. It passes
        /// false, so a missing key yields null instead of ResourceNotExistException.
        /// </summary>
        public static string GetCodeGeneratorDeviceString(string key, IProject project)
        {
            return GetString(key, project, codeGeneratorDeviceCategory, false);
        }

        /// <summary>
        /// Icon counterpart of the device string helper; a miss returns null, and a found Bitmap is
        /// converted to an Icon.
        /// </summary>
        public static System.Drawing.Icon GetCodeGeneratorDeviceIcon(string key, IProject project)
        {
            return GetIcon(key, project, codeGeneratorDeviceCategory, false);
        }

        /// <summary>
        /// Bitmap counterpart of the device helpers; a miss, or an Icon stored under the key,
        /// returns null.
        /// </summary>
        public static System.Drawing.Bitmap GetCodeGeneratorDeviceBitmap(string key, IProject project)
        {
            return GetBitmap(key, project, codeGeneratorDeviceCategory, false);
        }

        /// <summary>
        /// File counterpart of the device helpers; a miss returns null rather than throwing.
        /// </summary>
        public static Stream GetCodeGeneratorDeviceFile(string key, IProject project)
        {
            return GetFile(key, project, codeGeneratorDeviceCategory, false);
        }

        /// <summary>
        /// Entry point for adding resources. The resource is appended to addinResources before
        /// indexing, so it is recorded even when LoadResource does not file it anywhere.
        /// </summary>
        public static void RegisterResource(AddinResource addinResource)
        {
            addinResources.Add(addinResource);
            LoadResource(addinResource);
        }

        /// <summary>
        /// Chooses the target dictionary from Language and ResourceType, then appends the resource
        /// to the list for its Category. Example: with currentLanguage "fr-FR", a String resource
        /// with Language "fr-FR" and Category "CodeGeneratorDevice" lands in
        /// localStringResources["CodeGeneratorDevice"]. A resource with Language "fr" is not filed
        /// there, because the comparison is exact.
        /// </summary>
        private static void LoadResource(AddinResource addinResource)
        {
            // Starts as a dictionary that nothing else references. A resource whose Language is
            // neither "Neutral" nor exactly currentLanguage is added only to this copy, which is
            // dropped on return, so no lookup can find it.
            Dictionary<string, List<AddinResource>> resources = new Dictionary<string, List<AddinResource>>();
            // This is an exact, case-sensitive match, so "neutral" is not treated as "Neutral".
            if (addinResource.Language == "Neutral")
            {
                // ResourceType.String goes to the string lists and ResourceType.Bitmap to the
                // image lists, which serve both GetIcon and GetBitmap; every other value falls
                // through to the file lists.
                if (addinResource.ResourceType == ResourceType.String)
                {
                    resources = neutralStringResources;
                }
                else if (addinResource.ResourceType == ResourceType.Bitmap)
                {
                    resources = neutralImageResources;
                }
                else
                {
                    resources = neutralFileResources;
                }
            }
            else if (addinResource.Language == currentLanguage)
            {//如果是本地语言，则覆盖缺省语言
                if (addinResource.ResourceType == ResourceType.String)
                {
                    resources = localStringResources;
                }
                else if (addinResource.ResourceType == ResourceType.Bitmap)
                {
                    resources = localImageResources;
                }
                else
                {
                    resources = localFileResources;
                }
            }

            // The first registration for a category creates its list. Because the lookup
            // dictionaries ignore case, a later "common" joins the list keyed "Common" instead of
            // creating a second one.
            if (!resources.ContainsKey(addinResource.Category))
            {
                resources.Add(addinResource.Category, new List<AddinResource>());
            }
            // Appending keeps registration order, which is the order lookups try resources.
            // Registering the same resource twice adds a second entry that is simply asked twice.
            resources[addinResource.Category].Add(addinResource);
        }
    }
}
