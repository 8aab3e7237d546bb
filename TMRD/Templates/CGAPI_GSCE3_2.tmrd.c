[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module TMRDChannel]
[!module Channel1Init]
[!if TMRD1_COUNT_CONTINUES_MODE]
    [!regset TRDPR11]

    [!regset TRDPR01]

    [!regset TRDDF1]

    [!regset TRDCR1]

    [!regset TRDIER1]

    [!regset TRDPOCR1]

    [!regset TRDGRA1]

    [!regset TRDGRB1]

    [!regset TRDGRC1]

    [!regset TRDGRD1]

[!endif]
[!endm]
[!module Channel1Start]
[!if TMRD1_COUNT_CONTINUES_MODE and tmm1_interrupt]
    TRDIF1 = 0U;    /* clear INTTRD1 interrupt flag */
    TRDMK1 = 0U;    /* enable INTTRD1 interrupt */
[!endif]
[!endm]
[!module Channel1Stop]
[!if TMRD1_COUNT_CONTINUES_MODE and tmm1_interrupt]
    TRDMK1 = 1U;    /* disable INTTRD1 interrupt */
    TRDIF1 = 0U;    /* clear INTTRD1 interrupt flag */
[!endif]
[!endm]
[!endm]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tmrd_h]"
[!endm]
[!module Functions]
[!if TMM0_Init]
/***********************************************************************************************************************
* Function Name: [!TMM0_Init]
* Description  : This function initializes the timer RD0 in the mode chosen on its screen.
***********************************************************************************************************************/
[!TMM0_Init_prototype]
{
    TRD0EN = 1U;    /* supply the timer RD clock */
    TRDSTR &= (uint8_t)~_01_TMRD_TRD0_COUNT_START;    /* stop the count */
    TRDMK0 = 1U;    /* disable INTTRD0 interrupt */
    TRDIF0 = 0U;    /* clear INTTRD0 interrupt flag */
    /* Set INTTRD0 priority */
    [!regset TRDPR10]

    [!regset TRDPR00]

    [!regset TRDMR]

    [!regset TRDDF0]

    [!regset TRDCR0]

    [!regset TRDIORA0]

    [!regset TRDIORC0]

    [!regset TRDIER0]

    [!regset TRDPOCR0]

    [!regset TRD0]

    [!regset TRDGRA0]

    [!regset TRDGRB0]

    [!regset TRDGRC0]

    [!regset TRDGRD0]

[!subcode Channel1Init]
}
[!endif]
[!if TMM0_Start]
/***********************************************************************************************************************
* Function Name: [!TMM0_Start]
* Description  : This function starts the timer RD0 counter.
***********************************************************************************************************************/
[!TMM0_Start_prototype]
{
    TRDIF0 = 0U;    /* clear INTTRD0 interrupt flag */
    TRDMK0 = 0U;    /* enable INTTRD0 interrupt */
[!subcode Channel1Start]
    TRDSTR |= _01_TMRD_TRD0_COUNT_START;    /* start the count */
}
[!endif]
[!if TMM0_Stop]
/***********************************************************************************************************************
* Function Name: [!TMM0_Stop]
* Description  : This function stops the timer RD0 counter.
***********************************************************************************************************************/
[!TMM0_Stop_prototype]
{
    TRDSTR &= (uint8_t)~_01_TMRD_TRD0_COUNT_START;    /* stop the count */
    TRDMK0 = 1U;    /* disable INTTRD0 interrupt */
    TRDIF0 = 0U;    /* clear INTTRD0 interrupt flag */
[!subcode Channel1Stop]
}
[!endif]
[!if TMM0_Get_PulseWidth]
/***********************************************************************************************************************
* Function Name: [!TMM0_Get_PulseWidth]
* Description  : This function reads the values captured in TRDGRA0 to TRDGRD0.
***********************************************************************************************************************/
[!TMM0_Get_PulseWidth_prototype]
{
    *active_width = TRDGRA0;
    *inactive_width = TRDGRB0;
}
[!endif]
[!if TMM1_Init]
/***********************************************************************************************************************
* Function Name: [!TMM1_Init]
* Description  : This function initializes the timer RD1 in the mode chosen on its screen.
***********************************************************************************************************************/
[!TMM1_Init_prototype]
{
    TRD0EN = 1U;    /* supply the timer RD clock */
    TRDSTR &= (uint8_t)~_02_TMRD_TRD1_COUNT_START;    /* stop the count */
    TRDMK1 = 1U;    /* disable INTTRD1 interrupt */
    TRDIF1 = 0U;    /* clear INTTRD1 interrupt flag */
    /* Set INTTRD1 priority */
    [!regset TRDPR11]

    [!regset TRDPR01]

    [!regset TRDMR]

    [!regset TRDDF1]

    [!regset TRDCR1]

    [!regset TRDIORA1]

    [!regset TRDIORC1]

    [!regset TRDIER1]

    [!regset TRDPOCR1]

    [!regset TRDGRA1]

    [!regset TRDGRB1]

    [!regset TRDGRC1]

    [!regset TRDGRD1]

}
[!endif]
[!if TMM1_Start]
/***********************************************************************************************************************
* Function Name: [!TMM1_Start]
* Description  : This function starts the timer RD1 counter.
***********************************************************************************************************************/
[!TMM1_Start_prototype]
{
    TRDIF1 = 0U;    /* clear INTTRD1 interrupt flag */
    TRDMK1 = 0U;    /* enable INTTRD1 interrupt */
    TRDSTR |= _02_TMRD_TRD1_COUNT_START;    /* start the count */
}
[!endif]
[!if TMM1_Stop]
/***********************************************************************************************************************
* Function Name: [!TMM1_Stop]
* Description  : This function stops the timer RD1 counter.
***********************************************************************************************************************/
[!TMM1_Stop_prototype]
{
    TRDSTR &= (uint8_t)~_02_TMRD_TRD1_COUNT_START;    /* stop the count */
    TRDMK1 = 1U;    /* disable INTTRD1 interrupt */
    TRDIF1 = 0U;    /* clear INTTRD1 interrupt flag */
}
[!endif]
[!if TMM1_Get_PulseWidth]
/***********************************************************************************************************************
* Function Name: [!TMM1_Get_PulseWidth]
* Description  : This function reads the values captured in TRDGRA1 to TRDGRD1.
***********************************************************************************************************************/
[!TMM1_Get_PulseWidth_prototype]
{
    *active_width = TRDGRA1;
    *inactive_width = TRDGRB1;
}
[!endif]
[!if TMM_PWMOP_ForcedOutput_Stop]
/***********************************************************************************************************************
* Function Name: [!TMM_PWMOP_ForcedOutput_Stop]
* Description  : This function releases the forced cutoff of the PWM output.
***********************************************************************************************************************/
[!TMM_PWMOP_ForcedOutput_Stop_prototype]
{
    OPSR = 0x00U;    /* clear the cutoff status */
}
[!endif]
[!if TMM_PWMOP_Set_PowerOff]
/***********************************************************************************************************************
* Function Name: [!TMM_PWMOP_Set_PowerOff]
* Description  : This function stops the PWM option unit clock.
***********************************************************************************************************************/
[!TMM_PWMOP_Set_PowerOff_prototype]
{
    OPCTL0 = 0x00U;
}
[!endif]
[!if TMM_Set_PowerOff]
/***********************************************************************************************************************
* Function Name: [!TMM_Set_PowerOff]
* Description  : This function stops the timer RD clock.
***********************************************************************************************************************/
[!TMM_Set_PowerOff_prototype]
{
    TRD0EN = 0U;    /* stop the timer RD clock */
}
[!endif]
[!endm]
