/*
 * Collects the paths, application name and add-in file list for the engine core, then starts the
 * core. A caller sets the properties, registers add-in files one at a time or by directory, and
 * then calls InitializeCore. InitializeCore first hands this object to PreferenceService and only
 * then passes the collected file lists to AddinTree. Files added after InitializeCore are not
 * loaded by that call.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine
{
	public class CoreStart
	{
		private string applicationRootPath;
		private string applicationConfigePath;
		private string applicationName;
		/// <summary>
		/// A path can appear twice here if it is added both directly and through a directory,
		/// because no duplicate check is made.
		/// </summary>
		private List<string> addinsFiles;// Core's addins files
		private List<string> disabledAddinsFiles;//Core disable addins files;

		public CoreStart()
		{
           
			applicationRootPath = string.Empty;
			applicationConfigePath = string.Empty;
			applicationName = string.Empty;
			addinsFiles = new List<string>();
			disabledAddinsFiles = new List<string>();
		}

		public string ApplicationRootPath
		{
			set
			{ applicationRootPath = value; }
			get
			{ return applicationRootPath; }
		}//application Directory

		public string ApplicationConfigePath
		{
			set
			{ applicationConfigePath = value; }
			get
			{ return applicationConfigePath; }

		}//property service data file

		public string AddinConfigeFile
		{

			set
			{
				if (!System.IO.File.Exists(value))
				{
					throw new ArgumentOutOfRangeException("File \"" + value + "\" dose not exist.");
				}
			}
		}//Set by addin information file
		public string ApplicationName
		{
			set
			{ applicationName = value; }
			get
			{ return applicationName; }
		}

		/// <summary>
		/// Adds every file matching *.addin under the directory, including its subfolders, because
		/// the two-argument SearchDirectory searches recursively. A missing directory throws
		/// instead of being skipped.
		/// </summary>
		public void AddAddinsDirectory(string addinDirectory)
		{
			if (System.IO.Directory.Exists(addinDirectory))
			{
				foreach (string filepath in FileUtility.SearchDirectory(addinDirectory, "*.addin"))
				{
					this.addinsFiles.Add(filepath);
				}
			}
			else
			{
				throw new ArgumentOutOfRangeException("Directory \"" + addinDirectory + "\" dose not exist.");
			}
		}

		/// <summary>
		/// Unlike AddAddinsDirectory, this accepts a file of any extension as long as it exists.
		/// </summary>
		public void AddAddinsFile(string addinFile)
		{
			if (System.IO.File.Exists(addinFile))
			{
				this.addinsFiles.Add(addinFile);

			}
			else
			{
				throw new ArgumentOutOfRangeException("File \"" + addinFile + "\" dose not exist.");
			}

		}

		public void InitializeCore()
		{
			this.StartCoreService();
			AddinTree.LoadAddins(this.addinsFiles, this.disabledAddinsFiles);
		}

		private void StartCoreService()
		{
			PreferenceService.Initialize(this);
		}
	}
}
