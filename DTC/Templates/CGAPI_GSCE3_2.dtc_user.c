[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_dtc_h]"
#include "[!cg_userdefine_h]"
[!endm]
