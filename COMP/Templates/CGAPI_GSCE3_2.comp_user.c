[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_comp_h]"
[!endm]
[!module Pragma]
[!if comp0_interrupt]
#pragma interrupt [!comp0_interrupt](vect=INTCMP0)
[!endif]
[!if comp1_interrupt]
#pragma interrupt [!comp1_interrupt](vect=INTCMP1)
[!endif]
[!endm]
[!module Functions]
[!module comp0_interrupt]
/***********************************************************************************************************************
* Function Name: [!comp0_interrupt]
* Description  : This function is the INTCMP0 interrupt service routine of the comparator 0.
***********************************************************************************************************************/
[!comp0_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!module comp1_interrupt]
/***********************************************************************************************************************
* Function Name: [!comp1_interrupt]
* Description  : This function is the INTCMP1 interrupt service routine of the comparator 1.
***********************************************************************************************************************/
[!comp1_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endm]
