using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// General message service.
	/// </summary>
	public static class GeneralMessageService
	{
		/// <summary>
		/// Don't change the path.
		/// </summary>
		const String providerPath = "/CaltaTor/TorroVio/CodeGenerator/Service/GeneralMessageService/GeneralMessageProvider";

		/// <summary>
		/// provider collection.
		/// </summary>
		static List<IGeneralMessageProvider> providers;

		/// <summary>
		/// static.
		/// </summary>
		static GeneralMessageService()
		{
			// Providers are read once from the addin tree when the class is first used.
			CreateService();
		}

		/// <summary>
		/// Get general message.
		/// </summary>
		/// <param name="messageKey"></param>
		/// <returns></returns>
		public static String GetGeneralMessage(String messageKey)
		{
			String message = string.Empty;
			// The first provider with a non-empty message wins; later providers are skipped.
			foreach (IGeneralMessageProvider provider in providers)
			{
				message = provider.GetGeneralMessage(messageKey);
				if (!String.IsNullOrEmpty(message))
				{
					break;
				}
			}
			// Unlike the replace overload below, this one never returns null.
			if (message == null)
			{
				message = string.Empty;
			}
			return message;
		}

		/// <summary>
		/// Replace the symbol(xxx|yyy|zzz) with real message value.
		/// return the replaced message.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="replace">message replace variables</param>
		/// <returns></returns>
		public static String GetGeneralMessage(String messageKey, String[] replace)
		{
			// This can return null if the last provider asked returns null.
			String message = string.Empty;
			foreach (IGeneralMessageProvider provider in providers)
			{
				message = provider.GetGeneralMessage(messageKey, replace);
				if (!String.IsNullOrEmpty(message))
				{
					break;
				}
			}
			return message;
		}

		#region private method.
		private static void CreateService()
		{
			providers = AddinTreeCore.AddinTree.BuildItems<IGeneralMessageProvider>(providerPath, null, false);
		}
		#endregion
	}
}
