[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module TAUChannel]
[!module ChannelPragma]
[!if TAU_INTTM0_USE]
[!if tm40_channel_interrupt]
#pragma interrupt [!tm40_channel_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!if TAU_INTTM0H_USE]
[!if tm40_channel_higher8bits_interrupt]
#pragma interrupt [!tm40_channel_higher8bits_interrupt](vect=INTTM0[!channel]H)
[!endif]
[!endif]
[!subcode SubChannelPragma]
[!endm]
[!module SubChannelPragma]
[!subcode SubChannelPragma]
[!endm]
[!module ChannelInterrupts]
[!if TAU_INTTM0_USE]
[!module tm40_channel_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endif]
[!if TAU_INTTM0H_USE]
[!module tm40_channel_higher8bits_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel_higher8bits_interrupt]
* Description  : This function is the INTTM0[!channel]H interrupt service routine of TAU0 channel [!channel].
***********************************************************************************************************************/
[!tm40_channel_higher8bits_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endif]
[!subcode SubChannelInterrupts]
[!endm]
[!module SubChannelInterrupts]
[!subcode SubChannelInterrupts]
[!endm]
[!endm]
[!module PWMMaster]
[!module SubChannelPragma]
[!if not MacroNotUse]
[!if TAU_Mst_INT]
[!if tm40_channel_interrupt]
#pragma interrupt [!tm40_channel_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!endif]
[!endm]
[!module SubChannelInterrupts]
[!if not MacroNotUse]
[!if TAU_Mst_INT]
[!module tm40_channel_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel], the master channel.
***********************************************************************************************************************/
[!tm40_channel_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endif]
[!endif]
[!endm]
[!endm]
[!module PWMSlave]
[!module SubChannelPragma]
[!if not MacroNotUse]
[!if TAU_SLV_INT]
[!if TAU_SLV_INT_HANDLER]
#pragma interrupt [!tm40_channel_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!endif]
[!endm]
[!module SubChannelInterrupts]
[!if not MacroNotUse]
[!if TAU_SLV_INT]
[!if TAU_SLV_INT_HANDLER]
[!module tm40_channel_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel], a slave channel.
***********************************************************************************************************************/
[!tm40_channel_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module OneShotMaster]
[!module SubChannelPragma]
[!if not MacroNotUse]
[!if TAU_Mst_INT]
[!if tm40_channel_interrupt]
#pragma interrupt [!tm40_channel_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!endif]
[!endm]
[!module SubChannelInterrupts]
[!if not MacroNotUse]
[!if TAU_Mst_INT]
[!module tm40_channel_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel], the master channel.
***********************************************************************************************************************/
[!tm40_channel_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endif]
[!endif]
[!endm]
[!endm]
[!module OneShotSlave]
[!module SubChannelPragma]
[!if not MacroNotUse]
[!if TAU_SLV_INT]
[!if TAU_SLV_INT_HANDLER]
#pragma interrupt [!tm40_channel_interrupt](vect=INTTM0[!channel])
[!endif]
[!endif]
[!endif]
[!endm]
[!module SubChannelInterrupts]
[!if not MacroNotUse]
[!if TAU_SLV_INT]
[!if TAU_SLV_INT_HANDLER]
[!module tm40_channel_interrupt]
/***********************************************************************************************************************
* Function Name: [!tm40_channel_interrupt]
* Description  : This function is the INTTM0[!channel] interrupt service routine of TAU0 channel [!channel], a slave channel.
***********************************************************************************************************************/
[!tm40_channel_interrupt_prototype]
{
[!usercode code]
}
[!endm]
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tau_h]"
[!endm]
[!module Pragma]
[!subcode ChannelPragma]
[!endm]
[!module Functions]
[!subcode ChannelInterrupts]
[!endm]
