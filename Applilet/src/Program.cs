using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Resources;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet
{
    /// <summary>
    /// Starts the program: the core with the add-ins beside the exe, the application resources,
    /// the workbench, and on exit the workbench memo and the preferences.
    /// </summary>
    public static class Program
    {
        public const string ApplicationName = "Applilet";

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { ExceptionHandler.ShowExceptionHandler(e.Exception, false); };
            AppDomain.CurrentDomain.UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e) { ExceptionHandler.ShowExceptionHandler((Exception)e.ExceptionObject, true); };

            IWorkBench workBench = StartWorkBench(Path.Combine(Application.StartupPath, "AddIns"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationName));
            Form form = (Form)workBench;
            form.Shown += delegate
            {
                new ShowStartAmbienceCommand().Execute();
                if (args.Length > 0)
                {
                    new LoadProjectCommand(args[0]).Execute();
                }
            };

            Application.Run(form);

            SaveWorkBench(workBench);
        }

        /// <summary>
        /// Stores the workbench memo and writes the preferences, which the next start reads.
        /// </summary>
        public static void SaveWorkBench(IWorkBench workBench)
        {
            PreferenceService.SetPreference(workBench.Guid, workBench.GetMemo());
            PreferenceService.SavePrefrence();
        }

        /// <summary>
        /// Loads the add-ins of addinDirectory, registers the application resources and builds the
        /// workbench with its memo restored and its menu and toolbar captions set.
        /// </summary>
        public static IWorkBench StartWorkBench(string addinDirectory, string configDirectory)
        {
            CoreStart core = new CoreStart();
            core.ApplicationRootPath = Application.StartupPath;
            core.ApplicationConfigePath = configDirectory;
            core.ApplicationName = ApplicationName;
            core.AddAddinsDirectory(addinDirectory);
            core.InitializeCore();

            ResourceService.RegisterResource(new AddinResource(CodeGeneratorFrameResource.ResourceManager, ResourceType.String, "Common", "Neutral"));
            ResourceService.RegisterResource(new AddinResource(CodeGeneratorFrameResource.ResourceManager, ResourceType.Bitmap, "Common", "Neutral"));

            new InitializeServiceCommand().Execute();
            // FileService subscribes to project loads and preference saving in its static
            // constructor, so it is touched before the first project opens.
            FileService.RecentProjects.ToString();

            IWorkBench workBench = WorkBenchSingleton.Singleton;
            workBench.SetMemo(PreferenceService.GetPreference(workBench.Guid, new SerializableData()));
            workBench.UpdateMenuText();
            workBench.UpdateMenuStatus();
            workBench.UpdateToolBarText();
            workBench.UpdateToolBarSatus();
            return workBench;
        }
    }
}
