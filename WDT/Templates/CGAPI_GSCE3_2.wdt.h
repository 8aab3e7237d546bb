[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Watchdog timer enable register (WDTE) */
#define _AC_WDTIMER_RESTART                 (0xACU) /* restart the watchdog timer counter */
[!endm]
[!module Prototypes]
[!if WDT_Init]
[!WDT_Init_prototype];
[!endif]
[!if WDT_Restart]
[!WDT_Restart_prototype];
[!endif]
[!endm]
