[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Base address of the DTC vector table and control data */
#define _DTC_BASE_ADDRESS           (0x[!DTC_BASEADDRESS]UL)
#define _DTC_VECTOR_TABLE_ADDRESS   (0x[!DTC_VECADDRESS]UL)
[!endm]
[!module Prototypes]
[!modulefunction all]

[!endm]
[!module subcode]
[!module BaseAddress]
[!endm]
[!module DTCItem]
[!endm]
[!module DTCDSource]
[!endm]
[!endm]
