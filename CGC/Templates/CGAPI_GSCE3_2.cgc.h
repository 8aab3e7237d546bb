[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Oscillation stabilization time counter status register (OSTC): count of X1 clock cycles passed */
#define _80_CGC_OSCSTAB_STA8        (0x80U) /* 2^8/fX */
#define _C0_CGC_OSCSTAB_STA9        (0xC0U) /* 2^9/fX */
#define _E0_CGC_OSCSTAB_STA10       (0xE0U) /* 2^10/fX */
#define _F0_CGC_OSCSTAB_STA11       (0xF0U) /* 2^11/fX */
#define _F8_CGC_OSCSTAB_STA13       (0xF8U) /* 2^13/fX */
#define _FC_CGC_OSCSTAB_STA15       (0xFCU) /* 2^15/fX */
#define _FE_CGC_OSCSTAB_STA17       (0xFEU) /* 2^17/fX */
#define _FF_CGC_OSCSTAB_STA18       (0xFFU) /* 2^18/fX */
[!endm]
[!module Prototypes]
[!if CLK_Init]
[!CLK_Init_prototype];
[!endif]
[!if CLK_Get_ResetSource]
[!CLK_Get_ResetSource_prototype];
[!endif]
[!endm]
