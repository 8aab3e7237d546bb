[!module PublicModule alwaysaction]
[!endm]
[!module Prototypes]
[!if ADC_Init]
[!ADC_Init_prototype];
[!endif]
[!if ADC_Start]
[!ADC_Start_prototype];
[!endif]
[!if ADC_Stop]
[!ADC_Stop_prototype];
[!endif]
[!if ADC_Set_OperationOn]
[!ADC_Set_OperationOn_prototype];
[!endif]
[!if ADC_Set_OperationOff]
[!ADC_Set_OperationOff_prototype];
[!endif]
[!endm]
