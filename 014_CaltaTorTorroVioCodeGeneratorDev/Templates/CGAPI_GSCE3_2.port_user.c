[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "r_cg_macrodriver.h"
#include "r_cg_port.h"
#include "r_cg_userdefine.h"
[!endm]
