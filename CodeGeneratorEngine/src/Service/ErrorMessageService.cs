using System;
using System.Collections.Generic;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	/// <summary>
	/// Service to get error message.
	/// </summary>
	public static class ErrorMessageService
	{
		/// <summary>
		/// Don't change the path.
		/// </summary>
		const String providerPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ErrorMessageService/ErrorMessageProvider";

		/// <summary>
		/// provider collection.
		/// </summary>
		static List<IErrorMessageProvider> providers;

		/// <summary>
		/// Output message flag.
		/// </summary>
		static Boolean enabled;

		/// <summary>
		/// static.
		/// </summary>
		static ErrorMessageService()
		{
			// Output starts enabled, so messages go out unless a caller turns off OutputEnable.
			enabled = true;
			// Providers are built once from the addin tree path, so providers added to the tree
			// later are not seen by this service.
			CreateService();
		}
		/// <summary>
		/// Get Error ID by messagekey
		/// </summary>
		/// <param name="messageKey"></param>
		/// <returns></returns>
		public static String GetErrorId(String messageKey)
		{
			String message = string.Empty;
			// Providers are asked in addin tree order and the first non-empty answer wins; if none
			// answers, the result is the last provider's value, which may be null or empty.
			foreach (IErrorMessageProvider provider in providers)
			{
				message = provider.GetErrorId(messageKey);
				if (!String.IsNullOrEmpty(message))
				{
					break;
				}
			}
			return message;
		}

		/// <summary>
		/// Get error message witch 'E..' or 'W...'.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <returns>error messages</returns>
		public static String GetErrorMessage(String messageKey)
		{
			return GetErrorMessage(messageKey, false);
		}

		/// <summary>
		/// Get error message witch 'E..' or 'W...'.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="withErrorId">with error id.</param>
		/// <returns>error messages</returns>
		public static String GetErrorMessage(String messageKey, Boolean withErrorId)
		{
			String message = string.Empty;
			foreach (IErrorMessageProvider provider in providers)
			{
				message = provider.GetErrorMessage(messageKey, withErrorId);
				if (!String.IsNullOrEmpty(message))
				{
					break;
				}
			}
			return message;
		}

		/// <summary>
		/// Replace the symbol(xxx|yyy|zzz) with real message value.
		/// return the replaced error message.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="replace">message replace variables</param>
		/// <returns></returns>
		public static String GetErrorMessage(String messageKey, String[] replace)
		{
			return GetErrorMessage(messageKey, replace, false);
		}

		/// <summary>
		/// Replace the symbol(xxx|yyy|zzz) with real message value.
		/// return the replaced error message.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="replace">message replace variables</param>
		/// <param name="withErrorId">with error id.</param>
		/// <returns></returns>
		public static String GetErrorMessage(String messageKey, String[] replace, Boolean withErrorId)
		{
			String message = string.Empty;
			foreach (IErrorMessageProvider provider in providers)
			{
				message = provider.GetErrorMessage(messageKey, replace, withErrorId);
				if (!String.IsNullOrEmpty(message))
				{
					break;
				}
			}
			return message;
		}

		/// <summary>
		/// Output error message to the output view.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		public static void OutputErrorMessage(String messageKey)
		{
			OutputErrorMessage(messageKey, (ICoreMessageAssistant)null);
		}

		/// <summary>
		/// Output error message to the output view.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="assistant">message assistant</param>
		/// <param name="data">attached data</param>
		internal static void OutputErrorMessage(String messageKey, ICoreMessageAssistant assistant, MessageAttachData data)
		{
			if (enabled)
			{
				// The message is fetched with its error id, because OutputErrorMessageBody picks
				// the level from the first character ('E' or 'W').
				OutputErrorMessageBody(GetErrorMessage(messageKey, true), assistant, data);
			}
		}

		/// <summary>
		/// Output error message to the output view.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="assistant">message assistant</param>
		internal static void OutputErrorMessage(String messageKey, ICoreMessageAssistant assistant)
		{
			OutputErrorMessage(messageKey, assistant, null);
		}

		/// <summary>
		/// Output error message to the output view.
		/// The replace must be matched replce symbol(xxx|yyy|zzz) in defination file.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="replace">message replace variables</param>
		internal static void OutputErrorMessage(String messageKey, String[] replace)
		{
			OutputErrorMessage(messageKey, replace, null, null);
		}

		/// <summary>
		/// Output error message to the output view.
		/// The replace must be matched replce symbol(xxx|yyy|zzz) in defination file.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="replace">message replace variables</param>
		/// <param name="assistant">message assistant</param>
		/// <param name="data">attached data</param>
		internal static void OutputErrorMessage(String messageKey, String[] replace, ICoreMessageAssistant assistant, MessageAttachData data)
		{
			if (enabled)
			{
				OutputErrorMessageBody(GetErrorMessage(messageKey, replace, true), assistant, data);
			}
		}

		/// <summary>
		/// Output error message to the output view.
		/// The replace must be matched replce symbol(xxx|yyy|zzz) in defination file.
		/// </summary>
		/// <param name="messageKey">messages resource key</param>
		/// <param name="replace">message replace variables</param>
		/// <param name="assistant">message assistant</param>
		internal static void OutputErrorMessage(String messageKey, String[] replace, ICoreMessageAssistant assistant)
		{
			OutputErrorMessage(messageKey, replace, assistant, null);
		}

		/// <summary>
		/// Output error message to the output view with message key.
		/// </summary>
		/// <param name="messageKey"></param>
		/// <param name="message"></param>
		internal static void OutputErrorMessage(String messageKey, String message)
		{
			if (enabled)
			{
				// The id is joined with the given text by a colon, so an id starting with 'E' or
				// 'W' sets the level in OutputErrorMessageBody.
				OutputErrorMessageBody(GetErrorId(messageKey) + ":" +message);
			}
		}

		/// <summary>
		/// Output message body.
		/// </summary>
		/// <param name="message"></param>
		internal static void OutputErrorMessageBody(String message)
		{
			if (enabled)
			{
				CoreMessageLevel messagelevel = CoreMessageLevel.Information;
				// The level comes only from the first character: 'E' gives Error, 'W' gives
				// Warning, anything else gives Information. An empty message throws
				// IndexOutOfRangeException here.
				switch (message[0])
				{
					case 'E':
						messagelevel = CoreMessageLevel.Error;
						break;

					case 'W':
						messagelevel = CoreMessageLevel.Warning;
						break;
				}
				// This overload sends the piece with no assistant and no attached data.
				MessageService.Service.SendMessagePiece(new CoreMessagePieceProcess(null, ResourceService.GetString("CodeGenerator_ProductionName"), message, messagelevel, false));
			}
		}

		/// <summary>
		/// Output message body with other block message.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="assistant"></param>
		internal static void OutputErrorMessageBody(String message, ICoreMessageAssistant assistant)
		{
			OutputErrorMessageBody(message, assistant, null);
		}

		/// <summary>
		/// Output message body with other block message.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="assistant"></param>
		/// <param name="data"></param>
		internal static void OutputErrorMessageBody(String message, ICoreMessageAssistant assistant, MessageAttachData data)
		{
			if (enabled)
			{
				CoreMessageLevel messagelevel = CoreMessageLevel.Information;
				// Same level rule as the overload above; an empty message throws here too.
				switch (message[0])
				{
					case 'E':
						messagelevel = CoreMessageLevel.Error;
						break;

					case 'W':
						messagelevel = CoreMessageLevel.Warning;
						break;
				}
				CoreMessagePieceProcess piece = new CoreMessagePieceProcess(assistant, ResourceService.GetString("CodeGenerator_ProductionName"), message, messagelevel, false);
				if (data != null)
				{

					// Each attached entry is copied onto the piece under its own key before it is
					// sent, so receivers read it from the piece.
					foreach (String key in data.Keys)
					{
						piece.SetData<object>(key, data[key]);
					}
				}
				MessageService.Service.SendMessagePiece(piece);
			}
		}

		/// <summary>
		/// Output enable.
		/// </summary>
		public static Boolean OutputEnable
		{
			get
			{
				return enabled;
			}

			set
			{
				// Turning this off silences every Output method, but the Get methods still return
				// messages.
				enabled = value;
			}
		}
		#region private method.
		private static void CreateService()
		{
			providers = AddinTreeCore.AddinTree.BuildItems<IErrorMessageProvider>(providerPath, null, false);
		}
		#endregion
	}
}
