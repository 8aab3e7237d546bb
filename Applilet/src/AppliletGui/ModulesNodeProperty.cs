/*
 * Gives the property grid the version and build date of the add-in behind the project's platform,
 * both cut out of a single identity version string made of a version number and a bracketed date.
 * Nothing is cached: every read of either property fetches the platform descriptor again through
 * PlatformService. Version takes what precedes the first '[', while Date hands the text from that
 * '[' onward to GetDate, which reads a day, a month name and a year from it.
 */
using System;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// プロジェクトノードのプロパティです。
	/// </summary>
	class ModulesNodeProperty : AppliletPropertyObjectBase
	{
		/// <summary>
		/// 親プロジェクトを設定/取得します。
		/// </summary>
		private IProject project;

		/// <summary>
		/// 指定したに親プロジェクトで初期化します。
		/// </summary>
		/// <param name="project">親プロジェクト</param>
		public ModulesNodeProperty(IProject project)
			: base()
		{
			this.project = project;
		}

		/// <summary>
		/// バージョンを取得します。
		/// </summary>
		[
		ReadOnly(true),
		LocalizedProperty("Applilet_ProjectProperty_Version",
							Description = "Applilet_ProjectProperty_Version_Description",
							Category = "Applilet_ProjectProperty_Version_Category",
							Order = 2)
		]
		public String Version
		{
			get
			{
				PlatformDescriptor platformDescriptor = PlatformService.GetPlatformDescriptor(project);
				String version = platformDescriptor.Addin.AddinOverview.Identity.Version;
				int pos = version.IndexOf("[", StringComparison.Ordinal);
				if (0 < pos)
				{
					return version.Substring(0, pos).Trim();
				}
				return "0.0.0.0";
			}
		}

		/// <summary>
		/// 作成日付を取得します。
		/// </summary>
		[
		ReadOnly(true),
		LocalizedProperty("Applilet_ProjectProperty_Date",
							Description = "Applilet_ProjectProperty_Date_Description",
							Category = "Applilet_ProjectProperty_Date_Category",
							Order = 1)
		]
		public DateTime Date
		{
			get
			{
				PlatformDescriptor platformDescriptor = PlatformService.GetPlatformDescriptor(project);
				String version = platformDescriptor.Addin.AddinOverview.Identity.Version;
				int pos = version.IndexOf("[", StringComparison.Ordinal);
				// Because the cut begins at '[' itself, GetDate gets text that opens with '[' and,
				// in the expected format, closes with ']'.
				return GetDate(version.Substring(pos).Trim());
			}
		}

		/// <summary>
		/// 日付を文字列から<see cref="DateTime"/>構造体に変換して返します。
		/// </summary>
		/// <param name="strDate"><see cref="DateTime"/>構造体に変換する前の文字列</param>
		/// <returns>変換された<see cref="DateTime"/>構造体</returns>
		private DateTime GetDate(String strDate)
		{
			// Removing one character from each end strips the brackets, and splitting on single
			// spaces leaves strs[0] as the day, strs[1] as the month name and strs[2] as the year;
			// doubled spaces would add empty parts and move those positions.
			String[] strs = strDate.Substring(1, strDate.Length - 2).Split(' ');
			//
			// 英語版でビルドされたアドインモジュールなので月を示す文字列を解析するときはアメリカ圏を対象とする -> InvariantCuleture
			//
			switch (strs[1].ToLower(CultureService.Service.InvariantCulture))
			{
				// The month name is lowercased before matching, so jan, Jan and JAN all map to
				// month 1, on through dec to 12; year and day are parsed as integers with the
				// invariant culture.
				case "jan": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 1, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "feb": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 2, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "mar": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 3, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "apr": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 4, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "may": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 5, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "jun": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 6, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "jul": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 7, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "aug": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 8, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "sep": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 9, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "oct": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 10, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "nov": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 11, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
				case "dec": return new DateTime(Int32.Parse(strs[2], CultureService.Service.InvariantCulture), 12, Int32.Parse(strs[0], CultureService.Service.InvariantCulture));
			}
			// Unknown month text, such as the parts 7, xyz and 9 from "[7 xyz 9]", reaches this
			// line and yields the default DateTime, the minimum value, without parsing the
			// numbers.
			return new DateTime();
		}
	}
}
