namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CodeGeneratorCore.Resources {
    /// <summary>
    ///   厳密に型指定されたリソース クラス。文字列のローカライズなどを行います。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GeneralMessageResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GeneralMessageResource() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CodeGeneratorCore.Resourc" +
                            "es.GeneralMessageResource", typeof(GeneralMessageResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        
        internal static string Actual_Value {
            get {
                return ResourceManager.GetString("Actual_Value", resourceCulture);
            }
        }
        
        internal static string CurrentError {
            get {
                return ResourceManager.GetString("CurrentError", resourceCulture);
            }
        }
        
        internal static string ErrRange {
            get {
                return ResourceManager.GetString("ErrRange", resourceCulture);
            }
        }
        
        internal static string ExceedAllow {
            get {
                return ResourceManager.GetString("ExceedAllow", resourceCulture);
            }
        }
        
        internal static string GenerateEnd {
            get {
                return ResourceManager.GetString("GenerateEnd", resourceCulture);
            }
        }
        
        internal static string GenerateStart {
            get {
                return ResourceManager.GetString("GenerateStart", resourceCulture);
            }
        }

        internal static string InputValidNumber{
            get
            {
                return ResourceManager.GetString("InputValidNumber", resourceCulture);
            }
        }
        
        internal static string INT_Unused_Info {
            get {
                return ResourceManager.GetString("INT_Unused_Info", resourceCulture);
            }
        }
        
        internal static string PinConflict {
            get {
                return ResourceManager.GetString("PinConflict", resourceCulture);
            }
        }
        
        internal static string PinConflictUsed1 {
            get {
                return ResourceManager.GetString("PinConflictUsed1", resourceCulture);
            }
        }
        
        internal static string PinConflictUsed2 {
            get {
                return ResourceManager.GetString("PinConflictUsed2", resourceCulture);
            }
        }
        
        internal static string PluralisticFun {
            get {
                return ResourceManager.GetString("PluralisticFun", resourceCulture);
            }
        }
        
        internal static string PortOutLevel {
            get {
                return ResourceManager.GetString("PortOutLevel", resourceCulture);
            }
        }
        
        internal static string ReceiveFunction {
            get {
                return ResourceManager.GetString("ReceiveFunction", resourceCulture);
            }
        }
        
        internal static string SplitLine {
            get {
                return ResourceManager.GetString("SplitLine", resourceCulture);
            }
        }
        
        internal static string StrChannel {
            get {
                return ResourceManager.GetString("StrChannel", resourceCulture);
            }
        }
        
        internal static string StrCycleValue {
            get {
                return ResourceManager.GetString("StrCycleValue", resourceCulture);
            }
        }
        
        internal static string StrMode {
            get {
                return ResourceManager.GetString("StrMode", resourceCulture);
            }
        }
        
        internal static string StrUnused {
            get {
                return ResourceManager.GetString("StrUnused", resourceCulture);
            }
        }
        
        internal static string StrUsed {
            get {
                return ResourceManager.GetString("StrUsed", resourceCulture);
            }
        }
        
        internal static string TAUMasterName {
            get {
                return ResourceManager.GetString("TAUMasterName", resourceCulture);
            }
        }
        
        internal static string TAUSlaveName {
            get {
                return ResourceManager.GetString("TAUSlaveName", resourceCulture);
            }
        }
        
        internal static string TextNotifyDOUBLE {
            get {
                return ResourceManager.GetString("TextNotifyDOUBLE", resourceCulture);
            }
        }
        
        internal static string TextNotifyHEX {
            get {
                return ResourceManager.GetString("TextNotifyHEX", resourceCulture);
            }
        }
        
        internal static string TextNotifyINT {
            get {
                return ResourceManager.GetString("TextNotifyINT", resourceCulture);
            }
        }
        
        internal static string TransmitFunction {
            get {
                return ResourceManager.GetString("TransmitFunction", resourceCulture);
            }
        }
        
        internal static string ValidRange {
            get {
                return ResourceManager.GetString("ValidRange", resourceCulture);
            }
        }
    }
}
