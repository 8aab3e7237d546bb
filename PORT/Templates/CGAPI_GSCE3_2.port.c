[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_port_h]"
#include "[!cg_userdefine_h]"
[!endm]
[!module Functions moduleonce]
[!if PORT_Init]
/***********************************************************************************************************************
* Function Name: [!PORT_Init]
* Description  : This function initializes the ports with the modes chosen on their screens.
***********************************************************************************************************************/
[!PORT_Init_prototype]
{
    /* Set the output latches */
    [!regset P0]

    [!regset P1]

    [!regset P2]

    [!regset P3]

    [!regset P4]

    [!regset P5]

    [!regset P6]

    [!regset P7]

    [!regset P11]

    [!regset P12]

    [!regset P13]

    [!regset P14]

    /* Set the pull-up resistors */
    [!regset PU0]

    [!regset PU1]

    [!regset PU2]

    [!regset PU3]

    [!regset PU4]

    [!regset PU5]

    [!regset PU6]

    [!regset PU7]

    [!regset PU11]

    [!regset PU12]

    [!regset PU13]

    [!regset PU14]

    /* Set the TTL input buffers */
    [!regset PIM0]

    [!regset PIM1]

    [!regset PIM2]

    [!regset PIM3]

    [!regset PIM4]

    [!regset PIM5]

    [!regset PIM6]

    [!regset PIM7]

    [!regset PIM11]

    [!regset PIM12]

    [!regset PIM13]

    [!regset PIM14]

    /* Set the N-ch open-drain outputs */
    [!regset POM0]

    [!regset POM1]

    [!regset POM2]

    [!regset POM3]

    [!regset POM4]

    [!regset POM5]

    [!regset POM6]

    [!regset POM7]

    [!regset POM11]

    [!regset POM12]

    [!regset POM13]

    [!regset POM14]

    /* Set the digital/analog modes */
    [!regset PMC0]

    [!regset PMC1]

    [!regset PMC2]

    [!regset PMC3]

    [!regset PMC4]

    [!regset PMC5]

    [!regset PMC6]

    [!regset PMC7]

    [!regset PMC11]

    [!regset PMC12]

    [!regset PMC13]

    [!regset PMC14]

    /* Set the input/output modes */
    [!regset PM0]

    [!regset PM1]

    [!regset PM2]

    [!regset PM3]

    [!regset PM4]

    [!regset PM5]

    [!regset PM6]

    [!regset PM7]

    [!regset PM11]

    [!regset PM12]

    [!regset PM13]

    [!regset PM14]

}
[!endif]
[!endm]
