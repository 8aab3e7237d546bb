[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Event link destination values of the ELSELRn registers */
#define _00_ELC_EVENT_LINK_OFF      (0x00U) /* link disabled */
#define _01_ELC_EVENT_LINK_AD       (0x01U) /* A/D converter */
#define _02_ELC_EVENT_LINK_TAU00    (0x02U) /* timer input of TAU channel 0 */
#define _03_ELC_EVENT_LINK_TAU01    (0x03U) /* timer input of TAU channel 1 */
#define _04_ELC_EVENT_LINK_TMRJ     (0x04U) /* timer RJ */
#define _05_ELC_EVENT_LINK_TMRG     (0x05U) /* timer RG */
#define _06_ELC_EVENT_LINK_TMRD0    (0x06U) /* timer RD0 */
#define _07_ELC_EVENT_LINK_TMRD1    (0x07U) /* timer RD1 */
#define _08_ELC_EVENT_LINK_DA0      (0x08U) /* D/A converter channel 0 */
#define _09_ELC_EVENT_LINK_DA1      (0x09U) /* D/A converter channel 1 */
#define _0A_ELC_EVENT_LINK_PWMOP    (0x0AU) /* PWM option unit */
[!endm]
[!module Prototypes]
[!if ELC_Init]
[!ELC_Init_prototype];
[!endif]
[!if ELC_Stop]
[!ELC_Stop_prototype];
[!endif]
[!endm]
