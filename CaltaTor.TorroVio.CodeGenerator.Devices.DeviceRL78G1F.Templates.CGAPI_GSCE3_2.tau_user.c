[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module TAUChannel]
[!module ChannelPragma]
[!if TAU_INTTM0_USE]
#pragma interrupt r_tm40_channel[!channel]_interrupt(vect=INTTM0[!channel])
[!endif]
[!if TAU_INTTM0H_USE]
#pragma interrupt r_tm40_channel[!channel]_higher8bits_interrupt(vect=INTTM0[!channel]H)
[!endif]
[!endm]
[!module ChannelInterrupts]
[!if TAU_INTTM0_USE]
/***********************************************************************************************************************
* Function Name: r_tm40_channel[!channel]_interrupt
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
static void __near r_tm40_channel[!channel]_interrupt(void)
{
}
[!endif]
[!if TAU_INTTM0H_USE]
/***********************************************************************************************************************
* Function Name: r_tm40_channel[!channel]_higher8bits_interrupt
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
static void __near r_tm40_channel[!channel]_higher8bits_interrupt(void)
{
}
[!endif]
[!endm]
[!endm]
[!endm]
[!module Include]
#include "r_cg_macrodriver.h"
#include "r_cg_tau.h"
[!endm]
[!module Pragma]
[!subcode ChannelPragma]
[!endm]
[!module Functions]
[!subcode ChannelInterrupts]
[!endm]
