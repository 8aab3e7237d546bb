[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tmrg_h]"
[!endm]
[!module Pragma]
[!if tmb0_interrupt]
#pragma interrupt [!tmb0_interrupt](vect=INTTRG)
[!endif]
[!endm]
[!module Functions]
[!module tmb0_interrupt]
/***********************************************************************************************************************
* Function Name: [!tmb0_interrupt]
* Description  : This function is the INTTRG interrupt service routine of the timer RG.
***********************************************************************************************************************/
[!tmb0_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endm]
