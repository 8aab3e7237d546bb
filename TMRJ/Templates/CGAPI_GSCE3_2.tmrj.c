[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tmrj_h]"
[!endm]
[!module Functions]
[!if TMA0_Init]
/***********************************************************************************************************************
* Function Name: [!TMA0_Init]
* Description  : This function initializes the timer RJ[!channel] in the mode chosen on its screen.
***********************************************************************************************************************/
[!TMA0_Init_prototype]
{
    TRJ0EN = 1U;    /* supply the timer RJ clock */
    TRJCR0 = 0x00U;    /* stop the count */
    TRJMK0 = 1U;    /* disable INTTRJ0 interrupt */
    TRJIF0 = 0U;    /* clear INTTRJ0 interrupt flag */
[!if inttmrjused]
    /* Set INTTRJ0 priority */
    [!regset TRJPR10]

    [!regset TRJPR00]

[!endif]
    [!regset TRJMR0]

    [!regset TRJIOC0]

    [!regset TRJISR0]

    [!regset TRJ0]

}
[!endif]
[!if TMA0_Start]
/***********************************************************************************************************************
* Function Name: [!TMA0_Start]
* Description  : This function starts the timer RJ[!channel] counter.
***********************************************************************************************************************/
[!TMA0_Start_prototype]
{
[!if inttmrjused]
    TRJIF0 = 0U;    /* clear INTTRJ0 interrupt flag */
    TRJMK0 = 0U;    /* enable INTTRJ0 interrupt */
[!endif]
    TRJCR0 |= _01_TMRJ_COUNT_START;    /* start the count */
}
[!endif]
[!if TMA0_Stop]
/***********************************************************************************************************************
* Function Name: [!TMA0_Stop]
* Description  : This function stops the timer RJ[!channel] counter.
***********************************************************************************************************************/
[!TMA0_Stop_prototype]
{
    TRJCR0 &= (uint8_t)~_01_TMRJ_COUNT_START;    /* stop the count */
    TRJMK0 = 1U;    /* disable INTTRJ0 interrupt */
    TRJIF0 = 0U;    /* clear INTTRJ0 interrupt flag */
}
[!endif]
[!if TMA0_Get_PulseWidth]
/***********************************************************************************************************************
* Function Name: [!TMA0_Get_PulseWidth]
* Description  : This function reads the measured pulse width or period from the timer RJ[!channel] counter.
***********************************************************************************************************************/
[!TMA0_Get_PulseWidth_prototype]
{
    *width = TRJ0_VALUE_MAX - TRJ0;
}
[!endif]
[!endm]
