[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_wdt_h]"
[!endm]
[!module Pragma]
[!if wdt_interrupt]
#pragma interrupt [!wdt_interrupt](vect=INTWDTI)
[!endif]
[!endm]
[!module Functions]
[!module wdt_interrupt]
/***********************************************************************************************************************
* Function Name: [!wdt_interrupt]
* Description  : This function is the INTWDTI interrupt service routine (watchdog interval interrupt).
***********************************************************************************************************************/
[!wdt_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endm]
