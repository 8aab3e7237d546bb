[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_dac_h]"
[!endm]
