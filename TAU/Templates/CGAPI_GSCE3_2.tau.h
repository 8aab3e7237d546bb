[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
/* Timer channel start register 0 (TS0) */
#define _0001_TAU_CH0_START_TRG_ON          (0x0001U) /* channel 0 starts counting */
#define _0002_TAU_CH1_START_TRG_ON          (0x0002U) /* channel 1 starts counting */
#define _0004_TAU_CH2_START_TRG_ON          (0x0004U) /* channel 2 starts counting */
#define _0008_TAU_CH3_START_TRG_ON          (0x0008U) /* channel 3 starts counting */
#define _0010_TAU_CH4_START_TRG_ON          (0x0010U) /* channel 4 starts counting */
#define _0020_TAU_CH5_START_TRG_ON          (0x0020U) /* channel 5 starts counting */
#define _0040_TAU_CH6_START_TRG_ON          (0x0040U) /* channel 6 starts counting */
#define _0080_TAU_CH7_START_TRG_ON          (0x0080U) /* channel 7 starts counting */
/* Timer channel stop register 0 (TT0) */
#define _0001_TAU_CH0_STOP_TRG_ON           (0x0001U) /* channel 0 stops counting */
#define _0002_TAU_CH1_STOP_TRG_ON           (0x0002U) /* channel 1 stops counting */
#define _0004_TAU_CH2_STOP_TRG_ON           (0x0004U) /* channel 2 stops counting */
#define _0008_TAU_CH3_STOP_TRG_ON           (0x0008U) /* channel 3 stops counting */
#define _0010_TAU_CH4_STOP_TRG_ON           (0x0010U) /* channel 4 stops counting */
#define _0020_TAU_CH5_STOP_TRG_ON           (0x0020U) /* channel 5 stops counting */
#define _0040_TAU_CH6_STOP_TRG_ON           (0x0040U) /* channel 6 stops counting */
#define _0080_TAU_CH7_STOP_TRG_ON           (0x0080U) /* channel 7 stops counting */
[!endm]
[!module Prototypes]
[!modulefunction all]

[!endm]
