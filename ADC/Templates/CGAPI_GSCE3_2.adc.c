[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_adc_h]"
[!endm]
[!module Functions]
[!if ADC_Init]
/***********************************************************************************************************************
* Function Name: [!ADC_Init]
* Description  : This function initializes the A/D converter with the settings chosen on its screen.
***********************************************************************************************************************/
[!ADC_Init_prototype]
{
    ADCEN = 1U;    /* supply AD clock */
    ADM0 = 0x00U;    /* disable AD conversion and clear ADM0 register */
    ADMK = 1U;    /* disable INTAD interrupt */
    ADIF = 0U;    /* clear INTAD interrupt flag */
[!if AD_INT]
    /* Set INTAD priority */
    [!regbitset ADPR1]

    [!regbitset ADPR0]

[!endif]
    [!regset ADNDIS]

    [!regset ADNSMP]

    [!regset ADM0]

    [!regset ADM1]

    [!regset ADTRG]

    [!regset ADM2]

    [!regset ADUL]

    [!regset ADLL]

    [!regset ADS]

    [!regset ADTES]

}
[!endif]
[!if ADC_Start]
/***********************************************************************************************************************
* Function Name: [!ADC_Start]
* Description  : This function starts the A/D converter.
***********************************************************************************************************************/
[!ADC_Start_prototype]
{
    ADIF = 0U;    /* clear INTAD interrupt flag */
[!if AD_INT]
    ADMK = 0U;    /* enable INTAD interrupt */
[!endif]
    ADCS = 1U;    /* enable AD conversion */
}
[!endif]
[!if ADC_Stop]
/***********************************************************************************************************************
* Function Name: [!ADC_Stop]
* Description  : This function stops the A/D converter.
***********************************************************************************************************************/
[!ADC_Stop_prototype]
{
    ADCS = 0U;    /* disable AD conversion */
    ADMK = 1U;    /* disable INTAD interrupt */
    ADIF = 0U;    /* clear INTAD interrupt flag */
}
[!endif]
[!if ADC_Set_OperationOn]
/***********************************************************************************************************************
* Function Name: [!ADC_Set_OperationOn]
* Description  : This function enables the comparator of the A/D converter.
***********************************************************************************************************************/
[!ADC_Set_OperationOn_prototype]
{
    ADCE = 1U;    /* enable AD comparator */
}
[!endif]
[!if ADC_Set_OperationOff]
/***********************************************************************************************************************
* Function Name: [!ADC_Set_OperationOff]
* Description  : This function stops the comparator of the A/D converter.
***********************************************************************************************************************/
[!ADC_Set_OperationOff_prototype]
{
    ADCE = 0U;    /* disable AD comparator */
}
[!endif]
[!endm]
