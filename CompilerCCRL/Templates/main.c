[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
[!common include]
#include "[!cg_userdefine_h]"
[!endm]
[!module Global]
[!if R_MAIN_UserInit]
void [!R_MAIN_UserInit](void);
[!endif]
[!endm]
[!module Functions]
[!module main]
/***********************************************************************************************************************
* Function Name: [!main]
* Description  : This function implements the main function.
***********************************************************************************************************************/
void [!main](void)
{
[!if R_MAIN_UserInit]
    [!R_MAIN_UserInit]();
[!endif]
[!usercode code]
}
[!endm]
[!module R_MAIN_UserInit]

/***********************************************************************************************************************
* Function Name: [!R_MAIN_UserInit]
* Description  : This function adds user code before the main loop.
***********************************************************************************************************************/
void [!R_MAIN_UserInit](void)
{
    EI();
[!usercode code]
}
[!endm]
[!endm]
