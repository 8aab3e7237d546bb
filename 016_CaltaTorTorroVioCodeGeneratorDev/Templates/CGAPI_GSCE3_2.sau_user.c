[!module PublicModule alwaysaction]
[!endm]
[!module Code]
#include "r_cg_macrodriver.h"
#include "r_cg_sau.h"
#include "r_cg_userdefine.h"
[!endm]
