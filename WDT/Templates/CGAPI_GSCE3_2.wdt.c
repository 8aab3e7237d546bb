[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_wdt_h]"
[!endm]
[!module Functions]
[!if WDT_Init]
/***********************************************************************************************************************
* Function Name: [!WDT_Init]
* Description  : This function initializes the watchdog timer (its mode is set by the option byte 000C0H).
***********************************************************************************************************************/
[!WDT_Init_prototype]
{
    WDTIMK = 1U;    /* disable INTWDTI interrupt */
    WDTIIF = 0U;    /* clear INTWDTI interrupt flag */
[!if WDT_INTERRUPT_USE]
    /* Set INTWDTI priority */
    [!regbitset WDTIPR1]

    [!regbitset WDTIPR0]

    WDTIMK = 0U;    /* enable INTWDTI interrupt */
[!endif]
}
[!endif]
[!if WDT_Restart]
/***********************************************************************************************************************
* Function Name: [!WDT_Restart]
* Description  : This function restarts the watchdog timer counter.
***********************************************************************************************************************/
[!WDT_Restart_prototype]
{
    WDTE = _AC_WDTIMER_RESTART;    /* restart watchdog timer */
}
[!endif]
[!endm]
