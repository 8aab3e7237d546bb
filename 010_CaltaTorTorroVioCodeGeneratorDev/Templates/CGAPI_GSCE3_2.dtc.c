[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module BaseAddress]
[!endm]
[!module DTCDSource]
[!module Functions]
[!if not MacroNotUse]
[!if Channel = 0]
[!if DMAD0_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD0_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD0_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD0_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD0_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD0_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 1]
[!if DMAD1_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD1_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD1_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD1_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD1_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD1_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 2]
[!if DMAD2_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD2_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD2_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD2_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD2_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD2_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 3]
[!if DMAD3_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD3_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD3_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD3_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD3_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD3_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 4]
[!if DMAD4_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD4_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD4_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD4_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD4_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD4_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 5]
[!if DMAD5_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD5_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD5_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD5_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD5_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD5_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 6]
[!if DMAD6_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD6_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD6_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD6_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD6_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD6_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 7]
[!if DMAD7_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD7_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD7_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD7_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD7_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD7_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 8]
[!if DMAD8_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD8_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD8_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD8_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD8_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD8_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 9]
[!if DMAD9_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD9_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD9_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD9_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD9_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD9_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 10]
[!if DMAD10_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD10_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD10_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD10_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD10_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD10_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 11]
[!if DMAD11_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD11_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD11_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD11_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD11_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD11_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 12]
[!if DMAD12_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD12_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD12_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD12_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD12_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD12_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 13]
[!if DMAD13_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD13_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD13_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD13_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD13_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD13_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 14]
[!if DMAD14_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD14_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD14_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD14_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD14_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD14_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 15]
[!if DMAD15_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD15_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD15_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD15_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD15_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD15_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 16]
[!if DMAD16_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD16_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD16_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD16_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD16_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD16_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 17]
[!if DMAD17_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD17_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD17_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD17_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD17_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD17_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 18]
[!if DMAD18_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD18_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD18_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD18_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD18_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD18_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 19]
[!if DMAD19_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD19_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD19_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD19_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD19_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD19_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 20]
[!if DMAD20_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD20_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD20_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD20_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD20_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD20_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 21]
[!if DMAD21_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD21_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD21_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD21_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD21_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD21_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 22]
[!if DMAD22_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD22_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD22_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD22_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD22_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD22_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 23]
[!if DMAD23_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD23_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD23_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD23_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD23_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD23_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 24]
[!if DMAD24_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD24_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD24_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD24_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD24_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD24_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 25]
[!if DMAD25_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD25_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD25_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD25_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD25_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD25_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 26]
[!if DMAD26_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD26_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD26_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD26_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD26_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD26_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 27]
[!if DMAD27_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD27_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD27_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD27_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD27_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD27_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 28]
[!if DMAD28_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD28_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD28_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD28_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD28_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD28_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 29]
[!if DMAD29_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD29_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD29_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD29_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD29_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD29_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 30]
[!if DMAD30_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD30_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD30_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD30_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD30_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD30_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 31]
[!if DMAD31_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD31_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD31_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD31_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD31_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD31_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 32]
[!if DMAD32_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD32_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD32_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD32_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD32_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD32_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 33]
[!if DMAD33_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD33_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD33_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD33_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD33_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD33_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 34]
[!if DMAD34_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD34_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD34_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD34_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD34_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD34_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 35]
[!if DMAD35_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD35_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD35_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD35_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD35_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD35_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 36]
[!if DMAD36_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD36_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD36_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD36_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD36_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD36_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 37]
[!if DMAD37_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD37_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD37_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD37_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD37_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD37_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 38]
[!if DMAD38_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD38_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD38_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD38_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD38_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD38_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!elif Channel = 39]
[!if DMAD39_Start]

/***********************************************************************************************************************
* Function Name: [!DMAD39_Start]
* Description  : This function enables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD39_Start_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 1U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!if DMAD39_Stop]

/***********************************************************************************************************************
* Function Name: [!DMAD39_Stop]
* Description  : This function disables the activation of DTC channel [!Channel].
***********************************************************************************************************************/
[!DMAD39_Stop_prototype]
{
    [!DTCEN_REGISTERBIT_NO] = 0U;    /* DTCEN[!DTCEN_REGISTER_NO] */
}
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module DTCItem]
[!module Init]
[!if not MacroNotUse]
    /* Control data [!Channel] at 0x[!DTC_SECTION_ADDRESS] */
    [!regset DMACR[#n1]]

    [!regset DMBLS[#n1]]

    [!regset DMACT[#n1]]

    [!regset DMSAR[#n1]]

    [!regset DMDAR[#n1]]

[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]
#include "r_cg_macrodriver.h"
#include "r_cg_dtc.h"
#include "r_cg_userdefine.h"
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
