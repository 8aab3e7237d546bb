[!module PublicModule alwaysaction]
[!endm]
[!module Code]
/* Base address of the DTC vector table and control data */
#define _DTC_BASE_ADDRESS           (0x[!DTC_BASEADDRESS]UL)
#define _DTC_VECTOR_TABLE_ADDRESS   (0x[!DTC_VECADDRESS]UL)

void R_DMA_Init(void);
[!subcode Prototypes]
[!endm]
[!module subcode]
[!module BaseAddress]
[!endm]
[!module DTCItem]
[!endm]
[!module DTCDSource]
[!module Prototypes]
[!if not MacroNotUse]
void R_DMAD[!Channel]_Start(void);
void R_DMAD[!Channel]_Stop(void);
[!endif]
[!endm]
[!endm]
[!endm]
