[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_comp_h]"
[!endm]
[!module Functions]
[!if COMPPGA_Init]
/***********************************************************************************************************************
* Function Name: [!COMPPGA_Init]
* Description  : This function initializes the comparators and the programmable gain amplifier.
***********************************************************************************************************************/
[!COMPPGA_Init_prototype]
{
    CMPMK0 = 1U;    /* disable INTCMP0 interrupt */
    CMPIF0 = 0U;    /* clear INTCMP0 interrupt flag */
    CMPMK1 = 1U;    /* disable INTCMP1 interrupt */
    CMPIF1 = 0U;    /* clear INTCMP1 interrupt flag */
[!if InterruptCondition0]
    /* Set INTCMP0 priority */
    [!regbitset CMPPR10]

    [!regbitset CMPPR00]

[!endif]
[!if InterruptCondition1]
    /* Set INTCMP1 priority */
    [!regbitset CMPPR11]

    [!regbitset CMPPR01]

[!endif]
    [!regset CVRCTL]

    [!regset CMPREF]

    [!regset C0RVM]

    [!regset C1RVM]

    [!regset CMPSEL]

    [!regset COMPFIR]

    [!regset COMPOCR]

    [!regset PGACTL]

}
[!endif]
[!if COMP0_Start]
/***********************************************************************************************************************
* Function Name: [!COMP0_Start]
* Description  : This function starts the comparator 0.
***********************************************************************************************************************/
[!COMP0_Start_prototype]
{
[!if InterruptCondition0]
    CMPIF0 = 0U;    /* clear INTCMP0 interrupt flag */
    CMPMK0 = 0U;    /* enable INTCMP0 interrupt */
[!endif]
    C0ENB = 1U;    /* enable comparator 0 */
}
[!endif]
[!if COMP0_Stop]
/***********************************************************************************************************************
* Function Name: [!COMP0_Stop]
* Description  : This function stops the comparator 0.
***********************************************************************************************************************/
[!COMP0_Stop_prototype]
{
    C0ENB = 0U;    /* disable comparator 0 */
    CMPMK0 = 1U;    /* disable INTCMP0 interrupt */
    CMPIF0 = 0U;    /* clear INTCMP0 interrupt flag */
}
[!endif]
[!if COMP1_Start]
/***********************************************************************************************************************
* Function Name: [!COMP1_Start]
* Description  : This function starts the comparator 1.
***********************************************************************************************************************/
[!COMP1_Start_prototype]
{
[!if InterruptCondition1]
    CMPIF1 = 0U;    /* clear INTCMP1 interrupt flag */
    CMPMK1 = 0U;    /* enable INTCMP1 interrupt */
[!endif]
    C1ENB = 1U;    /* enable comparator 1 */
}
[!endif]
[!if COMP1_Stop]
/***********************************************************************************************************************
* Function Name: [!COMP1_Stop]
* Description  : This function stops the comparator 1.
***********************************************************************************************************************/
[!COMP1_Stop_prototype]
{
    C1ENB = 0U;    /* disable comparator 1 */
    CMPMK1 = 1U;    /* disable INTCMP1 interrupt */
    CMPIF1 = 0U;    /* clear INTCMP1 interrupt flag */
}
[!endif]
[!if PGA0_Start]
/***********************************************************************************************************************
* Function Name: [!PGA0_Start]
* Description  : This function starts the programmable gain amplifier 0.
***********************************************************************************************************************/
[!PGA0_Start_prototype]
{
    PGAEN = 1U;    /* enable the programmable gain amplifier */
}
[!endif]
[!if PGA0_Stop]
/***********************************************************************************************************************
* Function Name: [!PGA0_Stop]
* Description  : This function stops the programmable gain amplifier 0.
***********************************************************************************************************************/
[!PGA0_Stop_prototype]
{
    PGAEN = 0U;    /* disable the programmable gain amplifier */
}
[!endif]
[!if PGA1_Start]
/***********************************************************************************************************************
* Function Name: [!PGA1_Start]
* Description  : This function starts the programmable gain amplifier 1.
***********************************************************************************************************************/
[!PGA1_Start_prototype]
{
    PGAEN = 1U;    /* enable the programmable gain amplifier */
}
[!endif]
[!if PGA1_Stop]
/***********************************************************************************************************************
* Function Name: [!PGA1_Stop]
* Description  : This function stops the programmable gain amplifier 1.
***********************************************************************************************************************/
[!PGA1_Stop_prototype]
{
    PGAEN = 0U;    /* disable the programmable gain amplifier */
}
[!endif]
[!endm]
