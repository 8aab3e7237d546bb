[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_port_h]"
#include "[!cg_userdefine_h]"
[!endm]
