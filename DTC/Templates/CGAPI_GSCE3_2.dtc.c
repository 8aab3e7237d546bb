[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module BaseAddress]
[!endm]
[!module DTCDSource]
[!module Functions]
[!if not MacroNotUse]
[!if DMAD_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!endif]
[!endm]
[!endm]
[!module DTCItem]
[!module Init]
[!if not MacroNotUse]
    /* Control data [!Channel] at 0x[!DTC_SECTION_ADDRESS] */
[!if DTC_SOURCE_NO]
    *(volatile uint8_t __near *)(_DTC_VECTOR_TABLE_ADDRESS + [!DTC_SOURCE_NO]U) = 0x[!DTC_VECTOR_VALUE]U;    /* vector of activation source [!DTC_SOURCE_NO] */
[!endif]
    [!regset DMACR[#n1]]

    [!regset DMBLS[#n1]]

    [!regset DMACT[#n1]]

    [!regset DMSAR[#n1]]

    [!regset DMDAR[#n1]]

[!endif]
[!endm]
[!endm]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_dtc_h]"
#include "[!cg_userdefine_h]"
[!endm]
[!module Code]
[!if DMA_Init]
/***********************************************************************************************************************
* Function Name: [!DMA_Init]
* Description  : This function initializes the DTC module.
***********************************************************************************************************************/
[!DMA_Init_prototype]
{
    DTCEN0 = 0x00U;
    DTCEN1 = 0x00U;
    DTCEN2 = 0x00U;
    DTCEN3 = 0x00U;
    DTCEN4 = 0x00U;
    DTCBAR = (uint8_t)(_DTC_BASE_ADDRESS >> 8U);
[!subcode Init]
}
[!endif]
[!subcode Functions]
[!endm]
