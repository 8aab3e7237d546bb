using System;
using System.Linq;
using System.Text;
using System.Resources;
using System.Reflection;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Default general message provider.
	/// </summary>
	internal class DefaultGeneralMessageProvider :IGeneralMessageProvider
	{
		static ResourceManager resGeneralMessage;
		static string[] repsymbol;

		/// <summary>
		/// static
		/// </summary>
		static DefaultGeneralMessageProvider()
		{
			resGeneralMessage = new ResourceManager
				("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CodeGeneratorCore.Resources.GeneralMessageResource", Assembly.GetExecutingAssembly());
			// These placeholders map by position to the replace array: "xxx" takes replace[0],
			// "yyy" replace[1], "zzz" replace[2].
			repsymbol = new string[] { "xxx", "yyy", "zzz" };
		}

		/// <summary>
		/// Get general message
		/// </summary>
		/// <param name="messageKey">message resource file key</param>
		/// <returns>general messages</returns>
		public string GetGeneralMessage(string messageKey)
		{
			return resGeneralMessage.GetString(messageKey);
		}

		/// <summary>
		/// Get replaced general message
		/// </summary>
		/// <param name="messageKey">message resource file key</param>
		/// <param name="replace">message replace variables</param>
		/// <returns>Replaced general messages</returns>
		public string GetGeneralMessage(string messageKey, string[] replace)
		{
			string message = resGeneralMessage.GetString(messageKey);
			if (replace != null && message != null)
			{
				// Only the shorter of the two lengths is used, so extra replace values are ignored
				// and missing ones leave their placeholders in the text.
				int length = replace.Length < repsymbol.Length ? replace.Length : repsymbol.Length;
				for (int i = 0; i < length; i++)
				{
					if (message.Contains(repsymbol[i]))
					{
						// Replace swaps every occurrence, so "xxx to xxx" with replace[0] = "P1"
						// becomes "P1 to P1".
						message = message.Replace(repsymbol[i], replace[i]);
					}
				}
			}
			return message;
		}
	}

}
