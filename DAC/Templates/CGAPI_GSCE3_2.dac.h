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
[!module Prototypes moduleonce]
[!modulefunction all]

[!endm]
