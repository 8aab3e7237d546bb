[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Timer RG mode register (TRGMR): TSTART */
#define _80_TMRG_COUNT_START                (0x80U) /* count starts */
[!endm]
[!module Prototypes]
[!if TMB0_Init]
[!TMB0_Init_prototype];
[!endif]
[!if TMB0_Start]
[!TMB0_Start_prototype];
[!endif]
[!if TMB0_Stop]
[!TMB0_Stop_prototype];
[!endif]
[!if TMB0_Get_PulseWidth]
[!TMB0_Get_PulseWidth_prototype];
[!endif]
[!endm]
