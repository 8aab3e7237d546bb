/*
 * Turns a register-set attachment string carried on a code property into a resolved list of
 * register names plus typed options, then hands the result to a strategy object that produces the
 * generated text. Each public text method first builds an adjusted copy of the incoming property
 * with AdjustCodePropertys. That step locates the file's module and current macro, parses
 * "RegisterSetAttach" through InitCodePropertys, expands numeric ranges, bracket wildcards and
 * "all" against the project, and removes filtered names. The strategy is created lazily on first
 * use and can be replaced by overriding CreateRegisterSetStrategy. Initialize must supply the
 * project first, because the module and wildcard lookups return empty results while it is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// レジスタセットプロバイダ
    /// </summary>
    public class RegisterSetProviders
    {
        /// <summary>
        /// プロジェクト
        /// </summary>
        private IProject project = null;
        /// <summary>
        /// ピンセットストラテジ
        /// </summary>
        private RegisterSetStrategy pinsetstrategy = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RegisterSetProviders()
        {

        }
        /// <summary>
        /// プロジェクトを初期化します
        /// </summary>
        /// <param name="project"></param>
        public virtual void Initialize(IProject project)
        {
            // GetRegexNames, GetModuleRegisterNames and GetMacroRegisterNames all return empty
            // collections while this field is null, so bracket and "all" expansion yields nothing
            // until this has been called.
            this.project = project;
        }

        /// <summary>
        /// ピンセットストラテジ
        /// </summary>
        protected RegisterSetStrategy RegisterSetStrategy
        {
            get
            {
                // The strategy is built once on first access, and every later call reuses the same
                // instance.
                if (pinsetstrategy == null)
                {
                    pinsetstrategy = CreateRegisterSetStrategy();
                    // If an override of CreateRegisterSetStrategy returns null, a default strategy
                    // bound to this provider is used instead, so this property never returns null.
                    if (pinsetstrategy == null)
                    {
                        pinsetstrategy = new RegisterSetStrategy(this);
                    }
                }
                return pinsetstrategy;
            }
        }

        /// <summary>
        /// ピンセットストラテジを作成します
        /// </summary>
        /// <returns>ピンセットストラテジを返します</returns>
        protected virtual RegisterSetStrategy CreateRegisterSetStrategy()
        {
            // Default factory; a subclass overrides this to plug in its own strategy, and the
            // property above calls it only once.
            return new RegisterSetStrategy(this);
        }

        /// <summary>
        /// コードプロパティを初期化します
        /// </summary>
        /// <param name="tagstrs">文字列</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>コードプロパティを返します</returns>
        private RegisterCodePropertys InitCodePropertys(string tagstrs, RegisterCodePropertys codeproperty)
        {
            // retvalue is the same object as codeproperty, so every SetData and Add below writes
            // into the caller's instance, which is also what gets returned.
            RegisterCodePropertys retvalue = codeproperty;
            // A null attachment leaves the property unchanged.
            if (tagstrs != null)
            {
                // The attachment is space-separated: the first token is the register list and the
                // rest is a comma-separated option list. For example, "P0|P1
                // OPMode=OrEqual,Align=4" gives the register token "P0|P1" and the options
                // "OPMode=OrEqual" and "Align=4".
                string[] allregsarry = tagstrs.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (allregsarry.Length > 0)
                {
                    string allregs = allregsarry[0];
                    // The register token is expanded by GetRegisterNames. AnalyzeRegisterNames
                    // then strips any "NAME=hex" suffixes, moving their bit values into
                    // SpecialValue, before the names are stored under "RegisterNames".
                    var allregsnames = GetRegisterNames(allregs, codeproperty);
                    allregsnames = AnalyzeRegisterNames(allregsnames, retvalue);
                    retvalue.SetData<object>("RegisterNames", allregsnames);
                    if (allregsarry.Length > 1)
                    {
                        // The option text starts at the first occurrence of the second token in
                        // the whole string and runs to the end, so spaces inside the option part
                        // stay in it.
                        int startindex = tagstrs.IndexOf(allregsarry[1]);
                        // Empty pieces between consecutive commas are dropped, and the pieces
                        // themselves are not trimmed here.
                        string[] propertyarray = tagstrs.Substring(startindex).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        if (propertyarray != null && propertyarray.Length > 0)
                        {
                            for (int i = 0; i < propertyarray.Length; i++)
                            {
                                string comboprty = propertyarray[i];
                                // An option piece equal to the whole register token is ignored.
                                if (comboprty != allregs)
                                {
                                    // Only the first '=' splits name from value, so a value may
                                    // itself contain '=' characters.
                                    var equalindex = comboprty.IndexOf("=");
                                    if (equalindex >= 0)
                                    {
                                        var tagarray = new string[] { comboprty.Substring(0, equalindex), comboprty.Substring(equalindex + 1) };
                                        if (tagarray != null && tagarray.Length >= 1)
                                        {
                                            // Only the name is trimmed; in the two-part path below
                                            // the value keeps any surrounding spaces.
                                            string propertyname = tagarray[0].Trim();
                                            string stringvalue = string.Empty;
                                            if (tagarray.Length > 2)
                                            {
                                                stringvalue = comboprty.Substring(comboprty.IndexOf("=") + 1).Trim();
                                                stringvalue = stringvalue.Substring(1, stringvalue.Length - 2);
                                            }
                                            else if (tagarray.Length == 2)
                                            {
                                                stringvalue = tagarray[1];
                                                // One pair of enclosing square brackets is removed,
                                                // so "Filter=[A|B]" yields the value "A|B".
                                                if (stringvalue.StartsWith("[") && stringvalue.EndsWith("]"))
                                                {
                                                    stringvalue = stringvalue.Substring(1, stringvalue.Length - 2);
                                                }
                                            }
                                            // Known option names are matched case-insensitively
                                            // and stored as typed data; any other name falls
                                            // through to the plain string entry at the end.
                                            if (propertyname.Equals("SpecialValue", StringComparison.OrdinalIgnoreCase))
                                            {
                                                retvalue.SetData<object>("SpecialValue", GetSpecialValues(stringvalue));
                                            }
                                            else if (propertyname.Equals("OPMode", StringComparison.OrdinalIgnoreCase))
                                            {
                                                // Text that is not one of the four known modes gives
                                                // null, and any OPMode already on the property is
                                                // left as it was.
                                                OperationMode? opmodevalue = GetOperationMode(stringvalue, codeproperty);
                                                if (opmodevalue != null)
                                                {
                                                    retvalue.SetData<object>("OPMode", opmodevalue.Value);
                                                }
                                            }
                                            else if (propertyname.Equals("Filter", StringComparison.OrdinalIgnoreCase))
                                            {
                                                // Filter values use the same '|', "[a-b]" and "&&"
                                                // syntax as the register token, so "Filter=[P[0-1]]"
                                                // expands to P0 and P1.
                                                retvalue.SetData<object>("Filter", GetRegisterNames(stringvalue, codeproperty));
                                            }
                                            else if (propertyname.Equals("contentonly", StringComparison.OrdinalIgnoreCase))
                                            {
                                                // Parsed as '|'-separated bit numbers by
                                                // GetContentOlny.
                                                retvalue.SetData<object>("contentonly", GetContentOlny(stringvalue));
                                            }
                                            else if (propertyname.Equals("displaybits", StringComparison.OrdinalIgnoreCase))
                                            {
                                                // Uses the same bit-number parser as contentonly,
                                                // but stores the result under its own key.
                                                retvalue.SetData<object>("displaybits", GetContentOlny(stringvalue));
                                            }
                                            else if (propertyname.Equals("Align", StringComparison.OrdinalIgnoreCase))
                                            {
                                                int intvalue = -1;
                                                // A non-integer Align value is ignored rather than
                                                // stored as -1.
                                                if(int.TryParse(stringvalue, out intvalue))
                                                {
                                                    retvalue.SetData<int>("Align", intvalue);
                                                }
                                            }
                                            else if (propertyname.Equals("SAlign", StringComparison.OrdinalIgnoreCase))
                                            {
                                                int intvalue = -1;
                                                // A non-integer SAlign value is ignored in the same
                                                // way as Align.
                                                if(int.TryParse(stringvalue, out intvalue))
                                                {
                                                    retvalue.SetData<int>("SAlign", intvalue);
                                                }
                                            }
                                            else if (propertyname.Equals("INTP", StringComparison.OrdinalIgnoreCase))
                                            {
                                                var intpvalue = INTPRegisterType.IF;
                                                // The value is upper-cased before a case-sensitive
                                                // parse, so only upper-case enum member names, or
                                                // numeric strings, can match; anything else leaves
                                                // INTP unset.
                                                if(Enum.TryParse<INTPRegisterType>(stringvalue.ToUpperInvariant(), out intpvalue))
                                                {
                                                    retvalue.SetData<INTPRegisterType>("INTP", intpvalue);
                                                }
                                            }
                                            else if (propertyname.Equals("BitValue", StringComparison.OrdinalIgnoreCase))
                                            {
                                                var bitValue = RegisterBitValue.Value0;
                                                // This parse ignores case, so "value1" and "VALUE1"
                                                // both match.
                                                if(Enum.TryParse<RegisterBitValue>(stringvalue, true, out bitValue))
                                                {
                                                    retvalue.SetData<RegisterBitValue>("BitValue", bitValue);
                                                }
                                            }
                                            else if (propertyname.Equals("Display", StringComparison.OrdinalIgnoreCase))
                                            {
                                                var displayValue = DefaultValueDisplayMode.NONE;
                                                // Parsed like INTP: the text is upper-cased, then
                                                // matched case-sensitively, and left unset on
                                                // failure.
                                                if(Enum.TryParse<DefaultValueDisplayMode>(stringvalue.ToUpperInvariant(), out displayValue))
                                                {
                                                    retvalue.SetData<DefaultValueDisplayMode>("Display", displayValue);
                                                }
                                            }
                                            else
                                            {
                                                // Unrecognised names are kept with their raw value
                                                // text.
                                                retvalue.Add(propertyname, stringvalue);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A piece without '=' is recorded as a flag whose value is
                                        // an empty string.
                                        retvalue.Add(comboprty, string.Empty);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return retvalue;
        }

        /// <summary>
        /// レジスタ名を取得をします
        /// </summary>
        /// <param name="allregs">全部のレジスタ名</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>レジスタ名を返します</returns>
        private string[] GetRegisterNames(string allregs, RegisterCodePropertys codeproperty)
        {
            // Each '|'-separated piece takes one of three forms: a numeric range "NAME[a-b]", a
            // suffix range "NAME&&a-b", or a plain name.
            List<string> regnames = new List<string>();
            foreach (string reg in allregs.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int rangeindex = reg.IndexOf("[");
                int rangeend = reg.IndexOf("]");
                int regexindex = reg.IndexOf("&&");
                // Bracket handling requires '[' after the first character and a ']' somewhere
                // after it; otherwise the piece falls through to the "&&" and plain checks.
                if (rangeindex > 0 && rangeend > rangeindex)
                {
                    string rangestr = reg.Substring(rangeindex + 1, rangeend - rangeindex - 1);
                    // A hyphen after the first character of the bracket text marks a numeric
                    // range. For example, "P[0-3]" expands to P0, P1, P2 and P3.
                    if (rangestr.IndexOf("-") > 0)
                    {
                        string regrange = rangestr.Trim();
                        string regname = reg.Substring(0, rangeindex);
                        regnames.AddRange(GetRegisterNames(regname, regrange, codeproperty));
                    }
                    else
                    {
                        // Brackets without a range (wildcard forms such as "P[x]") add the entire
                        // original token rather than just this piece, leaving the bracket text for
                        // AdjustCodePropertys to expand through GetALLRegisterNames.
                        regnames.Add(allregs);
                    }
                }
                else if (regexindex > 0)
                {
                    // Text after "&&" goes to the range overload, which only produces names for
                    // "a-b" with two integers. For example, "R&&1-2" gives R1 and R2, and any
                    // other suffix gives nothing.
                    string regexprettern = reg.Substring(regexindex + 2);
                    string regname = reg.Substring(0, regexindex);
                    regnames.AddRange(GetRegisterNames(regname, regexprettern, codeproperty));
                }
                else if (!regnames.Contains(reg))
                {
                    regnames.Add(reg);
                }
            }
            return regnames.ToArray();
        }

        /// <summary>
        /// 全部レジスタを取得をします
        /// </summary>
        /// <param name="allregs">全部のレジスタ名</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>レジスタセットを返します</returns>
        private ICollection<string> GetALLRegisterNames(string allregs, RegisterCodePropertys codeproperty)
        {
            int rangeindex = allregs.IndexOf("[");
            int rangeend = allregs.IndexOf("]");
            List<string> result = new List<string>();
            // Only the bracket form or a literal "all" (any case) is expanded; any other input
            // returns an empty list.
            if ((rangeindex > 0 && rangeend > rangeindex) || allregs.Equals("all", StringComparison.OrdinalIgnoreCase))
            {
                if (rangeindex > 0)
                {
                    // The extracted text includes both brackets. The "[!...]" form produces no
                    // names here.
                    string rangestr = allregs.Substring(rangeindex, rangeend - rangeindex + 1);
                    if (!rangestr.StartsWith("[!"))
                    {
                        // The bracket section is replaced by ".+" and the result is used as an
                        // unanchored regex over every project register name. For example, "TMR[x]"
                        // becomes "TMR.+", which matches any name containing TMR followed by at
                        // least one character, and other characters in the name act as regex
                        // syntax.
                        string strregex = allregs.Replace(rangestr, ".+");
                        result.AddRange(GetRegexNames(strregex, project));
                    }
                }
                else
                {
                    // "all" resolves to the project registers used by the macros of the module
                    // that owns the property's file.
                    result.AddRange(GetModuleRegisterNames(codeproperty));
                }
            }
            return result;
        }

        /// <summary>
        /// レジスタ名を分析します
        /// </summary>
        /// <param name="names">レジスタ名</param>
        /// <param name="codepropertys">コードプロパティ</param>
        /// <returns>レジスタ名を返します</returns>
        private string[] AnalyzeRegisterNames(string[] names, RegisterCodePropertys codepropertys)
        {
            // The array is edited in place and the same array is returned.
            for (int i = 0; i < names.Length; i++)
            {
                var name = names[i];
                int valueindex = name.IndexOf("=");
                int value = -1;
                // For "NAME=value" with '=' after the first character, the value is read as hex by
                // prefixing "0x". For example, "P0=1F" gives 31.
                if (valueindex > 0)
                {
                    string valuestr = name.Substring(valueindex + 1);
                    valuestr = "0x" + valuestr;
                    if (NumberStringChecker.CheckIntValid(valuestr, out value) == NumberErrorType.NoError)
                    {
                        // Only when the register is known to the project are its bit values added
                        // to SpecialValue and the "=value" suffix removed; otherwise the entry is
                        // left untouched.
                        var regInfo = RegisterService.GetRegisterInformation(name.Substring(0, valueindex), codepropertys.Project);
                        if (regInfo != null)
                        {
                            RegisterBitValueCollection setvalues = ReadBitValus(value, regInfo);
                            codepropertys.SpecialValue.Add(setvalues);
                            names[i] = name.Substring(0, valueindex);
                        }
                    }
                }
            }
            return names;
        }
        /// <summary>
        /// レジスタビット名を分析します
        /// </summary>
        /// <param name="names">レジスタビット名</param>
        /// <param name="codepropertys">コードプロパティ</param>
        /// <returns>レジスタビット情報を返します</returns>
        private RegisterBitInformation AnalyzeRegisterBitNames(string[] names, RegisterCodePropertys codepropertys)
        {
            // Returns the information of the first bit that resolves; later bits still contribute
            // their numbers but do not change the return value.
            RegisterBitInformation retvalue = null;
            for (int i = 0; i < names.Length; i++)
            {
                var name = names[i];
                int valueindex = name.IndexOf("=");
                int value = -1;
                // Each "BIT=hex" entry is parsed, and any nonzero value counts as 1. For example,
                // "B3=2" records Value1 and "B3=0" records Value0.
                if (valueindex > 0)
                {
                    string valuestr = name.Substring(valueindex + 1);
                    valuestr = "0x" + valuestr;
                    if (NumberStringChecker.CheckIntValid(valuestr, out value) == NumberErrorType.NoError)
                    {
                        string bitName = name.Substring(0, valueindex);
                        // A bit name defined in more than one register is resolved against the
                        // current macro's top macro, which needs CurrentMacro to have been set by
                        // AdjustCodePropertys.
                        if (RegisterService.IsDoubleDefinedBitName(bitName, codepropertys.Project))
                        {
                            bitName = GetRealRegisterBitName(bitName, codepropertys);
                        }
                        var regBitInfo = RegisterService.GetRegisterBitInformation(bitName, codepropertys.Project);
                        if (regBitInfo != null)
                        {
                            if (retvalue == null)
                            {
                                retvalue = regBitInfo;
                            }
                            // The bit is recorded in SpecialValue, ContentOnly and
                            // CustomMustDisplayBits. The last entry makes
                            // GetMustDisplayReigsterBits return these bits directly.
                            codepropertys.SpecialValue.Add(regBitInfo.BitNumber, value == 0 ? RegisterBitValue.Value0 : RegisterBitValue.Value1);
                            codepropertys.ContentOnly.Add(regBitInfo.BitNumber);
                            codepropertys.CustomMustDisplayBits.Add(regBitInfo.BitNumber);
                        }
                    }
                }
            }
            return retvalue;
        }

        /// <summary>
        /// 值からビットを読みます
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="info">レジスタ情報</param>
        /// <returns>ビットの値を返します</returns>
        private RegisterBitValueCollection ReadBitValus(int value, RegisterInformation info)
        {
            var retvalue = new RegisterBitValueCollection();
            List<int> allBitNumbers = new List<int>();
            // Lists every bit number of the register, 0 to RegisterBitLength-1 (0..7 for an 8-bit
            // register), so every bit of value is read.
            for (int i = 0; i < (int)info.RegisterBitLength; i++)
            {
                allBitNumbers.Add(i);
            }
            return RegisterInformation.ReadBitValues(value, allBitNumbers);
        }

        /// <summary>
        /// レジスタ名を取得をします
        /// </summary>
        /// <param name="reg">レジスタ</param>
        /// <param name="rangestr">範囲文字列</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>レジスタ名を返します</returns>
        private ICollection<string> GetRegisterNames(string reg, string rangestr, RegisterCodePropertys codeproperty)
        {
            List<string> retnames = new List<string>();
            // Empty parts are removed, and exactly two parts must remain, both integers after
            // trimming; otherwise the result is empty.
            string[] arrry = rangestr.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (arrry != null && arrry.Length == 2)
            {
                int start = -1;
                int end = -1;
                string startstr = arrry[0].Trim();
                string endstr = arrry[1].Trim();
                if (int.TryParse(startstr, out start) && int.TryParse(endstr, out end))
                {
                    // A reversed range such as "3-1" produces no names.
                    if (start <= end)
                    {
                        for (int i = start; i <= end; i++)
                        {
                            // The number is appended in decimal without padding. For example, reg
                            // "P" with range "8-10" gives P8, P9 and P10.
                            string regName = reg + i;
                            if (!retnames.Contains(regName))
                            {
                                retnames.Add(regName);
                            }
                        }
                    }
                }
            }
            return retnames;
        }

        /// <summary>
        /// 正規表現を取得をします
        /// </summary>
        /// <param name="regextext">正規表現文字列</param>
        /// <param name="project">プロジェクト</param>
        /// <returns>レジスタ名を返します</returns>
        private ICollection<string> GetRegexNames(string regextext, IProject project)
        {
            ICollection<string> retvalues = new List<string>();
            // With no project, no names are matched.
            if (project != null)
            {
                // The pattern is compiled on each call, and a malformed pattern makes the Regex
                // constructor throw ArgumentException.
                Regex regex = new Regex(regextext);
                ICollection<string> allRegNames = RegisterService.GetRegisterNames(project);
                foreach (var reg in allRegNames)
                {
                    if (regex.IsMatch(reg))
                    {
                        retvalues.Add(reg);
                    }
                }
            }
            return retvalues;
        }

        /// <summary>
        /// 制御コードのレジスタセットを取得をします
        /// </summary>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>レジスタ名を返します</returns>
        internal ICollection<string> GetModuleRegisterNames(RegisterCodePropertys codeproperty)
        {
            // Returns project registers that appear in the combined register set of all macros in
            // the module containing the property's "FileItem"; a missing project, file or module
            // gives an empty list.
            List<string> retvalues = new List<string>();
            if (project != null)
            {
                FileItem fileitem = codeproperty.GetData<FileItem>("FileItem");
                if (fileitem != null)
                {
                    ModuleControl module = GetModuleControl(fileitem);
                    if (module != null)
                    {
                        RegisterSetCollection moduleregsetlist = GetRegisterSetCollection(module);
                        RegisterInformationCollection list = RegisterService.GetRegisterInformationCollection(codeproperty.Project);
                        if (list != null)
                        {
                            // The loop runs over the project's register collection, so the result
                            // follows the project's key order rather than the module's.
                            foreach (var registerName in list.Keys)
                            {
                                if (moduleregsetlist.ContainsKey(registerName))
                                {
                                    retvalues.Add(registerName);
                                }
                            }
                        }
                    }
                }
            }
            return retvalues;
        }

        /// <summary>
        /// マクロのレジスタセットを取得をします
        /// </summary>
        /// <param name="macroname">マクロ名</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>レジスタ名を返します</returns>
        internal ICollection<string> GetMacroRegisterNames(string macroname, RegisterCodePropertys codeproperty)
        {
            List<string> retvalues = new List<string>();
            if (project != null)
            {
                FileItem fileitem = codeproperty.GetData<FileItem>("FileItem");
                if (fileitem != null)
                {
                    ModuleControl module = GetModuleControl(fileitem);
                    if (module != null)
                    {
                        // Only the register set of the macro instance whose name and top macro
                        // both match is used; if none match, the list stays empty.
                        RegisterSetCollection macroregsetlist = GetRegisterSetCollection(macroname, codeproperty.TopMacroName, module);
                        retvalues.AddRange(macroregsetlist.Keys);
                    }
                }

            }
            return retvalues;
        }

        /// <summary>
        /// 制御コードを取得をします
        /// </summary>
        /// <param name="fileitem">ファイル</param>
        /// <returns>制御コードを返します</returns>
        private ModuleControl GetModuleControl(FileItem fileitem)
        {
            // The file must sit directly under a ModuleFilesItem; any other parent gives null.
            ModuleFilesItem moduleitem = fileitem.ParentItem as ModuleFilesItem;
            if (moduleitem != null)
            {
                // The module is looked up in the project's module descriptors by the parent's
                // GUID, and null is returned if it is not found or its control is not a
                // ModuleControl.
                ModuleDescriptor moduledescriptor = ModuleDescriptorService.GetModules(fileitem.Project).GetModule(moduleitem.ModuleGuid);
                if (moduledescriptor != null)
                {
                    return moduledescriptor.ModuleControl as ModuleControl;
                }
            }
            return null;
        }

        /// <summary>
        /// 制御コードのレジスタセットを取得をします
        /// </summary>
        /// <param name="module">制御コード</param>
        /// <returns>レジスタセットを返します</returns>
        private RegisterSetCollection GetRegisterSetCollection(ModuleControl module)
        {
            RegisterSetCollection macroregsetlist = new RegisterSetCollection();
            // Merges the register sets of every macro control in the module into one collection.
            foreach (MacroControl macroCtrl in module.AllMacroControls)
            {
                macroregsetlist.AddRange(RegisterService.GetMacroAllRegisterSetCollection(macroCtrl));
            }
            return macroregsetlist;
        }

        /// <summary>
        /// レジスタセットを取得をします
        /// </summary>
        /// <param name="macroname">マクロ名</param>
        /// <param name="topmacroname">トップマクロ名</param>
        /// <param name="module">制御コード</param>
        /// <returns>レジスタセットを返します</returns>
        private RegisterSetCollection GetRegisterSetCollection(string macroname, string topmacroname, ModuleControl module)
        {
            RegisterSetCollection macroregsetlist = new RegisterSetCollection();
            foreach (MacroControl macroCtrl in module.AllMacroControls)
            {
                // Each macro control is asked, via a message, for the instance named macroname.
                // The first result whose top macro name equals topmacroname supplies the register
                // set, and the search stops.
                MacroInstanceMessage msg = new MacroInstanceMessage(macroname);
                macroCtrl.SendMessage(msg);
                if (msg.MsgResult != null)
                {
                    MacroControl macrctrl = msg.MsgResult as MacroControl;
                    if (macrctrl.TopMacro.MacroName == topmacroname)
                    {
                        macroregsetlist.AddRange(RegisterService.GetMacroAllRegisterSetCollection(macrctrl));
                        break;
                    }
                }
            }
            return macroregsetlist;
        }

        /// <summary>
        /// 特殊値を取得をします
        /// </summary>
        /// <param name="svaluestr">特殊値の文字列</param>
        /// <returns>特殊値を返します</returns>
        private RegisterBitValueCollection GetSpecialValues(string svaluestr)
        {
            // Parses the option text into per-bit values using RegisterInformation's own reader.
            return RegisterInformation.ReadBitValues(svaluestr);
        }

        /// <summary>
        /// 内容のみ
        /// </summary>
        /// <param name="svaluestr">レジスタ名</param>
        /// <returns>コレクションを返します</returns>
        private ICollection<int> GetContentOlny(string svaluestr)
        {
            // Splits the text on '|' into bit numbers; used for both contentonly and displaybits.
            return RegisterInformation.ReadBitNumbers(svaluestr, "|");
        }

        /// <summary>
        /// 演算モードを取得をします
        /// </summary>
        /// <param name="svaluestr">演算モードの文字列</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>演算モードの列挙型を返します</returns>
        private OperationMode? GetOperationMode(string svaluestr, RegisterCodePropertys codeproperty)
        {
            // Matches one of four names case-insensitively; anything else returns null so the
            // caller can skip setting OPMode.
            OperationMode? initvalue = null;
            if (svaluestr.Equals("AndEqual", StringComparison.OrdinalIgnoreCase))
            {
                initvalue = OperationMode.AndEqual;
            }
            else if (svaluestr.Equals("OrEqual", StringComparison.OrdinalIgnoreCase))
            {
                initvalue = OperationMode.OrEqual;
            }
            else if (svaluestr.Equals("Equal", StringComparison.OrdinalIgnoreCase))
            {
                initvalue = OperationMode.Equal;
            }
            else if (svaluestr.Equals("ByValue", StringComparison.OrdinalIgnoreCase))
            {
                initvalue = OperationMode.ByValue;
            }
            return initvalue;
        }
        /// <summary>
        /// コードプロパティを調整をします
        /// </summary>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>コードプロパティを返します</returns>
        protected virtual RegisterCodePropertys AdjustCodePropertys(RegisterCodePropertys codeproperty)
        {
            // Results are written into a new property object filled by CopyFrom, and that new
            // object is what the public methods pass on.
            var newcodeproperty = new RegisterCodePropertys();
            newcodeproperty.CopyFrom(codeproperty);
            // The module may be null, in which case the macro search below is skipped and "all"
            // expands to nothing.
            var module = GetModuleControl(newcodeproperty.FileItem);
            newcodeproperty.SetData<object>("CurrentModule", module);
            // The matching macro instance is found the same way as in GetRegisterSetCollection.
            // CurrentMacro and TopMacro stored here are what GetRealRegisterBitName and
            // GetMustDisplayReigsterBits depend on.
            if (!string.IsNullOrEmpty(codeproperty.CurrentMacroName) && module != null)
            {
                foreach (MacroControl macroCtrl in module.AllMacroControls)
                {
                    MacroInstanceMessage msg = new MacroInstanceMessage(codeproperty.CurrentMacroName);
                    macroCtrl.SendMessage(msg);
                    if (msg.MsgResult != null && (msg.MsgResult as MacroControl).TopMacro.MacroName == codeproperty.TopMacroName)
                    {
                        newcodeproperty.SetData<object>("CurrentMacro", msg.MsgResult as MacroControl);
                        newcodeproperty.SetData<object>("TopMacro", (msg.MsgResult as MacroControl).TopMacro);
                        break;
                    }
                }
            }
            // The attachment is read from the incoming property but parsed into the new one, so
            // parsed options land on the copy.
            if (codeproperty.ContainsKey("RegisterSetAttach"))
            {
                newcodeproperty = InitCodePropertys(codeproperty.GetProperty("RegisterSetAttach"), newcodeproperty);
            }
            if (newcodeproperty.ContainsKey("RegisterNames"))
            {
                var allregs = newcodeproperty.GetData<string[]>("RegisterNames");
                if (allregs != null)
                {
                    List<string> allregsnames = new List<string>();
                    for (int i = 0; i < allregs.Length; i++)
                    {
                        // Entries with '[' after the first character, or equal to "all", are
                        // expanded against the project. All other entries are kept as written.
                        // Expansion reads the FileItem of the incoming property.
                        if ((allregs[i].IndexOf("[") > 0) || (allregs[i].Equals("all", StringComparison.OrdinalIgnoreCase)))
                        {
                            allregsnames.AddRange(GetALLRegisterNames(allregs[i], codeproperty));
                        }
                        else
                        {
                            allregsnames.Add(allregs[i]);
                        }
                    }
                    // List.Remove deletes only the first occurrence, so a filtered name that
                    // appears twice leaves one copy behind.
                    if (newcodeproperty.FilterNames != null)
                    {
                        foreach (string item in newcodeproperty.FilterNames)
                        {
                            allregsnames.Remove(item);
                        }
                    }
                    // The expanded, filtered list replaces the earlier "RegisterNames" value.
                    newcodeproperty.SetData<object>("RegisterNames", allregsnames.ToArray());
                }
            }
            return newcodeproperty;
        }

        /// <summary>
        /// ビットフォーマット形式のレジスタセットを調整をします
        /// </summary>
        /// <param name="newcodeproperty">コードプロパティ</param>
        private void AdjustBitFormatRegisterSet(RegisterCodePropertys newcodeproperty)
        {
            // Runs only when the property is not in register mode, or is in bit mode.
            if (!newcodeproperty.RegMode || newcodeproperty.BitMode)
            {
                string bitName = newcodeproperty.RegisterSetAttach;
                // The names come from the first space-separated token of the attachment, split on
                // '|'.
                string[] allNames = GetBitNames(bitName);
                if (allNames.Length > 0)
                {
                    var regInfo = RegisterService.GetRegisterInformation(allNames[0], newcodeproperty.Project);
                    // When the first name is a register and bit mode is off, the attachment is
                    // treated as a register list and left alone.
                    if (regInfo != null && newcodeproperty.BitMode == false)
                    {
                        return;
                    }
                    // When the first name is a plain bit name, every listed bit belonging to the
                    // same register as the first is marked for display and content, with
                    // RegisterBitValue applied if set. Bits of other registers are skipped.
                    RegisterBitInformation regBitInfo = RegisterService.GetRegisterBitInformation(allNames[0], newcodeproperty.Project);
                    if (regBitInfo != null)
                    {
                        RegisterInformation regInfoFormBit = regBitInfo.RegisterInformation;
                        foreach (var fullBitName in allNames)
                        {
                            string bitNamevalue = fullBitName;
                            if (RegisterService.IsDoubleDefinedBitName(fullBitName, newcodeproperty.Project))
                            {
                                bitNamevalue = GetRealRegisterBitName(fullBitName, newcodeproperty);
                            }
                            var info = RegisterService.GetRegisterBitInformation(bitNamevalue, newcodeproperty.Project);
                            if (info != null)
                            {
                                if (info.RegisterInformation == regInfoFormBit)
                                {
                                    newcodeproperty.ContentOnly.Add(info.BitNumber);
                                    newcodeproperty.CustomMustDisplayBits.Add(info.BitNumber);
                                    if (newcodeproperty.RegisterBitValue != null)
                                    {
                                        newcodeproperty.SpecialValue.Add(info.BitNumber, newcodeproperty.RegisterBitValue.Value);
                                    }
                                }
                            }
                        }
                        // The register list is narrowed to the single register that owns the first
                        // bit.
                        newcodeproperty.SetData<string[]>("RegisterNames", new string[] { regInfoFormBit.Name });
                    }
                    else
                    {
                        // Otherwise the names are treated as "BIT=hex" pairs, and the register of
                        // the first resolved bit becomes the only register name.
                        var bitinfo = AnalyzeRegisterBitNames(allNames, newcodeproperty);
                        if (bitinfo != null)
                        {
                            newcodeproperty.SetData<string[]>("RegisterNames", new string[] { bitinfo.RegisterInformation.Name });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 本当のビット名を取得をします
        /// </summary>
        /// <param name="name">レジスタ名</param>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>本当のビット名を返します</returns>
        private string GetRealRegisterBitName(string name, RegisterCodePropertys codeproperty)
        {
            // Disambiguates by the register set of CurrentMacro's top macro, so CurrentMacro must
            // be non-null when a name is double-defined.
            var regsetlist = RegisterService.GetMacroAllRegisterSetCollection(codeproperty.CurrentMacro.TopMacro);
            return RegisterService.GetDoubleDefineBitName(name, regsetlist.Keys, codeproperty.Project);
        }

        /// <summary>
        /// ビット名を取得をします
        /// </summary>
        /// <param name="fullattach">全部のレジスタ名</param>
        /// <returns>ビット名を返します</returns>
        private string[] GetBitNames(string fullattach)
        {
            // Only the first space-separated token is used; its '|'-separated pieces are returned.
            string[] allnames = StringOperation.Split(fullattach, " ");
            return StringOperation.Split(allnames[0], "|");
        }

        /// <summary>
        /// レジスタセットテキストを取得をします
        /// </summary>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>テキスト文章戻します</returns>
        public StringBuilder GetRegisterSetText(RegisterCodePropertys codeproperty)
        {
            // The bit-format adjustment runs on the adjusted copy before the strategy is called,
            // and it may replace RegisterNames with one owning register.
            RegisterCodePropertys newcodeproperty = AdjustCodePropertys(codeproperty);
            AdjustBitFormatRegisterSet(newcodeproperty);
            return ((IRegisterSetStrategy)RegisterSetStrategy).GetRegisterSetText(newcodeproperty.RegisterNames, newcodeproperty);
        }

        /// <summary>
        /// レジスタビットセットテキストを取得をします
        /// </summary>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>テキスト文章戻します</returns>
        public StringBuilder GetIntpRegisterBitSetText(RegisterCodePropertys codeproperty)
        {
            // No bit-format adjustment is applied here, and the strategy receives a name only when
            // exactly one register remains; zero or several names pass an empty string.
            RegisterCodePropertys newcodeproperty = AdjustCodePropertys(codeproperty);
            string reg = string.Empty;
            if (newcodeproperty.RegisterNames != null && newcodeproperty.RegisterNames.Length == 1)
            {
                reg = newcodeproperty.RegisterNames[0];
            }
            return ((IRegisterSetStrategy)RegisterSetStrategy).GetIntpRegisterBitSetText(reg, newcodeproperty);
        }

        /// <summary>
        /// レジスタビットセットテキストを取得をします
        /// </summary>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>テキスト文章戻します</returns>
        public StringBuilder GetRegisterBitSetText(RegisterCodePropertys codeproperty)
        {
            // As with the INTP text, only a single remaining name is used. It is then tried as
            // "BIT=hex", and if that resolves, the bit's name replaces it; a name without '='
            // passes through unchanged.
            RegisterCodePropertys newcodeproperty = AdjustCodePropertys(codeproperty);
            string reg = string.Empty;
            if (newcodeproperty.RegisterNames != null && newcodeproperty.RegisterNames.Length == 1)
            {
                reg = newcodeproperty.RegisterNames[0];
                var info = AnalyzeRegisterBitNames(new string[] { reg }, newcodeproperty);
                if (info != null)
                {
                    reg = info.Name;
                }
            }
            return ((IRegisterSetStrategy)RegisterSetStrategy).GetRegisterBitSetText(reg, newcodeproperty);
        }

        /// <summary>
        /// レジスタセットのマクロ定義を取得をします
        /// </summary>
        /// <param name="codeproperty">コードプロパティ</param>
        /// <returns>テキスト文章戻します</returns>
        public StringBuilder GetRegisterDefineText(RegisterCodePropertys codeproperty)
        {
            // Uses the expanded register list directly, without the bit-format narrowing.
            RegisterCodePropertys newcodeproperty = AdjustCodePropertys(codeproperty);
            return ((IRegisterSetStrategy)RegisterSetStrategy).GetRegisterDefineText(newcodeproperty.RegisterNames, newcodeproperty);
        }

        /// <summary>
        /// 表示必要なビットを取得をします
        /// </summary>
        /// <param name="info">レジスタ情報</param>
        /// <param name="type">レジスタセットの種類</param>
        /// <param name="codeproperty">レジスタセットの種類</param>
        /// <returns>表示は必ず必要な</returns>
        internal protected ICollection<int> GetMustDisplayReigsterBits(RegisterInformation info, RegisterSetType type,RegisterCodePropertys codeproperty)
        {
            // Bits collected from bit-format attachments take priority for every register,
            // regardless of info.
            if(codeproperty.CustomMustDisplayBits.Count > 0)
            {
                return codeproperty.CustomMustDisplayBits;
            }
            // Without a current macro there is no display data, and null is returned.
            if (codeproperty.CurrentMacro != null)
            {
                // The macro's display data is loaded lazily on first need.
                if (codeproperty.MustDisplayBits == null)
                {
                    InitMustDisplayReigsterBits(type, codeproperty);
                }
                var dic = codeproperty.MustDisplayBits;
                if (dic != null)
                {
                    // A register absent from the macro's data gives null.
                    if (dic.Keys.Contains(info.Name))
                    {
                        // With no ContentOnly bits, all bit numbers recorded for the register are
                        // returned. Otherwise the ContentOnly bits that also appear there are
                        // returned, in ContentOnly order; for example ContentOnly {3,0} against
                        // recorded bits {0,1,2} gives [0].
                        if (codeproperty.ContentOnly.Count == 0)
                        {
                            return dic[info.Name].Keys;
                        }
                        else
                        {
                            ICollection<int> retvalues = new List<int>();
                            foreach (var bitnumber in codeproperty.ContentOnly)
                            {
                                if (dic[info.Name].Keys.Contains(bitnumber))
                                {
                                    retvalues.Add(bitnumber);
                                }
                            }
                            return retvalues;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 全部必要なレジスタを取得をします
        /// </summary>
        /// <param name="type">レジスタセットの種類</param>
        /// <param name="codeproperty">コードプロパティ</param>
        internal protected void InitMustDisplayReigsterBits(RegisterSetType type, RegisterCodePropertys codeproperty)
        {
            if (codeproperty.CurrentMacro != null)
            {
                // Collects the must-display register sets for the top macro, filters them, and
                // stores the result under "MacroDisplayBits".
                var retlist = RegisterService.GetMustDisplayReigsterSetCollection(type, true, codeproperty.CurrentMacro.TopMacro);
                RegisterService.FilterMustDisplayReigsterSetCollection(type, retlist, codeproperty.CurrentMacro.TopMacro);
                codeproperty.SetData<RegisterSetCollection>("MacroDisplayBits", retlist);
            }
        }

        /// <summary>
        /// レジスタフォーマットを取得をします
        /// </summary>
        /// <param name="regname">レジスタ名</param>
        /// <param name="project">プロジェクト</param>
        /// <returns>レジスタフォーマット戻します</returns>
        public static string GetRegisterFormatString(string regname, IProject project)
        {
            RegisterInformation reginfo = RegisterService.GetRegisterInformation(regname, project);
            if (reginfo != null)
            {
                // Builds a .NET hex format specifier with one digit per four bits. For example, a
                // 16-bit register gives "X4" and an 8-bit register gives "X2".
                return "X" + ((int)reginfo.RegisterBitLength / 4);
            }
            // An unknown register gives an empty format string.
            return "";
        }

        /// <summary>
        /// レジスタ最大値を取得をします
        /// </summary>
        /// <param name="regname">レジスタ名</param>
        /// <param name="project">プロジェクト</param>
        /// <returns>レジスタフォーマット戻します</returns>
        public static long GetRegisterMaxValue(string regname, IProject project)
        {
            RegisterInformation reginfo = RegisterService.GetRegisterInformation(regname, project);
            if (reginfo != null)
            {
                // The maximum is 2^bits-1, so a 16-bit register gives 65535 and an 8-bit register
                // gives 255.
                return (long)Math.Pow(2, (int)reginfo.RegisterBitLength) - 1;
            }
            // An unknown register falls back to 0xFFFF, which is 65535.
            return long.Parse("FFFF", System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// レジスタシンボルを取得をします
        /// </summary>
        /// <param name="reginfo">レジスタ情報</param>
        /// <param name="enviroment">環境</param>
        /// <param name="project">プロジェクト</param>
        ///  <returns>レジスタシンボルを戻します</returns>
        public string GetRegisterSymbol(RegisterInformation reginfo, object enviroment, IProject project)
        {
            // Returns the Symbol stored on the register information.
            return reginfo.Symbol;
        }

    }
}
