[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module ELSELR]
[!module Init]
[!if not MacroNotUse]
    [!ELSELR_NAME] = 0x[!ELSELR_VALUE]U;    /* [!ELSELR_SOURCE] -> [!ELSELR_DESTINATION] */
[!endif]
[!endm]
[!endm]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_elc_h]"
#include "[!cg_userdefine_h]"
[!endm]
[!module Code]
[!if ELC_Init]
/***********************************************************************************************************************
* Function Name: [!ELC_Init]
* Description  : This function links the event sources to their destinations.
***********************************************************************************************************************/
[!ELC_Init_prototype]
{
[!subcode Init]
}
[!endif]
[!if ELC_Stop]

/***********************************************************************************************************************
* Function Name: [!ELC_Stop]
* Description  : This function releases every event link.
***********************************************************************************************************************/
[!ELC_Stop_prototype]
{
    ELSELR00 = _00_ELC_EVENT_LINK_OFF;
    ELSELR01 = _00_ELC_EVENT_LINK_OFF;
    ELSELR02 = _00_ELC_EVENT_LINK_OFF;
    ELSELR03 = _00_ELC_EVENT_LINK_OFF;
    ELSELR04 = _00_ELC_EVENT_LINK_OFF;
    ELSELR05 = _00_ELC_EVENT_LINK_OFF;
    ELSELR06 = _00_ELC_EVENT_LINK_OFF;
    ELSELR07 = _00_ELC_EVENT_LINK_OFF;
    ELSELR08 = _00_ELC_EVENT_LINK_OFF;
    ELSELR09 = _00_ELC_EVENT_LINK_OFF;
    ELSELR10 = _00_ELC_EVENT_LINK_OFF;
    ELSELR11 = _00_ELC_EVENT_LINK_OFF;
    ELSELR12 = _00_ELC_EVENT_LINK_OFF;
    ELSELR13 = _00_ELC_EVENT_LINK_OFF;
    ELSELR14 = _00_ELC_EVENT_LINK_OFF;
    ELSELR15 = _00_ELC_EVENT_LINK_OFF;
    ELSELR16 = _00_ELC_EVENT_LINK_OFF;
    ELSELR17 = _00_ELC_EVENT_LINK_OFF;
    ELSELR18 = _00_ELC_EVENT_LINK_OFF;
    ELSELR19 = _00_ELC_EVENT_LINK_OFF;
    ELSELR20 = _00_ELC_EVENT_LINK_OFF;
    ELSELR21 = _00_ELC_EVENT_LINK_OFF;
    ELSELR22 = _00_ELC_EVENT_LINK_OFF;
}
[!endif]
[!endm]
