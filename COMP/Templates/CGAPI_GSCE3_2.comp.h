[!module PublicModule alwaysaction]
[!endm]
[!module Prototypes]
[!if COMPPGA_Init]
[!COMPPGA_Init_prototype];
[!endif]
[!if COMP0_Start]
[!COMP0_Start_prototype];
[!endif]
[!if COMP0_Stop]
[!COMP0_Stop_prototype];
[!endif]
[!if COMP1_Start]
[!COMP1_Start_prototype];
[!endif]
[!if COMP1_Stop]
[!COMP1_Stop_prototype];
[!endif]
[!if PGA0_Start]
[!PGA0_Start_prototype];
[!endif]
[!if PGA0_Stop]
[!PGA0_Stop_prototype];
[!endif]
[!if PGA1_Start]
[!PGA1_Start_prototype];
[!endif]
[!if PGA1_Stop]
[!PGA1_Stop_prototype];
[!endif]
[!endm]
