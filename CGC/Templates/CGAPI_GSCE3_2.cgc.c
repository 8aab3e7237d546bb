[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_cgc_h]"
#include "[!cg_userdefine_h]"
[!endm]
[!module Functions]
[!if CLK_Init]
/***********************************************************************************************************************
* Function Name: [!CLK_Init]
* Description  : This function initializes the clock generator with the clock sources chosen on its screen.
***********************************************************************************************************************/
[!CLK_Init_prototype]
{
    /* Set the X1 and XT1 pins, the oscillator modes and the X1 stabilization time */
    [!regset CMC]

    [!regset OSTS]

    /* Start or stop fMX, fSUB and fIH */
    [!regset CSC]

[!if HIGH_SYSTEM_INPUT_OSC]
    /* Wait until the X1 oscillation stabilization time has passed */
    while ((OSTC & [!HIGH_SYSTEM_STABLE_STATUS]) != [!HIGH_SYSTEM_STABLE_STATUS])
    {
        ;
    }
[!endif]
    /* Select fMAIN and fCLK */
    [!regset CKC]

    /* Select the sub clock mode in STOP/HALT and the interval timer clock */
    [!regset OSMC]

    /* Select the RTC clock */
    [!regset RTCCL]

}
[!endif]
[!if CLK_Get_ResetSource]
/***********************************************************************************************************************
* Function Name: [!CLK_Get_ResetSource]
* Description  : This function reads the reset control flag register, which clears its flags.
***********************************************************************************************************************/
[!CLK_Get_ResetSource_prototype]
{
    volatile uint8_t reset_flag = RESF;

    (void)reset_flag;
}
[!endif]
[!endm]
