[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Timer RD start register (TRDSTR) */
#define _01_TMRD_TRD0_COUNT_START           (0x01U) /* TRD0 count starts */
#define _02_TMRD_TRD1_COUNT_START           (0x02U) /* TRD1 count starts */
[!endm]
[!module Prototypes]
[!if TMM0_Init]
[!TMM0_Init_prototype];
[!endif]
[!if TMM0_Start]
[!TMM0_Start_prototype];
[!endif]
[!if TMM0_Stop]
[!TMM0_Stop_prototype];
[!endif]
[!if TMM0_Get_PulseWidth]
[!TMM0_Get_PulseWidth_prototype];
[!endif]
[!if TMM1_Init]
[!TMM1_Init_prototype];
[!endif]
[!if TMM1_Start]
[!TMM1_Start_prototype];
[!endif]
[!if TMM1_Stop]
[!TMM1_Stop_prototype];
[!endif]
[!if TMM1_Get_PulseWidth]
[!TMM1_Get_PulseWidth_prototype];
[!endif]
[!if TMM_PWMOP_ForcedOutput_Stop]
[!TMM_PWMOP_ForcedOutput_Stop_prototype];
[!endif]
[!if TMM_PWMOP_Set_PowerOff]
[!TMM_PWMOP_Set_PowerOff_prototype];
[!endif]
[!if TMM_Set_PowerOff]
[!TMM_Set_PowerOff_prototype];
[!endif]
[!endm]
