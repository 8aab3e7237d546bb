[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_cgc_h]"
#include "[!cg_userdefine_h]"
[!endm]
