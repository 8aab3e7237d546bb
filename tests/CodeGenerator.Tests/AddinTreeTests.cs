/*
 * Loads two add-in files and a resource file into a fresh temporary folder, then checks the static
 * add-in tree and ResourceService against them. Every test calls AddinTreeTestData.Load first. Its
 * lock and loaded flag make every call after the first successful one return at once, so the tree
 * is loaded once per process and shared by all tests. CallerIsCondition decides whether an item
 * guarded by its condition is built, by comparing the caller given to BuildItems with the
 * condition's "value" property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

// The add-in tree and the engine services are static: tests that load add-ins must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Condition "AddinTreeTestsCallerIs" of AddinTreeData/AddinTreeTests.addin: true when the caller equals "value".
    /// </summary>
    public class CallerIsCondition : IConditionExtensionPoint
    {
        /// <summary>
        /// Equals here is the static object.Equals, so a null caller matches only a null property,
        /// and the strings "yes" and "no" match by value.
        /// </summary>
        public bool IsValid(object caller, IConditionExtension condition)
        {
            return Equals(caller, condition.ConditionProperty.GetProperty("value"));
        }
    }

    /// <summary>
    /// Loads AddinTreeData/*.addin once, beside a resource file with a string and an icon.
    /// </summary>
    public static class AddinTreeTestData
    {
        /// <summary>
        /// Sync guards loaded, so two tests starting together cannot both copy and load the
        /// add-ins.
        /// </summary>
        private static readonly object Sync = new object();
        /// <summary>
        /// Set only after LoadAddins returns, so if copying or loading throws, the next call tries
        /// again in a new folder.
        /// </summary>
        private static bool loaded;

        /// <summary>
        /// CallerFilePath fills file at compile time with the path of the calling source file, so
        /// AddinTreeData is found beside the test sources, not in the build output.
        /// </summary>
        public static void Load([CallerFilePath] string file = "")
        {
            lock (Sync)
            {
                if (loaded)
                {
                    return;
                }
                // A GUID in "N" format (32 hex digits, no dashes) gives each process its own
                // folder, so copies left by earlier runs never collide.
                string dir = Path.Combine(Path.GetTempPath(), "cg-addintree-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                List<string> files = new List<string>();
                foreach (string name in new[] { "AddinTreeTests.addin", "Broken.addin" })
                {
                    files.Add(Path.Combine(dir, name));
                    // The last entry of files is the destination just added, so the list holds the
                    // copies, not the originals.
                    File.Copy(Path.Combine(Path.GetDirectoryName(file), "AddinTreeData", name), files[files.Count - 1]);
                }
                // ResourceWriter writes the file when it is disposed, so the using block must end
                // before LoadAddins runs.
                using (ResourceWriter writer = new ResourceWriter(Path.Combine(dir, "AddinTreeTests.resources")))
                {
                    writer.AddResource("AddinTreeTests_Text", "Text from an add-in");
                    // A blank 16x16 bitmap turned into an icon; the resource test checks that
                    // Width comes back as 16.
                    writer.AddResource("AddinTreeTests_Icon", Icon.FromHandle(new Bitmap(16, 16).GetHicon()));
                }
                AddinTree.LoadAddins(files, new List<string>());
                loaded = true;
            }
        }
    }

    public class AddinTreeTests
    {
        [Fact]
        public void AddinBuildsItemsInOrderWithConditionsAndIncludes()
        {
            Isolated.Run(() =>
            {
                AddinTreeTestData.Load();
                // With the caller "yes" the condition holds and C is built between B and M. With
                // "no" only C drops out, and the order of the rest is unchanged.
                Assert.Equal(new[] { "A", "B", "C", "M" }, AddinTree.BuildItems<string>("/AddinTreeTests/Items", "yes", true));
                Assert.Equal(new[] { "A", "B", "M" }, AddinTree.BuildItems<string>("/AddinTreeTests/Items", "no", true));
            });
        }

        [Fact]
        public void BadAddinIsDroppedAndTheOthersLoad()
        {
            Isolated.Run(() =>
            {
                AddinTreeTestData.Load();
                // Building under the broken path throws LoadAddinException, while the path below
                // still gives items, so one failing add-in does not stop the others.
                Assert.Throws<LoadAddinException>(() => AddinTree.BuildItems<string>("/AddinTreeTests/Broken", null, true));
                Assert.NotEmpty(AddinTree.BuildItems<string>("/AddinTreeTests/More", null, true));
            });
        }

        [Fact]
        public void ResourceServiceFindsAddinStringAndIconAndThrowsForMissingKey()
        {
            Isolated.Run(() =>
            {
                AddinTreeTestData.Load();
                Assert.Equal("Text from an add-in", ResourceService.GetString("AddinTreeTests_Text"));
                Assert.Equal(16, ResourceService.GetIcon("AddinTreeTests_Icon").Width);
                // A key with no resource throws ResourceNotExistException rather than returning
                // null or an empty string.
                Assert.Throws<ResourceNotExistException>(() => ResourceService.GetString("AddinTreeTests_Missing"));
            });
        }
    }
}
