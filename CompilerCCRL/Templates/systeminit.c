[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
[!common include]
#include "[!cg_userdefine_h]"
[!endm]
[!module Global]
[!chipfile cg_optionbyte.c]
[!endm]
[!module Functions]
[!module R_Systeminit]
/***********************************************************************************************************************
* Function Name: [!R_Systeminit]
* Description  : This function initializes every peripheral set in the project.
***********************************************************************************************************************/
void [!R_Systeminit](void)
{
[!chipfile cg_systeminit.c]
}

/***********************************************************************************************************************
* Function Name: hdwinit
* Description  : This function initializes the hardware before main; the start-up code calls it.
***********************************************************************************************************************/
void hdwinit(void)
{
    DI();
    [!R_Systeminit]();
}
[!endm]
[!endm]
