[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tmrg_h]"
[!endm]
[!module Functions]
[!if TMB0_Init]
/***********************************************************************************************************************
* Function Name: [!TMB0_Init]
* Description  : This function initializes the timer RG in the mode chosen on its screen.
***********************************************************************************************************************/
[!TMB0_Init_prototype]
{
    TRG0EN = 1U;    /* supply the timer RG clock */
    TRGMR &= (uint8_t)~_80_TMRG_COUNT_START;    /* stop the count */
    TRGMK = 1U;    /* disable INTTRG interrupt */
    TRGIF = 0U;    /* clear INTTRG interrupt flag */
[!if TMRG_INT]
    /* Set INTTRG priority */
    [!regset TRGPR1]

    [!regset TRGPR0]

[!endif]
    [!regset TRGMR]

    [!regset TRGCNTC]

    [!regset TRGCR]

    [!regset TRGIER]

    [!regset TRGIOR]

    [!regset TRGGRA]

    [!regset TRGGRB]

    [!regset TRGGRC]

    [!regset TRGGRD]

}
[!endif]
[!if TMB0_Start]
/***********************************************************************************************************************
* Function Name: [!TMB0_Start]
* Description  : This function starts the timer RG counter.
***********************************************************************************************************************/
[!TMB0_Start_prototype]
{
[!if TMRG_INT]
    TRGIF = 0U;    /* clear INTTRG interrupt flag */
    TRGMK = 0U;    /* enable INTTRG interrupt */
[!endif]
    TRGMR |= _80_TMRG_COUNT_START;    /* start the count */
}
[!endif]
[!if TMB0_Stop]
/***********************************************************************************************************************
* Function Name: [!TMB0_Stop]
* Description  : This function stops the timer RG counter.
***********************************************************************************************************************/
[!TMB0_Stop_prototype]
{
    TRGMR &= (uint8_t)~_80_TMRG_COUNT_START;    /* stop the count */
    TRGMK = 1U;    /* disable INTTRG interrupt */
    TRGIF = 0U;    /* clear INTTRG interrupt flag */
}
[!endif]
[!if TMB0_Get_PulseWidth]
/***********************************************************************************************************************
* Function Name: [!TMB0_Get_PulseWidth]
* Description  : This function reads the captured values of TRGGRA and TRGGRB.
***********************************************************************************************************************/
[!TMB0_Get_PulseWidth_prototype]
{
    *active_width = TRGGRA;
    *inactive_width = TRGGRB;
}
[!endif]
[!endm]
