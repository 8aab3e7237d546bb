/*
 * Provides static file helpers: directory searches, name checks, load and save wrappers that
 * report failures through MessageService, and conversion between relative and full paths. The load
 * and save wrappers take a delegate that does the actual I/O on the file name. They turn any
 * exception into a message handled by the chosen error policy, and return Ok or Failed instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
	public class FileUtility
	{
		/// <summary>
		/// iterative chooses whether subdirectories are searched. The result is a new list that the
		/// caller may change.
		/// </summary>
		public static List<string> SearchDirectory(string directory, string pattern, bool iterative)
		{
			List<string> allfiles = new List<string>();

			allfiles.AddRange(System.IO.Directory.GetFiles(directory, pattern, iterative ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly));

			return allfiles;
		}

		/// <summary>
		/// This overload always searches subdirectories.
		/// </summary>
		public static List<string> SearchDirectory(string directory, string filemask)
		{
			return SearchDirectory(directory, filemask, true);
		}

		/// <summary>
		/// Returns false for null, empty, or any character from Path.GetInvalidFileNameChars, which
		/// include '/', so "a/b.txt" is rejected.
		/// </summary>
		public static bool IsValidFileName(string fileName)
		{
			bool result = true;

			if (string.IsNullOrEmpty(fileName))
			{
				result = false;
			}

			//load for invalid char and length;
			else if (fileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Uses the same check against Path.GetInvalidPathChars, which allows separators, so a full
		/// path can pass.
		/// </summary>
		public static bool IsValidPathName(string pathName)
		{
			bool result = true;

			if (string.IsNullOrEmpty(pathName))
			{
				result = false;
			}
			//load for invalid char and length;
			else if (pathName.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0)
			{
				result = false;
			}
			return result;
		}

		public static bool IsValidProjectName(string projectName)
		{
			// Requires one or more ASCII letters, digits or underscores and nothing else: "Proj_1"
			// passes, while "Proj-1" and "" fail. A null name makes Regex.IsMatch throw.
			System.Text.RegularExpressions.Regex regular = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9_]+$");
			return regular.IsMatch(projectName);
		}

		#region FileOperation
		/// <summary>
		/// Runs the delegate once and turns any exception into a message handled by the policy.
		/// Information sends a notice carrying the exception and returns Failed. Alternative asks
		/// Retry or Cancel: Retry calls SaveFile again with the same arguments, nesting one more
		/// call each time, and any other answer returns Failed. Other policies return Failed
		/// without a message.
		/// </summary>
		public static FileOperationResult SaveFile(FileOperationDelegate saveFileDelegate, string fileName, string message, FileOperationErrorPolicy policy)
		{
			try
			{
				saveFileDelegate.Invoke(fileName);
				return FileOperationResult.Ok;
			}
			catch (Exception ex)
			{
				string errorID = MessageService.Service.GetMessageId(message);
				string formatErrorMsg = MessageService.Service.GetMessageBody(message);

				{//handle the erro
					switch (policy)
					{
						case FileOperationErrorPolicy.Information:
							MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(errorID, formatErrorMsg, ex));
							break;
						case FileOperationErrorPolicy.Alternative:
							CoreMessagePieceQuestion cmpq = new CoreMessagePieceQuestion(errorID, formatErrorMsg, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							MessageService.Service.SendMessagePiece(cmpq);
							// MessageResult is read as soon as SendMessagePiece returns, so the
							// answer must already be set at that point.
							switch (cmpq.MessageResult)
							{
								case System.Windows.Forms.DialogResult.Retry:
									return SaveFile(saveFileDelegate, fileName, message, policy);
								case System.Windows.Forms.DialogResult.Ignore:
									return FileOperationResult.Failed;
							}
							break;
					}
				}
			}
			return FileOperationResult.Failed;
		}
		/// <summary>
		/// Builds the default message from the file name and keeps the caller's policy.
		/// </summary>
		public static FileOperationResult SaveFile(FileOperationDelegate saveFileDelegate, string fileName, FileOperationErrorPolicy policy)
		{
			string message = "E0000001: Can't save file: " + fileName;
			return SaveFile(saveFileDelegate, fileName, message, policy);
		}

		/// <summary>
		/// Uses the Information policy, so a failure is reported and Failed is returned without
		/// asking a question.
		/// </summary>
		public static FileOperationResult SaveFile(FileOperationDelegate saveFileDelegate, string fileName)
		{
			string message = "E0000001: Can't save file: " + fileName;
			return SaveFile(saveFileDelegate, fileName, message, FileOperationErrorPolicy.Information);
		}


		/// <summary>
		/// Mirrors SaveFile with the same policies and the same retry by recursion; only the
		/// delegate's role differs.
		/// </summary>
		public static FileOperationResult LoadFile(FileOperationDelegate loadFileDelegate, string fileName, string message, FileOperationErrorPolicy policy)
		{
			try
			{
				loadFileDelegate.Invoke(fileName);
				return FileOperationResult.Ok;
			}
			catch (Exception ex)
			{
				string errorID = MessageService.Service.GetMessageId(message);
				string formatErrorMsg = MessageService.Service.GetMessageBody(message);
				#region error handle policy
				switch (policy)
				{
					case FileOperationErrorPolicy.Information:
						MessageService.Service.SendMessagePiece(new CoreMessagePieceNotice(errorID, formatErrorMsg, ex));
						break;
					case FileOperationErrorPolicy.Alternative:
						CoreMessagePieceQuestion cmpq = new CoreMessagePieceQuestion(errorID, formatErrorMsg, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						MessageService.Service.SendMessagePiece(cmpq);
						switch (cmpq.MessageResult)
						{
							case System.Windows.Forms.DialogResult.Retry:
								return LoadFile(loadFileDelegate, fileName, message, policy);
							case System.Windows.Forms.DialogResult.Ignore:
								return FileOperationResult.Failed;
						}
						break;
				}
				#endregion
			}

			return FileOperationResult.Failed;
		}
		public static FileOperationResult LoadFile(FileOperationDelegate loadFileDelegate, string fileName)
		{
			string message = "E0000001: Can't laod file: " + fileName;
			return LoadFile(loadFileDelegate, fileName, message, FileOperationErrorPolicy.Information);
		}
		#endregion


		#region   obtain directory
		/// <summary>   
		///   得到相对路径   
		/// </summary>   
		/// <param   name="strPath1">绝对路径</param>   
		/// <param   name="strPath2">全路径</param>   
		/// <returns></returns>   
		public static string GetRelativePath(string strPath1, string strPath2)
		{
			// Works on paths with the platform directory separator and compares them
			// case-insensitively. Example: ("C:\a\b", "C:\a\c\x.txt") gives "..\c\x.txt" on Windows.
			string separator = System.IO.Path.DirectorySeparatorChar.ToString();
			try
			{
				// Identical strings, compared with case, give "." followed by the separator.
				if (strPath1 == strPath2) return "." + separator;
				if (!strPath1.EndsWith(separator))
					strPath1 += separator;
				// The loop moves through strPath1 one segment at a time and keeps in lastPos the
				// length of the longest shared prefix ending at a separator, ignoring case. For
				// "C:\ab" against "C:\abc\x", it stops with lastPos 3, at "C:\".
				int lastPos = -1;
				int pos = strPath1.IndexOf(separator);
				while (pos >= 0)
				{
					pos++;
					if (string.Compare(strPath1, 0, strPath2, 0, pos, true) != 0)
						break;
					lastPos = pos;
					pos = strPath1.IndexOf(separator, pos);
				}
				// With no shared prefix, such as paths on different drives, strPath2 is returned
				// unchanged.
				if (lastPos >= 0)
				{
					strPath2 = strPath2.Substring(lastPos);
					pos = strPath1.IndexOf(separator, lastPos);
					// A pos of -1 means all of strPath1 matched, so strPath2 lies inside it.
					// Leading separators left after the cut are dropped, so ("C:\a", "C:\a\b.txt")
					// gives "b.txt".
					if (pos == -1)
					{

						int endlength = 0;
						foreach (char c in strPath2)
						{
							if (!c.Equals(System.IO.Path.DirectorySeparatorChar))
							{
								break;
							}
							endlength += 1;
						}

						strPath2 = strPath2.Substring(endlength);
					}
					// Adds one ".." for each separator in strPath1 after the shared prefix,
					// meaning each of its folders still to climb out of.
					while (pos >= 0)
					{
						strPath2 = ".." + separator + strPath2;
						pos = strPath1.IndexOf(separator, pos + 1);
					}
				}
				return strPath2;
			}
			catch
			{
				// Reports the failure through ErrorMessageService, then rethrows the original
				// exception.
				ErrorMessageService.OutputErrorMessage("OutputPathErr");
				throw;
			}
		}

		/// <summary>   
		///   结合相对路径和绝对路径，得到全部目录
		/// </summary>   
		/// <param   name="strPath1">绝对路径</param>   
		/// <param   name="strPath2">相对路径</param>   
		/// <returns></returns>   
		/// 
		public static string GetFullPath(string strPath1, string strPath2)
		{
			try
			{
				// Combine keeps strPath2 as it is when it is rooted, and GetFullPath then resolves
				// "." and "..", so ("C:\a\b", "..\c") gives "C:\a\c".
				return System.IO.Path.GetFullPath(System.IO.Path.Combine(strPath1, strPath2));
			}
			catch
			{
				throw;
			}
		}


		#endregion
	}
}
