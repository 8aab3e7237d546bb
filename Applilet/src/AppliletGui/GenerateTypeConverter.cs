/*
 * Type converter for the GenerateType enum that shows each value as a localized resource string
 * and maps such strings back to enum values, for view-model properties bound to forms. Both
 * directions use the same three resource keys. A displayed string therefore converts back to the
 * value it came from, as long as the resources return distinct texts.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System;
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// ViewModelのプロパティをフォームにDataBindした場合の表示名などを制御するTypeConverter
    /// </summary>
    internal class GenerateTypeConverter : EnumConverter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">列挙型</param>
        public GenerateTypeConverter(System.Type type)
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
            // Accepting string explicitly lets an editing control pass the displayed text back
            // through ConvertFrom; any other source type falls back to the rules of EnumConverter.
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
        /// <returns>生成方法列挙型</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // A value that is not a string becomes null here, matches neither comparison and so
            // yields Overwrite.
            string strValue = value as string;

            // The == comparisons are ordinal and case-sensitive against the resource text at call
            // time. For example, text equal to the Keep string gives Keep, while any unrecognized
            // text, including the Overwrite string itself, falls through to Overwrite.
            if (strValue == ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Keep"))
            {
                return GenerateType.Keep;
            }
            else if (strValue == ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Merge"))
            {
                return GenerateType.Merge;
            }
            else
            {
                return GenerateType.Overwrite;
            }
        }

        /// <summary>
        /// 列挙型をToStringなどの表示名称に変換
        /// </summary>
        /// <param name="context">コンテキスト</param>
        /// <param name="culture">カルチャ</param>
        /// <param name="value">変換元プロパティ</param>
        /// <param name="destinationType">変更先タイプ</param>
        /// <returns>プロパティの表示名称文字列</returns>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // The unboxing cast throws unless value is a boxed GenerateType. The destinationType
            // argument is not consulted, so the result is a display string whatever destination is
            // requested.
            GenerateType generateType = (GenerateType)value;
            switch (generateType)
            {
                case GenerateType.Keep:
                    return ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Keep");
                case GenerateType.Merge:
                    return ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Merge");
                case GenerateType.Overwrite:
                    return ResourceService.GetString("Applilet_ProjectProperty_GenerateType_Value_Overwrite");
                default:
                    // An undefined numeric value, such as an int outside the enum cast to
                    // GenerateType, yields an empty string rather than an exception.
                    return string.Empty;
            }
        }
    }
}
