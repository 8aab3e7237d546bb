/***********************************************************************************************************************
* Option bytes and on-chip debug setting of [!chipname]
***********************************************************************************************************************/
const unsigned char __far option_bytes[4] __attribute__((section(".option_bytes"))) = { 0x[!GBValue_C0]U, 0x[!GBValue_C1]U, 0x[!GBValue_C2]U, 0x[!GBValue_C3]U };
[!if OCDM_VALUE]
const unsigned char __far ocd_mode __attribute__((section(".ocd_mode"))) = 0x[!OCDM_VALUE]U;
[!endif]
[!if SFRGD_VALUE]
/* SFR guard: 0x[!SFRGD_VALUE] */
[!endif]
