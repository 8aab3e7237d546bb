using System.IO;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Default project file reader
	/// </summary>
	internal class DefaultProjectFileLoader : IProjectFileLoader
	{
		// read file with text reader
		public SerializableData Load(TextReader reader)
		{
			return SerializableData.Load(reader);
		}

		// read file with stream reader
		public SerializableData Load(StreamReader reader)
		{
			return SerializableData.Load(reader);
		}
	}

	/// <summary>
	/// Project file readers class
	/// </summary>
	public static class ProjectFileLoaders
	{
		const string loadersPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectFileLoaders";
		static List<IProjectFileLoader> loaders;
		static DefaultProjectFileLoader defaultLoader = new DefaultProjectFileLoader();

		// Initialize the handlers of ProjectFileLoaders class.
		static ProjectFileLoaders()
		{
			// Built once, on first use of the class; loaders registered at the path afterwards are
			// not picked up.
			loaders = AddinTree.BuildItems<IProjectFileLoader>(loadersPath, null, false);
		}


		///<summary>
		/// Loader Load.
		///</summary>
		///<param name="file">
		/// The file load.
		///</param>
		public static SerializableData Load(string file)
		{
			// A StreamReader argument binds to the StreamReader overload below, not the TextReader
			// one.
			StreamReader reader = new StreamReader(file);
			return Load(reader);
		}

		// Read file with stream reader
		public static SerializableData Load(StreamReader reader) 
		{
			SerializableData loadedData = null;
			// The first loader returning non-null wins; null passes the same reader on to the next
			// loader.
			foreach (IProjectFileLoader loader in loaders) {
				loadedData = loader.Load(reader);
				if (loadedData != null) {
					return loadedData;
				}
			}
			// Reached when there are no add-in loaders or all of them return null.
			loadedData = defaultLoader.Load(reader);
			return loadedData;
		}



		// Read file with text reader
		public static SerializableData Load(TextReader reader) 
		{
			SerializableData loadedData = null;
			foreach (IProjectFileLoader loader in loaders) {
				loadedData = loader.Load(reader);
				if (loadedData != null) {
					return loadedData;
				}
			}
			loadedData = defaultLoader.Load(reader);
			return loadedData;
		}
	}
}
