[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module uartcode]
[!module Prototypes]
[!if UART_TX]
void R_UART[!channel]_Init(void);
void R_UART[!channel]_Start(void);
void R_UART[!channel]_Stop(void);
[!if UART_TRANSMIT or UART_BOTH]
MD_STATUS R_UART[!channel]_Send(uint8_t * const tx_buf, uint16_t tx_num);
[!endif]
[!if UART_RECEIVE or UART_BOTH]
MD_STATUS R_UART[!channel]_Receive(uint8_t * const rx_buf, uint16_t rx_num);
[!endif]
[!endif]
[!endm]
[!endm]
[!module csicode]
[!module Prototypes]
[!if CSI_CHANNEL]
void R_SSPI[!channel]_Init(void);
void R_SSPI[!channel]_Start(void);
void R_SSPI[!channel]_Stop(void);
MD_STATUS R_SSPI[!channel]_Send_Receive(uint8_t * const tx_buf, uint16_t tx_num, uint8_t * const rx_buf);
[!endif]
[!endm]
[!endm]
[!module iiccode]
[!module Prototypes]
[!if IIC_CHANNEL]
void R_IIC[!channel]_Init(void);
void R_IIC[!channel]_Master_Send(uint8_t adr, uint8_t * const tx_buf, uint16_t tx_num);
void R_IIC[!channel]_Master_Receive(uint8_t adr, uint8_t * const rx_buf, uint16_t rx_num);
void R_IIC[!channel]_Stop(void);
[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]
void R_SAU[!Channel]_Init(void);
[!subcode Prototypes]
[!endm]
