[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
[!if not MacroNotUse]
/* D/A converter mode register (DAM): DAMD[!channel] */
#define _00_DA[!channel]_CONVERSION_MODE_NORMAL   (0x00U) /* normal mode */
[!if channel = 0]
#define _01_DA0_CONVERSION_MODE_RTO      (0x01U) /* real-time output mode */
[!else]
#define _02_DA1_CONVERSION_MODE_RTO      (0x02U) /* real-time output mode */
[!endif]
[!endif]
[!endm]
[!module Prototypes]
[!if not MacroNotUse]
void R_DAC[!channel]_Init(void);
void R_DAC[!channel]_Start(void);
void R_DAC[!channel]_Stop(void);
void R_DAC[!channel]_Set_ConversionValue(uint8_t reg_value);
[!endif]
[!endm]
