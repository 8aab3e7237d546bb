[!module PublicModule alwaysaction]
[!endm]
[!module Code]
void R_SAU[!Channel]_Init(void);
[!endm]
