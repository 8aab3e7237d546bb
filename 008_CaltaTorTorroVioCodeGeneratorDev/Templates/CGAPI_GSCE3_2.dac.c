[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "r_cg_macrodriver.h"
#include "r_cg_dac.h"
[!endm]
[!module Functions]
[!if not MacroNotUse]
/***********************************************************************************************************************
* Function Name: R_DAC[!channel]_Init
* Description  : This function initializes the D/A converter channel [!channel].
***********************************************************************************************************************/
void R_DAC[!channel]_Init(void)
{
    DACEN = 1U;    /* supply D/A converter clock */
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
    [!regbitset DAMD[!channel]]

    [!regset DACS[!channel]]

}
/***********************************************************************************************************************
* Function Name: R_DAC[!channel]_Start
* Description  : This function enables the D/A converter channel [!channel].
***********************************************************************************************************************/
void R_DAC[!channel]_Start(void)
{
    DACE[!channel] = 1U;    /* enable D/A conversion of channel [!channel] */
}
/***********************************************************************************************************************
* Function Name: R_DAC[!channel]_Stop
* Description  : This function stops the D/A converter channel [!channel].
***********************************************************************************************************************/
void R_DAC[!channel]_Stop(void)
{
    DACE[!channel] = 0U;    /* stop D/A conversion of channel [!channel] */
}
/***********************************************************************************************************************
* Function Name: R_DAC[!channel]_Set_ConversionValue
* Description  : This function sets the D/A conversion value of channel [!channel].
***********************************************************************************************************************/
void R_DAC[!channel]_Set_ConversionValue(uint8_t reg_value)
{
    DACS[!channel] = reg_value;
}
[!endif]
[!endm]
