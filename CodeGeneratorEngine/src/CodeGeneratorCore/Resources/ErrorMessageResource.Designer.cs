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
    internal class ErrorMessageResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorMessageResource() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CodeGeneratorCore.Resourc" +
                            "es.ErrorMessageResource", typeof(ErrorMessageResource).Assembly);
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
        
        internal static string E0400000 {
            get {
                return ResourceManager.GetString("E0400000", resourceCulture);
            }
        }
        
        internal static string E0400001 {
            get {
                return ResourceManager.GetString("E0400001", resourceCulture);
            }
        }
        
        internal static string E0400002 {
            get {
                return ResourceManager.GetString("E0400002", resourceCulture);
            }
        }
        
        internal static string E0400003 {
            get {
                return ResourceManager.GetString("E0400003", resourceCulture);
            }
        }
        
        internal static string E0400004 {
            get {
                return ResourceManager.GetString("E0400004", resourceCulture);
            }
        }
        
        internal static string E0400005 {
            get {
                return ResourceManager.GetString("E0400005", resourceCulture);
            }
        }
        
        internal static string E0400006 {
            get {
                return ResourceManager.GetString("E0400006", resourceCulture);
            }
        }
        
        internal static string E0400007 {
            get {
                return ResourceManager.GetString("E0400007", resourceCulture);
            }
        }
        
        internal static string E0400008 {
            get {
                return ResourceManager.GetString("E0400008", resourceCulture);
            }
        }
        
        internal static string E0400009 {
            get {
                return ResourceManager.GetString("E0400009", resourceCulture);
            }
        }
        
        internal static string E0400010 {
            get {
                return ResourceManager.GetString("E0400010", resourceCulture);
            }
        }
        
        internal static string E0400011 {
            get {
                return ResourceManager.GetString("E0400011", resourceCulture);
            }
        }
        
        internal static string E0400012 {
            get {
                return ResourceManager.GetString("E0400012", resourceCulture);
            }
        }
        
        internal static string M0409000 {
            get {
                return ResourceManager.GetString("M0409000", resourceCulture);
            }
        }
        
        internal static string M0409001 {
            get {
                return ResourceManager.GetString("M0409001", resourceCulture);
            }
        }
        
        internal static string M0409002 {
            get {
                return ResourceManager.GetString("M0409002", resourceCulture);
            }
        }
        
        internal static string M0409003 {
            get {
                return ResourceManager.GetString("M0409003", resourceCulture);
            }
        }
        
        internal static string M0409004 {
            get {
                return ResourceManager.GetString("M0409004", resourceCulture);
            }
        }
        
        internal static string M0409005 {
            get {
                return ResourceManager.GetString("M0409005", resourceCulture);
            }
        }
        
        internal static string M0409006 {
            get {
                return ResourceManager.GetString("M0409006", resourceCulture);
            }
        }
        
        internal static string M0409007 {
            get {
                return ResourceManager.GetString("M0409007", resourceCulture);
            }
        }
        
        internal static string M0409008 {
            get {
                return ResourceManager.GetString("M0409008", resourceCulture);
            }
        }
        
        internal static string M0409009 {
            get {
                return ResourceManager.GetString("M0409009", resourceCulture);
            }
        }
        
        internal static string M0409010 {
            get {
                return ResourceManager.GetString("M0409010", resourceCulture);
            }
        }
        
        internal static string M0409011 {
            get {
                return ResourceManager.GetString("M0409011", resourceCulture);
            }
        }
        
        internal static string M0409012 {
            get {
                return ResourceManager.GetString("M0409012", resourceCulture);
            }
        }

        internal static string M0409013 {
            get {
                return ResourceManager.GetString("M0409013", resourceCulture);
            }
        }

        internal static string M0409014 {
            get {
                return ResourceManager.GetString("M0409014", resourceCulture);
            }
        }

        internal static string Q0404000 {
            get {
                return ResourceManager.GetString("Q0404000", resourceCulture);
            }
        }
        
        internal static string Q0404001 {
            get {
                return ResourceManager.GetString("Q0404001", resourceCulture);
            }
        }
        
        internal static string Q0404002 {
            get {
                return ResourceManager.GetString("Q0404002", resourceCulture);
            }
        }
        
        internal static string W0403000 {
            get {
                return ResourceManager.GetString("W0403000", resourceCulture);
            }
        }
        
        internal static string W0403001 {
            get {
                return ResourceManager.GetString("W0403001", resourceCulture);
            }
        }
        
        internal static string W0403002 {
            get {
                return ResourceManager.GetString("W0403002", resourceCulture);
            }
        }
        
        internal static string W0403003 {
            get {
                return ResourceManager.GetString("W0403003", resourceCulture);
            }
        }
        
        internal static string W0403004 {
            get {
                return ResourceManager.GetString("W0403004", resourceCulture);
            }
        }
        
        internal static string W0403005 {
            get {
                return ResourceManager.GetString("W0403005", resourceCulture);
            }
        }
        
        internal static string W0403006 {
            get {
                return ResourceManager.GetString("W0403006", resourceCulture);
            }
        }
        
        internal static string W0403007 {
            get {
                return ResourceManager.GetString("W0403007", resourceCulture);
            }
        }
        
        internal static string W0403008 {
            get {
                return ResourceManager.GetString("W0403008", resourceCulture);
            }
        }
        
        internal static string W0403009 {
            get {
                return ResourceManager.GetString("W0403009", resourceCulture);
            }
        }
        
        internal static string W0403010 {
            get {
                return ResourceManager.GetString("W0403010", resourceCulture);
            }
        }
        
        internal static string W0403011 {
            get {
                return ResourceManager.GetString("W0403011", resourceCulture);
            }
        }
        
        internal static string W0403012 {
            get {
                return ResourceManager.GetString("W0403012", resourceCulture);
            }
        }
        
        internal static string W0403013 {
            get {
                return ResourceManager.GetString("W0403013", resourceCulture);
            }
        }
        
        internal static string W0403014 {
            get {
                return ResourceManager.GetString("W0403014", resourceCulture);
            }
        }
        
        internal static string W0403015 {
            get {
                return ResourceManager.GetString("W0403015", resourceCulture);
            }
        }
        
        internal static string W0403016 {
            get {
                return ResourceManager.GetString("W0403016", resourceCulture);
            }
        }
        
        internal static string W0403017 {
            get {
                return ResourceManager.GetString("W0403017", resourceCulture);
            }
        }
        
        internal static string W0403018 {
            get {
                return ResourceManager.GetString("W0403018", resourceCulture);
            }
        }
        
        internal static string W0403019 {
            get {
                return ResourceManager.GetString("W0403019", resourceCulture);
            }
        }
        
        internal static string W0403020 {
            get {
                return ResourceManager.GetString("W0403020", resourceCulture);
            }
        }
        
        internal static string W0403021 {
            get {
                return ResourceManager.GetString("W0403021", resourceCulture);
            }
        }
        
        internal static string W0403022 {
            get {
                return ResourceManager.GetString("W0403022", resourceCulture);
            }
        }
        
        internal static string W0403023 {
            get {
                return ResourceManager.GetString("W0403023", resourceCulture);
            }
        }
        
        internal static string W0403024 {
            get {
                return ResourceManager.GetString("W0403024", resourceCulture);
            }
        }
        
        internal static string W0403025 {
            get {
                return ResourceManager.GetString("W0403025", resourceCulture);
            }
        }
        
        internal static string W0403026 {
            get {
                return ResourceManager.GetString("W0403026", resourceCulture);
            }
        }
        
        internal static string W0403027 {
            get {
                return ResourceManager.GetString("W0403027", resourceCulture);
            }
        }
        
        internal static string W0403028 {
            get {
                return ResourceManager.GetString("W0403028", resourceCulture);
            }
        }
        
        internal static string W0403029 {
            get {
                return ResourceManager.GetString("W0403029", resourceCulture);
            }
        }
        
        internal static string W0403030 {
            get {
                return ResourceManager.GetString("W0403030", resourceCulture);
            }
        }
        
        internal static string W0403031 {
            get {
                return ResourceManager.GetString("W0403031", resourceCulture);
            }
        }
        
        internal static string W0403032 {
            get {
                return ResourceManager.GetString("W0403032", resourceCulture);
            }
        }
        
        internal static string W0403033 {
            get {
                return ResourceManager.GetString("W0403033", resourceCulture);
            }
        }
        
        internal static string W0403034 {
            get {
                return ResourceManager.GetString("W0403034", resourceCulture);
            }
        }
        
        internal static string W0403035 {
            get {
                return ResourceManager.GetString("W0403035", resourceCulture);
            }
        }
        
        internal static string W0403036 {
            get {
                return ResourceManager.GetString("W0403036", resourceCulture);
            }
        }
        
        internal static string W0403037 {
            get {
                return ResourceManager.GetString("W0403037", resourceCulture);
            }
        }
        
        internal static string W0403038 {
            get {
                return ResourceManager.GetString("W0403038", resourceCulture);
            }
        }
        
        internal static string W0403039 {
            get {
                return ResourceManager.GetString("W0403039", resourceCulture);
            }
        }
        
        internal static string W0403040 {
            get {
                return ResourceManager.GetString("W0403040", resourceCulture);
            }
        }
        
        internal static string W0403041 {
            get {
                return ResourceManager.GetString("W0403041", resourceCulture);
            }
        }
        
        internal static string W0403042 {
            get {
                return ResourceManager.GetString("W0403042", resourceCulture);
            }
        }
        
        internal static string W0403043 {
            get {
                return ResourceManager.GetString("W0403043", resourceCulture);
            }
        }
        
        internal static string W0403044 {
            get {
                return ResourceManager.GetString("W0403044", resourceCulture);
            }
        }
        
        internal static string W0403045 {
            get {
                return ResourceManager.GetString("W0403045", resourceCulture);
            }
        }
        
        internal static string W0403046 {
            get {
                return ResourceManager.GetString("W0403046", resourceCulture);
            }
        }
        
        internal static string W0403047 {
            get {
                return ResourceManager.GetString("W0403047", resourceCulture);
            }
        }
        
        internal static string W0403048 {
            get {
                return ResourceManager.GetString("W0403048", resourceCulture);
            }
        }
        
        internal static string W0403049 {
            get {
                return ResourceManager.GetString("W0403049", resourceCulture);
            }
        }
        
        internal static string W0403050 {
            get {
                return ResourceManager.GetString("W0403050", resourceCulture);
            }
        }
        
        internal static string W0403051 {
            get {
                return ResourceManager.GetString("W0403051", resourceCulture);
            }
        }
        
        internal static string W0403052 {
            get {
                return ResourceManager.GetString("W0403052", resourceCulture);
            }
        }
        
        internal static string W0403053 {
            get {
                return ResourceManager.GetString("W0403053", resourceCulture);
            }
        }
        
        internal static string W0403054 {
            get {
                return ResourceManager.GetString("W0403054", resourceCulture);
            }
        }
        
        internal static string W0403055 {
            get {
                return ResourceManager.GetString("W0403055", resourceCulture);
            }
        }
        
        internal static string W0403056 {
            get {
                return ResourceManager.GetString("W0403056", resourceCulture);
            }
        }
        
        internal static string W0403057 {
            get {
                return ResourceManager.GetString("W0403057", resourceCulture);
            }
        }
        
        internal static string W0403058 {
            get {
                return ResourceManager.GetString("W0403058", resourceCulture);
            }
        }
        
        internal static string W0403059 {
            get {
                return ResourceManager.GetString("W0403059", resourceCulture);
            }
        }
        
        internal static string W0403060 {
            get {
                return ResourceManager.GetString("W0403060", resourceCulture);
            }
        }
        
        internal static string W0403061 {
            get {
                return ResourceManager.GetString("W0403061", resourceCulture);
            }
        }
        
        internal static string W0403062 {
            get {
                return ResourceManager.GetString("W0403062", resourceCulture);
            }
        }
        
        internal static string W0403063 {
            get {
                return ResourceManager.GetString("W0403063", resourceCulture);
            }
        }
        
        internal static string W0403064 {
            get {
                return ResourceManager.GetString("W0403064", resourceCulture);
            }
        }
        
        internal static string W0403065 {
            get {
                return ResourceManager.GetString("W0403065", resourceCulture);
            }
        }
        
        internal static string W0403066 {
            get {
                return ResourceManager.GetString("W0403066", resourceCulture);
            }
        }
        
        internal static string W0403067 {
            get {
                return ResourceManager.GetString("W0403067", resourceCulture);
            }
        }
        
        internal static string W0403068 {
            get {
                return ResourceManager.GetString("W0403068", resourceCulture);
            }
        }
        
        internal static string W0403069 {
            get {
                return ResourceManager.GetString("W0403069", resourceCulture);
            }
        }
        
        internal static string W0403070 {
            get {
                return ResourceManager.GetString("W0403070", resourceCulture);
            }
        }
        
        internal static string W0403071 {
            get {
                return ResourceManager.GetString("W0403071", resourceCulture);
            }
        }
        
        internal static string W0403072 {
            get {
                return ResourceManager.GetString("W0403072", resourceCulture);
            }
        }
        
        internal static string W0403073 {
            get {
                return ResourceManager.GetString("W0403073", resourceCulture);
            }
        }
        
        internal static string W0403074 {
            get {
                return ResourceManager.GetString("W0403074", resourceCulture);
            }
        }
        
        internal static string W0403075 {
            get {
                return ResourceManager.GetString("W0403075", resourceCulture);
            }
        }
        
        internal static string W0403076 {
            get {
                return ResourceManager.GetString("W0403076", resourceCulture);
            }
        }
        
        internal static string W0403077 {
            get {
                return ResourceManager.GetString("W0403077", resourceCulture);
            }
        }
        
        internal static string W0403078 {
            get {
                return ResourceManager.GetString("W0403078", resourceCulture);
            }
        }
        
        internal static string W0403079 {
            get {
                return ResourceManager.GetString("W0403079", resourceCulture);
            }
        }
        
        internal static string W0403087 {
            get {
                return ResourceManager.GetString("W0403087", resourceCulture);
            }
        }
        
        internal static string W0403088 {
            get {
                return ResourceManager.GetString("W0403088", resourceCulture);
            }
        }
        
        internal static string W0403089 {
            get {
                return ResourceManager.GetString("W0403089", resourceCulture);
            }
        }
        
        internal static string W0403090 {
            get {
                return ResourceManager.GetString("W0403090", resourceCulture);
            }
        }
    }
}
