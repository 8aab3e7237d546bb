[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module TAUChannel]
[!module ChannelPragma]
[!if channel = 0]
[!if TAU_INTTM0_USE]
[!if tm40_channel0_interrupt]
#pragma interrupt [!tm40_channel0_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel0_higher8bits_interrupt]
#pragma interrupt [!tm40_channel0_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 1]
[!if TAU_INTTM0_USE]
[!if tm40_channel1_interrupt]
#pragma interrupt [!tm40_channel1_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel1_higher8bits_interrupt]
#pragma interrupt [!tm40_channel1_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 2]
[!if TAU_INTTM0_USE]
[!if tm40_channel2_interrupt]
#pragma interrupt [!tm40_channel2_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel2_higher8bits_interrupt]
#pragma interrupt [!tm40_channel2_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 3]
[!if TAU_INTTM0_USE]
[!if tm40_channel3_interrupt]
#pragma interrupt [!tm40_channel3_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel3_higher8bits_interrupt]
#pragma interrupt [!tm40_channel3_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 4]
[!if TAU_INTTM0_USE]
[!if tm40_channel4_interrupt]
#pragma interrupt [!tm40_channel4_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel4_higher8bits_interrupt]
#pragma interrupt [!tm40_channel4_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 5]
[!if TAU_INTTM0_USE]
[!if tm40_channel5_interrupt]
#pragma interrupt [!tm40_channel5_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel5_higher8bits_interrupt]
#pragma interrupt [!tm40_channel5_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 6]
[!if TAU_INTTM0_USE]
[!if tm40_channel6_interrupt]
#pragma interrupt [!tm40_channel6_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel6_higher8bits_interrupt]
#pragma interrupt [!tm40_channel6_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!elif channel = 7]
[!if TAU_INTTM0_USE]
[!if tm40_channel7_interrupt]
#pragma interrupt [!tm40_channel7_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel7_higher8bits_interrupt]
#pragma interrupt [!tm40_channel7_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!endif]
[!endm]
[!module ChannelInterrupts]
[!if channel = 0]
[!if TAU_INTTM0_USE]
[!if tm40_channel0_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel0_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel0_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel0_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel0_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel0_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 1]
[!if TAU_INTTM0_USE]
[!if tm40_channel1_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel1_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel1_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel1_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel1_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel1_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 2]
[!if TAU_INTTM0_USE]
[!if tm40_channel2_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel2_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel2_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel2_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel2_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel2_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 3]
[!if TAU_INTTM0_USE]
[!if tm40_channel3_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel3_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel3_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel3_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel3_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel3_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 4]
[!if TAU_INTTM0_USE]
[!if tm40_channel4_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel4_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel4_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel4_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel4_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel4_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 5]
[!if TAU_INTTM0_USE]
[!if tm40_channel5_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel5_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel5_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel5_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel5_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel5_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 6]
[!if TAU_INTTM0_USE]
[!if tm40_channel6_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel6_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel6_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel6_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel6_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel6_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
[!elif channel = 7]
[!if TAU_INTTM0_USE]
[!if tm40_channel7_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel7_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel7_interrupt_prototype]
{
}
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel7_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel7_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel7_higher8bits_interrupt_prototype]
{
}
[!endif]
[!endif]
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
