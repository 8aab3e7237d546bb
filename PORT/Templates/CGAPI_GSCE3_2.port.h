[!module PublicModule alwaysaction]
[!endm]
[!module Prototypes moduleonce]
[!if PORT_Init]
[!PORT_Init_prototype];
[!endif]
[!endm]
