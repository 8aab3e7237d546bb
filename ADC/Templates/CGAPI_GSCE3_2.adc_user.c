[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_adc_h]"
[!endm]
[!module Pragma]
[!if adc_interrupt]
#pragma interrupt [!adc_interrupt](vect=INTAD)
[!endif]
[!endm]
[!module Functions]
[!module adc_interrupt]
/***********************************************************************************************************************
* Function Name: [!adc_interrupt]
* Description  : This function is the INTAD interrupt service routine (end of A/D conversion).
***********************************************************************************************************************/
[!adc_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endm]
