/*
 * Collects generated source and header file paths during a generation run and writes them into the
 * generated project file. PreGenerate clears the collected map. PostGenerateFile records the
 * project file's path when "sample.pf" is produced, and adds other source and inclusion files with
 * a type code. PostGenerate then rewrites that project file, replacing the {FilesLocation}
 * placeholder with one File element per recorded entry. The calls must come in that order, since
 * the map and path are state shared across them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    class CCRL78CodeAssistantForApplilet : ICodeAssistant
    {
        /// <summary>
        /// Set only when "sample.pf" is generated; while it is still empty, opening it in
        /// PostGenerate throws and the catch swallows the exception, leaving no project file
        /// updated.
        /// </summary>
        private string projectFile = "";
        /// <summary>
        /// Keys are file paths relative to the project folder; values are the FileType code written
        /// into the project file ("1" for sources, "5" for inclusions). Dictionary.Add throws on a
        /// repeated key, so each path may be added once per run.
        /// </summary>
        private Dictionary<string, string> files = new Dictionary<string, string>();
        public virtual void PrePreviewFile(FileItem fileItem, Template tempate)
        {

        }

        public virtual void PostPreviewFile(FileItem fileItem, Template tempate, StringBuilder content)
        {

        }

        public virtual void PreGenerateFile(FileItem fileItem, Template tempate)
        {

        }

        /// <summary>
        /// The named files are tested before FileType, so sample.opf, systeminit.c and start.s are
        /// kept out of the file list even when they are sources.
        /// </summary>
        public virtual void PostGenerateFile(FileItem fileItem, Template tempate, StringBuilder content)
        {
            if (fileItem.LibName == "sample.pf")
            {
                projectFile = Path.Combine(fileItem.OutputPath, fileItem.Display);
            }
            else if (fileItem.LibName == "sample.opf")
            {
                // do nothing
            }
            else if (fileItem.LibName == "systeminit.c")
            {
                // do nothing
            }
            else if (fileItem.LibName == "start.s")
            {
                // do nothing
            }
            else if (fileItem.FileType == FileType.Sources)
            {
                files.Add(FileUtility.GetRelativePath(fileItem.Project.Path, Path.Combine(fileItem.OutputPath, fileItem.Display)), "1");
            }
            else if (fileItem.FileType == FileType.Inclusion)
            {
                files.Add(FileUtility.GetRelativePath(fileItem.Project.Path, Path.Combine(fileItem.OutputPath, fileItem.Display)), "5");
            }
        }

        public virtual void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs)
        {
            // Without this, entries from an earlier run would remain, and re-adding the same paths
            // would make Add throw.
            files.Clear();
        }

        public virtual void PostGenerate(IProject project)
        {
            try
            {
                StringBuilder sb_files = new StringBuilder();
                // Each entry becomes one File element: FileName takes only the last path component
                // and FilePath the whole relative path, so a key src\main.c gives FileName main.c
                // and FilePath src\main.c.
                foreach (string key in files.Keys)
                {
                    sb_files.Append("            <File>\n");
                    sb_files.Append("              <FileName>");
                    sb_files.Append(Path.GetFileName(key));
                    sb_files.Append("</FileName>\n");
                    sb_files.Append("              <FileType>");
                    sb_files.Append(files[key]);
                    sb_files.Append("</FileType>\n");
                    sb_files.Append("              <FilePath>");
                    sb_files.Append(key);
                    sb_files.Append("</FilePath>\n");
                    sb_files.Append("            </File>\n");
                }

                StringBuilder buffer = new StringBuilder();
                // The file was generated in the project's code encoding, as CodeService writes it.
                Encoding fileEncoding = CodeService.GetEncoding(project);
                using (FileStream stream = new FileStream(projectFile, FileMode.Open))
                {
                    // The encoding found on reading (that one unless a byte order mark says
                    // otherwise) is used again for writing.
                    using (StreamReader reader = new StreamReader(stream, fileEncoding, true))
                    {
                        buffer.Append(reader.ReadToEnd());
                        fileEncoding = reader.CurrentEncoding;
                    }
                }

                // If the placeholder is absent, the content is unchanged and is written back as it
                // was read.
                string content = buffer.ToString().Replace("{FilesLocation}", sb_files.ToString());

                // Truncate empties the existing file before the rewritten content is written,
                // rather than appending to it.
                using (FileStream stream = new FileStream(projectFile, FileMode.Truncate))
                {
                    using (StreamWriter writer = new StreamWriter(stream, fileEncoding))
                    {
                        writer.Write(content);
                    }
                }
            }
            catch (Exception)
            {
                //ignore exceptions
            }
        }
    }
}
