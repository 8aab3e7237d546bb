/*
 * Builds, once and lazily, the lookup from the localized name of each text format to the option
 * value stored for it. For each blank-separated pair in the encodings table, the left part joined
 * to keyPrefix forms a resource key and the right part is kept as the value. One System entry is
 * added, whose value is the machine's default web name marked with "*default".
 * EncodingFormatDialog and EncodingFormatTypeConverter show the keys, and the dialog writes the
 * matching value.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Collections.Generic;
    using System.Text;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// The text formats offered for generated files: display name (resource
    /// Applilet_ProjectProperty_CodeFormatType_Value_*) to the "CodeFormatTypeValue" option that
    /// EncodingProvider reads. "System" follows the machine's default encoding.
    /// </summary>
    public static class EncodeMessage
    {
        /// <summary>
        /// Joined with the left part of each pair, e.g. "UTF8" gives the resource key
        /// Applilet_ProjectProperty_CodeFormatType_Value_UTF8.
        /// </summary>
        private const string keyPrefix = "Applilet_ProjectProperty_CodeFormatType_Value_";

        // Key suffix = encoding web name, separated by blanks.
        private static readonly string[] encodings = new string[]
        {
            "16=utf-16 16BE=utf-16BE 16LE=utf-16LE ARDOS=DOS-720 ARISO=iso-8859-6 ARMAC=x-mac-arabic ARWindows=windows-1256 ASCII=us-ascii",
            "BADOS=ibm775 BAISO=iso-8859-4 BAWindows=windows-1257 CEDOS=ibm852 CEISO=iso-8859-2 CEMAC=x-mac-ce CEWindows=windows-1250 CRMAC=x-mac-croatian",
            "CSEUC=EUC-CN CSGB18030=GB18030 CSGB231280=gb2312 CSHZ=hz-gb-2312 CSISO2022=x-cp50227 CSMAC=x-mac-chinesesimp CTBIG5=big5 CTCNS=x-Chinese-CNS",
            "CTETEN=x-Chinese-Eten CTMAC=x-mac-chinesetrad CYDOS=cp866 CYISO=iso-8859-5 CYKOI8R=koi8-r CYKOI8U=koi8-u CYMAC=x-mac-cyrillic CYWindows=windows-1251",
            "EstonianIOS=iso-8859-13 Europa=x-Europa FCDOS=IBM863 GB2312=gb2312 GermanIA5=x-IA5-German GreekDOS=ibm737 GreekISO=iso-8859-7 GreekMac=x-mac-greek",
            "GreekModernDOS=ibm869 GreekWindows=windows-1253 HebrewDOS=DOS-862 HebrewISOLogical=iso-8859-8-i HebrewISOVisual=iso-8859-8 HebrewMAC=x-mac-hebrew",
            "HebrewWindows=windows-1255 IBM5550Taiwan=x-cp20003 IBM708=ASMO-708 IBM864=IBM864 IBMARABIC=IBM420 IBMCYRIRUSSIAN=IBM880 IBMCYRISerbian=cp1025",
            "IBMDenmarkNorway=IBM277 IBMDenmarkNorwayEuro=IBM01142 IBMFinlandSweden=IBM278 IBMFinlandSwedenEuro=IBM01143 IBMFrance=IBM297 IBMFranceEuro=IBM01147",
            "IBMGermany=IBM273 IBMGermanyEuro=IBM01141 IBMGreek=IBM423 IBMGreekModern=IBM875 IBMHebrew=IBM424 IBMIcelanic=IBM871 IBMIcelanicEuro=IBM01149",
            "IBMInternational=IBM500 IBMInternationalEuro=IBM01148 IBMItaly=IBM280 IBMItalyEuro=IBM01144 IBMJapKata=IBM290 IBMKorExten=x-EBCDIC-KoreanExtended",
            "IBMLatin1=IBM01047 IBMMulLatin2=IBM870 IBMSpain=IBM284 IBMSpainEuro=IBM01145 IBMThai=IBM-Thai IBMTurkish=IBM905 IBMTurkishLatin5=IBM1026 IBMUK=IBM285",
            "IBMUKEuro=IBM01146 IBMUSCanada=IBM037 IBMUSCanadaEuro=IBM01140 IcelandicDOS=ibm861 IcelandicMac=x-mac-icelandic ISCIIAssamese=x-iscii-as",
            "ISCIIBengali=x-iscii-be ISCIIDevanagari=x-iscii-de ISCIIGujarati=x-iscii-gu ISCIIKannada=x-iscii-ka ISCIIMalayalam=x-iscii-ma ISCIIOriya=x-iscii-or",
            "ISCIIPunjabi=x-iscii-pa ISCIITamil=x-iscii-ta ISCIITelugu=x-iscii-te ISO6937=x-cp20269 JPEUC=euc-jp JPJIS=iso-2022-jp JPJIS02081990and02121990=x-cp20932",
            "JPJISAllow1bytekana=csISO2022JP JPJISAllow1bytekanasosi=x-cp50222 JPMAC=x-mac-japanese JPShiftJIS=shift_jis Korean=ks_c_5601-1987 KoreanEUC=euc-kr",
            "KoreanISO=iso-2022-kr KoreanJohab=Johab KoreanMac=x-mac-korean KoreanWansung=ks_c_5601-1987 Latin3ISO=iso-8859-3 Latin9ISO=iso-8859-15 NordicDOS=IBM865",
            "NorwegianIA5=x-IA5-Norwegian OEMCyrillic=IBM855 OEMMultilingualLatin1=IBM00858 OEMUnitedStates=IBM437 PortugueseDOS=IBM860 RomanianMac=x-mac-romanian",
            "SwedishIA5=x-IA5-Swedish T61=x-cp20261 TCATaiwan=x-cp20001 TeleTextTaiwan=x-cp20004 ThaiMac=x-mac-thai ThaiWindows=windows-874 TurkishDOS=ibm857",
            "TurkishISO=iso-8859-9 TurkishMac=x-mac-turkish TurkishWindows=windows-1254 UkrainianMac=x-mac-ukrainian Unicode=utf-16 UnicodeBigEndian=unicodeFFFE",
            "UnicodeUtf32=utf-32 UnicodeUtf32bigEndian=utf-32BE UnicodeUtf7=utf-7 UTF8=utf-8 VietnameseWindows=windows-1258 WangTaiwan=x-cp20005",
            "WesternEuropeanDOS=ibm850 WesternEuropeanIA5=x-IA5 WesternEuropeanISO=iso-8859-1 WesternEuropeanMac=macintosh",
        };

        /// <summary>
        /// Keyed by display text, not by resource key. It is filled on the first read and kept for
        /// the life of the program, so the texts are those the resources gave at that first read.
        /// </summary>
        private static Dictionary<string, string> encodeMessageDictionary;

        public static IDictionary<string, string> EncodeMessageDictionary
        {
            get
            {
                if (encodeMessageDictionary == null)
                {
                    encodeMessageDictionary = new Dictionary<string, string>();
                    // The "*default" suffix keeps System apart from an explicit pick of the same
                    // encoding: on a machine whose default web name is windows-1252, System stores
                    // "windows-1252*default". This matches the fallback EncodingFormatDialog uses
                    // when the project has no stored value.
                    encodeMessageDictionary[ResourceService.GetString(keyPrefix + "System")] = Encoding.Default.WebName + "*default";
                    foreach (string line in encodings)
                    {
                        // Each pair must hold an '=' or parts[1] throws. Pairs are split on single
                        // blanks, so a doubled blank yields an empty pair that throws the same
                        // way.
                        foreach (string pair in line.Split(' '))
                        {
                            string[] parts = pair.Split('=');
                            // The indexer overwrites, so if two pairs have equal resource texts,
                            // only the later one is kept. Several display names share one value,
                            // e.g. GB2312 and CSGB231280 both give gb2312, and 16 and Unicode both
                            // give utf-16.
                            encodeMessageDictionary[ResourceService.GetString(keyPrefix + parts[0])] = parts[1];
                        }
                    }
                }
                return encodeMessageDictionary;
            }
        }
    }
}
