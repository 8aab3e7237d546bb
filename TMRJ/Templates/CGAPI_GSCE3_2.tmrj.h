[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Timer RJ control register (TRJCR0) */
#define _01_TMRJ_COUNT_START                (0x01U) /* TSTART: count starts */
/* Timer RJ mode register (TRJMR0): TMOD2-0 */
#define _00_TMRJ_MODE_TIMER                 (0x00U) /* timer mode */
#define _01_TMRJ_MODE_PULSE_OUTPUT          (0x01U) /* pulse output mode */
#define _02_TMRJ_MODE_EVENT_COUNTER         (0x02U) /* event counter mode */
#define _03_TMRJ_MODE_PULSE_WIDTH           (0x03U) /* pulse width measurement mode */
#define _04_TMRJ_MODE_PULSE_PERIOD          (0x04U) /* pulse period measurement mode */
/* Timer RJ I/O control register (TRJIOC0): TOENA */
#define _04_TMRJ_TRJO_OUTPUT_ENABLE         (0x04U) /* TRJO0 output enabled */
#define TRJ0_VALUE_MAX                      (0xFFFFU)
[!endm]
[!module Prototypes]
[!if TMA0_Init]
[!TMA0_Init_prototype];
[!endif]
[!if TMA0_Start]
[!TMA0_Start_prototype];
[!endif]
[!if TMA0_Stop]
[!TMA0_Stop_prototype];
[!endif]
[!if TMA0_Get_PulseWidth]
[!TMA0_Get_PulseWidth_prototype];
[!endif]
[!endm]
