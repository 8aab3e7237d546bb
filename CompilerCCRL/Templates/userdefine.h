[!module PublicModule alwaysaction, guard = USERDEFINE_H]
[!endm]
