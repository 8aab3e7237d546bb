[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tmrj_h]"
[!endm]
[!module Pragma]
[!if tma0_interrupt]
#pragma interrupt [!tma0_interrupt](vect=INTTRJ0)
[!endif]
[!endm]
[!module Functions]
[!module tma0_interrupt]
/***********************************************************************************************************************
* Function Name: [!tma0_interrupt]
* Description  : This function is the INTTRJ0 interrupt service routine of the timer RJ[!channel].
***********************************************************************************************************************/
[!tma0_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endm]
