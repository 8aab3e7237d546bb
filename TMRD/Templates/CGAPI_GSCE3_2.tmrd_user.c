[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tmrd_h]"
[!endm]
[!module Pragma]
[!if tmm0_interrupt]
#pragma interrupt [!tmm0_interrupt](vect=INTTRD0)
[!endif]
[!if tmm1_interrupt]
#pragma interrupt [!tmm1_interrupt](vect=INTTRD1)
[!endif]
[!endm]
[!module Functions]
[!module tmm0_interrupt]
/***********************************************************************************************************************
* Function Name: [!tmm0_interrupt]
* Description  : This function is the INTTRD0 interrupt service routine of the timer RD0.
***********************************************************************************************************************/
[!tmm0_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!module tmm1_interrupt]
/***********************************************************************************************************************
* Function Name: [!tmm1_interrupt]
* Description  : This function is the INTTRD1 interrupt service routine of the timer RD1.
***********************************************************************************************************************/
[!tmm1_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endm]
