/*
 * Writes macro and function report files for the current project and posts the result, with the
 * file paths as links, to the Message window. Execute first checks and saves the active module,
 * reads the report type and output folder from the project options, creates the folder if needed,
 * and has ReportService write both files. It then measures the message ID prefix in the workbench
 * font and indents each path line by about that width in spaces. Any exception on this path is
 * reported as an output path error, and the cursor is restored either way.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using System.Drawing;
using System.Drawing.Text;
using System.IO;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Command
{
    /// <summary>
    /// this command will generate report
    /// </summary>
    public class GenerateReportsCommand : AbstractMenuCommand
    {
        /// <summary>
        /// execute code generator command
        /// </summary>
        public override void Execute()
        {
            Application.DoEvents();

            if (ProjectServiceAdapter.CurrentProject != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    ModuleDescriptor descriptor = ModuleDescriptorService.GetModules(ProjectServiceAdapter.CurrentProject).ActiveModule;
                    // Without an active module nothing is checked, written or reported.
                    if (descriptor != null)
                    {
                        //Whether the module has changed, if so, to check and save
                        ((ModuleControl)descriptor.ModuleControl).CheckInput(false);
                        ((ModuleControl)descriptor.ModuleControl).SaveModule();

                        SerializableData options = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
                        // Csv is used when the option is absent; the lowercased enum name becomes
                        // the file extension, so Csv gives Macro.csv and Function.csv.
                        ReportType reportType = options.GetData<ReportType>("ReportType", ReportType.Csv);
                        // The stored folder may be relative; it is resolved against the project
                        // path, and when no folder is stored the default resolves back to the
                        // project path itself.
                        string folderPath = FileUtility.GetFullPath(ProjectServiceAdapter.CurrentProject.Path,
                            options.GetData<string>("GenerateFolder", FileUtility.GetRelativePath(ProjectServiceAdapter.CurrentProject.Path, ProjectServiceAdapter.CurrentProject.Path)));

                        // The folder must exist before either report is written.
                        if (!Directory.Exists(folderPath))
                        {
                            Directory.CreateDirectory(folderPath);
                        }

                        // Output report file
                        string fileMacro = Path.Combine(folderPath, "Macro." + reportType.ToString().ToLower(CultureService.Service.InvariantCulture));
                        string fileFunction = Path.Combine(folderPath, "Function." + reportType.ToString().ToLower(CultureService.Service.InvariantCulture));

                        ReportService.OutputMacroReport(fileMacro, reportType, ProjectServiceAdapter.CurrentProject);
                        ReportService.OutputFunctionReport(fileFunction, reportType, ProjectServiceAdapter.CurrentProject);

                        // Print the output result in the Message window
                        string errMsg = ErrorMessageService.GetErrorMessage("GenerateReport", true);
                        MessageService.Service.SendMessagePiece(new CoreMessagePieceProcess(
                                ResourceService.GetString("CodeGenerator_ProductionName"),
                                errMsg,
                                CoreMessageLevel.Info));

                        // Print the output path in the Message window
                        Control singleton = WorkBenchSingleton.Singleton as Control;
                        if (singleton != null)
                        {
                            Font font = singleton.Font;
                            Graphics graphics = singleton.CreateGraphics();
                            string text = ErrorMessageService.GetErrorId("GenerateReport") + ":";
                            // An unbounded size with SingleLine keeps the measured widths from
                            // being wrapped or clipped.
                            Size size = new Size(int.MaxValue, int.MaxValue);
                            TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.SingleLine | TextFormatFlags.PreserveGraphicsClipping | TextFormatFlags.NoPadding;
                            int width = TextRenderer.MeasureText(graphics, text, font, size, flags).Width;
                            int spaceSize = TextRenderer.MeasureText(graphics, " ", font, size, flags).Width;
                            // Space count is prefix width over space width, rounded half away from
                            // zero: 45 px over 4 px is 11.25, giving 11 spaces; 46 px over 4 px is
                            // 11.5, giving 12.
                            string space = GetSpaceString((int)Math.Round(width * 1.0 / spaceSize, MidpointRounding.AwayFromZero));

                            string message = space + fileMacro;
                            CoreMessagePieceSysmbolProcess mcMessage = new CoreMessagePieceSysmbolProcess(
                                ResourceService.GetString("CodeGenerator_ProductionName"),
                                message,
                                CoreMessageLevel.Info);
                            // The full path inside the message text is registered as a link
                            // symbol.
                            mcMessage.AddSymbols(fileMacro, SymbolTextType.Link);

                            message = space + fileFunction;
                            CoreMessagePieceSysmbolProcess fcMessage = new CoreMessagePieceSysmbolProcess(
                                ResourceService.GetString("CodeGenerator_ProductionName"),
                                message,
                                CoreMessageLevel.Info);
                            fcMessage.AddSymbols(fileFunction, SymbolTextType.Link);
                            // The macro path is posted before the function path, in the same order
                            // the files were written.
                            MessageService.Service.SendMessagePiece(mcMessage);
                            MessageService.Service.SendMessagePiece(fcMessage);
                        }
                    }
                }
                catch
                {
                    // This catch also takes failures from checking or saving the module and from
                    // writing the reports, yet each is reported as an output path error.
                    ErrorMessageService.OutputErrorMessage("OutputPathErr");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// get space of some character
        /// </summary>
        /// <param name="count">space count</param>
        /// <returns>primary character string</returns>
        private static string GetSpaceString(int count)
        {
            // Appends one space per count; zero or a negative count yields an empty string.
            string space = "";
            for (int i = 0; i < count; i++)
            {
                space += " ";
            }
            return space;
        }
    }
}
