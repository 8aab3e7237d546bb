[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_dac_h]"
[!endm]
[!module Functions]
[!if not MacroNotUse]
[!if DAC_Init]
/***********************************************************************************************************************
* Function Name: [!DAC_Init]
* Description  : This function initializes the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC_Init_prototype]
{
    DACEN = 1U;    /* supply D/A converter clock */
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
    [!regbitset DAMD[!channel]]

    [!regset DACS[!channel]]

}
[!endif]
[!if DAC_Start]
/***********************************************************************************************************************
* Function Name: [!DAC_Start]
* Description  : This function enables the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC_Start_prototype]
{
    DACE[!channel] = 1U;    /* enable D/A conversion of channel [!channel] */
}
[!endif]
[!if DAC_Stop]
/***********************************************************************************************************************
* Function Name: [!DAC_Stop]
* Description  : This function stops the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC_Stop_prototype]
{
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
}
[!endif]
[!if DAC_Set_ConversionValue]
/***********************************************************************************************************************
* Function Name: [!DAC_Set_ConversionValue]
* Description  : This function sets the D/A conversion value of channel [!channel].
***********************************************************************************************************************/
[!DAC_Set_ConversionValue_prototype]
{
    DACS[!channel] = reg_value;
}
[!endif]
[!endif]
[!endm]
