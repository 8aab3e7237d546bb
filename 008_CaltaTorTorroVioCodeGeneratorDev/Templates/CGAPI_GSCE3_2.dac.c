[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "r_cg_macrodriver.h"
#include "r_cg_dac.h"
[!endm]
[!module Functions]
[!if not MacroNotUse]
[!if channel = 0]
[!if DAC0_Init]
/***********************************************************************************************************************
* Function Name: [!DAC0_Init]
* Description  : This function initializes the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC0_Init_prototype]
{
    DACEN = 1U;    /* supply D/A converter clock */
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
    [!regbitset DAMD[!channel]]

    [!regset DACS[!channel]]

}
[!endif]
[!if DAC0_Start]
/***********************************************************************************************************************
* Function Name: [!DAC0_Start]
* Description  : This function enables the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC0_Start_prototype]
{
    DACE[!channel] = 1U;    /* enable D/A conversion of channel [!channel] */
}
[!endif]
[!if DAC0_Stop]
/***********************************************************************************************************************
* Function Name: [!DAC0_Stop]
* Description  : This function stops the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC0_Stop_prototype]
{
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
}
[!endif]
[!if DAC0_Set_ConversionValue]
/***********************************************************************************************************************
* Function Name: [!DAC0_Set_ConversionValue]
* Description  : This function sets the D/A conversion value of channel [!channel].
***********************************************************************************************************************/
[!DAC0_Set_ConversionValue_prototype]
{
    DACS[!channel] = reg_value;
}
[!endif]
[!else]
[!if DAC1_Init]
/***********************************************************************************************************************
* Function Name: [!DAC1_Init]
* Description  : This function initializes the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC1_Init_prototype]
{
    DACEN = 1U;    /* supply D/A converter clock */
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
    [!regbitset DAMD[!channel]]

    [!regset DACS[!channel]]

}
[!endif]
[!if DAC1_Start]
/***********************************************************************************************************************
* Function Name: [!DAC1_Start]
* Description  : This function enables the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC1_Start_prototype]
{
    DACE[!channel] = 1U;    /* enable D/A conversion of channel [!channel] */
}
[!endif]
[!if DAC1_Stop]
/***********************************************************************************************************************
* Function Name: [!DAC1_Stop]
* Description  : This function stops the D/A converter channel [!channel].
***********************************************************************************************************************/
[!DAC1_Stop_prototype]
{
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
}
[!endif]
[!if DAC1_Set_ConversionValue]
/***********************************************************************************************************************
* Function Name: [!DAC1_Set_ConversionValue]
* Description  : This function sets the D/A conversion value of channel [!channel].
***********************************************************************************************************************/
[!DAC1_Set_ConversionValue_prototype]
{
    DACS[!channel] = reg_value;
}
[!endif]
[!endif]
[!endif]
[!endm]
