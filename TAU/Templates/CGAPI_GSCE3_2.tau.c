[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module TAUChannel]
[!module ChannelInit]
[!if not MacroNotUse]
    /* Channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_INTTM0_USE]
    /* Set INTTM0[!channel] priority */
    [!regbitset TMPR10[!channel]]

    [!regbitset TMPR00[!channel]]

[!endif]
[!if TAU_INTTM0H_USE and TAU_TDR_VALUE_HIGH8BITS]
    TMMK0[!channel]H = 1U;    /* disable INTTM0[!channel]H interrupt */
    TMIF0[!channel]H = 0U;    /* clear INTTM0[!channel]H interrupt flag */
    /* Set INTTM0[!channel]H priority */
    [!regbitset TMPR10[!channel]H]

    [!regbitset TMPR00[!channel]H]

[!endif]
    [!regset TMR0[!channel]]

[!if TAU_TDR_VALUE]
    TDR0[!channel] = 0x[!TAU_TDR_VALUE]U;
[!endif]
[!if TAU_TDR_VALUE_LOW8BITS]
    TDR0[!channel]L = 0x[!TAU_TDR_VALUE_LOW8BITS]U;
[!endif]
[!if TAU_TDR_VALUE_HIGH8BITS]
    TDR0[!channel]H = 0x[!TAU_TDR_VALUE_HIGH8BITS]U;
[!endif]
[!subcode SubChannelInit]
[!endif]
[!endm]
[!module SubChannelInit]
[!subcode SubChannelInit]
[!endm]
[!module SubChannelStart]
[!subcode SubChannelStart]
[!endm]
[!module SubChannelStop]
[!subcode SubChannelStop]
[!endm]
[!module ChannelFunctions]
[!if not MacroNotUse]
[!if TAU_TDR_VALUE_LOW8BITS or TAU_TDR_VALUE_HIGH8BITS]
[!if TAU_TDR_VALUE_LOW8BITS]
[!if TAU0_Channel_Lower8bits_Start]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Lower8bits_Start]
* Description  : This function starts the lower 8-bit timer of TAU0 channel [!channel].
***********************************************************************************************************************/
[!TAU0_Channel_Lower8bits_Start_prototype]
{
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_INTTM0_USE]
    TMMK0[!channel] = 0U;    /* enable INTTM0[!channel] interrupt */
[!endif]
    TS0 |= (uint16_t)(1U << [!channel]U);    /* start the lower 8 bits of channel [!channel] */
}
[!endif]
[!if TAU0_Channel_Lower8bits_Stop]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Lower8bits_Stop]
* Description  : This function stops the lower 8-bit timer of TAU0 channel [!channel].
***********************************************************************************************************************/
[!TAU0_Channel_Lower8bits_Stop_prototype]
{
    TT0 |= (uint16_t)(1U << [!channel]U);    /* stop the lower 8 bits of channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
}
[!endif]
[!endif]
[!if TAU_TDR_VALUE_HIGH8BITS]
[!if TAU0_Channel_Higher8bits_Start]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Higher8bits_Start]
* Description  : This function starts the higher 8-bit timer of TAU0 channel [!channel].
***********************************************************************************************************************/
[!TAU0_Channel_Higher8bits_Start_prototype]
{
    TMIF0[!channel]H = 0U;    /* clear INTTM0[!channel]H interrupt flag */
[!if TAU_INTTM0H_USE]
    TMMK0[!channel]H = 0U;    /* enable INTTM0[!channel]H interrupt */
[!endif]
    TS0 |= (uint16_t)(1U << ([!channel]U + 8U));    /* start the higher 8 bits of channel [!channel] (TSH0[!channel]) */
}
[!endif]
[!if TAU0_Channel_Higher8bits_Stop]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Higher8bits_Stop]
* Description  : This function stops the higher 8-bit timer of TAU0 channel [!channel].
***********************************************************************************************************************/
[!TAU0_Channel_Higher8bits_Stop_prototype]
{
    TT0 |= (uint16_t)(1U << ([!channel]U + 8U));    /* stop the higher 8 bits of channel [!channel] (TTH0[!channel]) */
    TMMK0[!channel]H = 1U;    /* disable INTTM0[!channel]H interrupt */
    TMIF0[!channel]H = 0U;    /* clear INTTM0[!channel]H interrupt flag */
}
[!endif]
[!endif]
[!else]
[!if TAU0_Channel_Start]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Start]
* Description  : This function starts TAU0 channel [!channel][!if CHANNEL_COMBINATION_START_TAG] and the slave channels it leads[!endif].
***********************************************************************************************************************/
[!TAU0_Channel_Start_prototype]
{
[!if CHANNEL_COMBINATION_START_TAG]
[!subcode SubChannelStart]
    TS0 |= [!CHANNEL_COMBINATION_START_TAG];    /* start channel [!channel] and its slave channels together */
[!else]
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_INTTM0_USE]
    TMMK0[!channel] = 0U;    /* enable INTTM0[!channel] interrupt */
[!endif]
    TS0 |= (uint16_t)(1U << [!channel]U);    /* start channel [!channel] */
[!endif]
}
[!endif]
[!if TAU0_Channel_Stop]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Stop]
* Description  : This function stops TAU0 channel [!channel][!if CHANNEL_COMBINATION_STOP_TAG] and the slave channels it leads[!endif].
***********************************************************************************************************************/
[!TAU0_Channel_Stop_prototype]
{
[!if CHANNEL_COMBINATION_STOP_TAG]
    TT0 |= [!CHANNEL_COMBINATION_STOP_TAG];    /* stop channel [!channel] and its slave channels together */
[!subcode SubChannelStop]
[!else]
    TT0 |= (uint16_t)(1U << [!channel]U);    /* stop channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!endif]
}
[!endif]
[!if TAU0_Channel_Get_PulseWidth]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Get_PulseWidth]
* Description  : This function reads the width captured by TAU0 channel [!channel], one count more when the counter overflowed.
***********************************************************************************************************************/
[!TAU0_Channel_Get_PulseWidth_prototype]
{
    if (1U == (TSR0[!channel] & 0x0001U))    /* overflow occurred */
    {
        *width = (uint32_t)(TDR0[!channel] + 1UL) + 0x10000UL;
    }
    else
    {
        *width = (uint32_t)(TDR0[!channel] + 1UL);
    }
}
[!endif]
[!if TAU_ONESHOT_SOFTWARE_TRIGGER]
[!if TAU0_Channel_Set_SoftwareTriggerOn]
/***********************************************************************************************************************
* Function Name: [!TAU0_Channel_Set_SoftwareTriggerOn]
* Description  : This function generates the software trigger of the one-shot pulse of TAU0 channel [!channel].
***********************************************************************************************************************/
[!TAU0_Channel_Set_SoftwareTriggerOn_prototype]
{
    TS0 |= (uint16_t)(1U << [!channel]U);    /* trigger channel [!channel] */
}
[!endif]
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module PWMMaster]
[!module SubChannelInit]
[!if not MacroNotUse]
[!if TAU_Mst_INT]
    /* Set INTTM0[!channel] priority */
    [!regbitset TMPR10[!channel]]

    [!regbitset TMPR00[!channel]]

[!endif]
    TDR0[!channel] = 0x[!TAU_TDR_VALUE]U;
[!endif]
[!endm]
[!module SubChannelStart]
[!if not MacroNotUse]
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_Mst_INT]
    TMMK0[!channel] = 0U;    /* enable INTTM0[!channel] interrupt */
[!endif]
[!endif]
[!endm]
[!module SubChannelStop]
[!if not MacroNotUse]
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!endif]
[!endm]
[!endm]
[!module PWMSlave]
[!module SubChannelInit]
[!if not MacroNotUse]
    /* Channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_SLV_INT]
    /* Set INTTM0[!channel] priority */
    [!regbitset TMPR10[!channel]]

    [!regbitset TMPR00[!channel]]

[!endif]
    [!regset TMR0[!channel]]

    TDR0[!channel] = 0x[!TAU_TDR_VALUE]U;
[!endif]
[!endm]
[!module SubChannelStart]
[!if not MacroNotUse]
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_SLV_INT]
    TMMK0[!channel] = 0U;    /* enable INTTM0[!channel] interrupt */
[!endif]
    TOE0 |= (uint16_t)(1U << [!channel]U);    /* enable the output of channel [!channel] */
[!endif]
[!endm]
[!module SubChannelStop]
[!if not MacroNotUse]
    TOE0 &= (uint16_t)~(1U << [!channel]U);    /* disable the output of channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!endif]
[!endm]
[!endm]
[!module OneShotMaster]
[!module SubChannelInit]
[!if not MacroNotUse]
[!if TAU_Mst_INT]
    /* Set INTTM0[!channel] priority */
    [!regbitset TMPR10[!channel]]

    [!regbitset TMPR00[!channel]]

[!endif]
    TDR0[!channel] = 0x[!TAU_TDR_VALUE]U;
[!endif]
[!endm]
[!module SubChannelStart]
[!if not MacroNotUse]
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_Mst_INT]
    TMMK0[!channel] = 0U;    /* enable INTTM0[!channel] interrupt */
[!endif]
[!endif]
[!endm]
[!module SubChannelStop]
[!if not MacroNotUse]
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!endif]
[!endm]
[!endm]
[!module OneShotSlave]
[!module SubChannelInit]
[!if not MacroNotUse]
    /* Channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_SLV_INT]
    /* Set INTTM0[!channel] priority */
    [!regbitset TMPR10[!channel]]

    [!regbitset TMPR00[!channel]]

[!endif]
    [!regset TMR0[!channel]]

    TDR0[!channel] = 0x[!TAU_TDR_VALUE]U;
[!endif]
[!endm]
[!module SubChannelStart]
[!if not MacroNotUse]
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!if TAU_SLV_INT]
    TMMK0[!channel] = 0U;    /* enable INTTM0[!channel] interrupt */
[!endif]
    TOE0 |= (uint16_t)(1U << [!channel]U);    /* enable the output of channel [!channel] */
[!endif]
[!endm]
[!module SubChannelStop]
[!if not MacroNotUse]
    TOE0 &= (uint16_t)~(1U << [!channel]U);    /* disable the output of channel [!channel] */
    TMMK0[!channel] = 1U;    /* disable INTTM0[!channel] interrupt */
    TMIF0[!channel] = 0U;    /* clear INTTM0[!channel] interrupt flag */
[!endif]
[!endm]
[!endm]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_tau_h]"
[!endm]
[!module Functions]
[!if TAU0_Init]
/***********************************************************************************************************************
* Function Name: [!TAU0_Init]
* Description  : This function initializes TAU0 with the settings chosen for its channels.
***********************************************************************************************************************/
[!TAU0_Init_prototype]
{
    TAU0EN = 1U;    /* supply the TAU0 input clock */
    [!regset TPS0]

    TT0 = 0x0AFFU;    /* stop all channels */
[!subcode ChannelInit]
    [!regset TIS0]

    [!regset NFEN1]

    [!regset TOM0]

    [!regset TOL0]

    [!regset TO0]

    [!regset TOE0]

}
[!endif]
[!subcode ChannelFunctions]
[!endm]
