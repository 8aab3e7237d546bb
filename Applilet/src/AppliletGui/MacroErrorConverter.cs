/*
 * Type converter for MacroErrorStatus that displays each status as a localized string and parses
 * such strings back, for view-model properties bound to forms. ConvertFrom checks three resource
 * strings in turn, while ConvertTo has a resource key for each of the four statuses shown. The
 * displayed NeedUpdate string therefore parses back to NeedUpdate through the final fallback, not
 * through a direct match.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// ViewModelのプロパティをフォームにDataBindした場合の表示名などを制御するTypeConverter
    /// </summary>
    internal class MacroErrorConverter : EnumConverter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">列挙型</param>
        public MacroErrorConverter(System.Type type)
            : base(type)
        {
        }

        /// <summary>
        /// プロパティの変換可能タイプ取得
        /// </summary>
        /// <param name="context">コンテキスト</param>
        /// <param name="sourceType">変換元タイプ</param>
        /// <returns>変換可／不可</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Declaring string as a source lets bound controls hand the displayed text to
            // ConvertFrom; other source types follow EnumConverter's own rules.
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// 変換可能タイプ取得
        /// </summary>
        /// <param name="context">コンテキスト</param>
        /// <param name="destinationType">変換先タイプ</param>
        /// <returns>変換可／不可</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// プロパティの表示名などを列挙型に変換
        /// </summary>
        /// <param name="context">コンテキスト</param>
        /// <param name="culture">カルチャ</param>
        /// <param name="value">変換元プロパティ</param>
        /// <returns>マクロエラー状態列挙型</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string strValue = value as string;

            // The checks run in order, so if two resource strings resolved to the same text, the
            // earlier status would win. For example, with equal NoError and InputError texts,
            // InputError could never be produced.
            if (strValue == ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_NoError"))
            {
                return MacroErrorStatus.NoError;
            }
            else if (strValue == ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_InputError"))
            {
                return MacroErrorStatus.InputError;
            }
            else if (strValue == ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_PinViewConflictError"))
            {
                return MacroErrorStatus.PinViewConflictError;
            }
            else
            {
                // Unmatched text, null or a non-string value falls back to NeedUpdate.
                return MacroErrorStatus.NeedUpdate;
            }
        }

        /// <summary>
        /// 列挙型をToStringなどの表示名称に変換
        /// </summary>
        /// <param name="context">コンテキスト</param>
        /// <param name="culture">カルチャ</param>
        /// <param name="value">変換元プロパティ</param>
        /// <param name="destinationType">変更先タイプ</param>
        /// <returns>プロパティ表示名称文字列</returns>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // The unboxing cast throws unless value is a boxed MacroErrorStatus; destinationType
            // is not consulted, so a display string is returned for any requested destination.
            MacroErrorStatus macroError = (MacroErrorStatus)value;
            switch (macroError)
            {
                case MacroErrorStatus.NoError:
                    return ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_NoError");
                case MacroErrorStatus.InputError:
                    return ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_InputError");
                case MacroErrorStatus.NeedUpdate:
                    return ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_NeedUpdate");
                case MacroErrorStatus.PinViewConflictError:
                    return ResourceService.GetString("Applilet_ItemProperty_Macro_Error_Value_PinViewConflictError");
                default:
                    // A numeric value outside the four named statuses yields an empty string,
                    // which ConvertFrom would later turn into NeedUpdate.
                    return string.Empty;
            }
        }
    }
}
