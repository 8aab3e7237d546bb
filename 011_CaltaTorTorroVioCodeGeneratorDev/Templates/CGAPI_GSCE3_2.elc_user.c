[!module PublicModule alwaysaction]
[!endm]
[!module Include]
#include "r_cg_macrodriver.h"
#include "r_cg_elc.h"
#include "r_cg_userdefine.h"
[!endm]
