[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module TAUChannel]
[!module ChannelPrototypes]
[!if not MacroNotUse]
[!if TAU_TDR_VALUE_LOW8BITS or TAU_TDR_VALUE_HIGH8BITS]
[!if TAU_TDR_VALUE_LOW8BITS]
void R_TAU0_Channel[!channel]_Lower8bits_Start(void);
void R_TAU0_Channel[!channel]_Lower8bits_Stop(void);
[!endif]
[!if TAU_TDR_VALUE_HIGH8BITS]
void R_TAU0_Channel[!channel]_Higher8bits_Start(void);
void R_TAU0_Channel[!channel]_Higher8bits_Stop(void);
[!endif]
[!else]
void R_TAU0_Channel[!channel]_Start(void);
void R_TAU0_Channel[!channel]_Stop(void);
[!if TAU_ONESHOT_SOFTWARE_TRIGGER]
void R_TAU0_Channel[!channel]_Set_SoftwareTriggerOn(void);
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!endm]
[!module Defines]
[!endm]
[!module Prototypes]
void R_TAU0_Init(void);
[!subcode ChannelPrototypes]
[!endm]
