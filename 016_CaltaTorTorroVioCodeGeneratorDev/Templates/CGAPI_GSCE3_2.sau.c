[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module uartcode]
[!module Init]
[!if UART_TX]
    /* UART[!channel]: [!UART_BAUDRATE] bps */
[!if UART_TRANSMIT or UART_BOTH]
    [!regset SMR[!UART_TX]]

    [!regset SCR[!UART_TX]]

    [!regset SDR[!UART_TX]]

[!endif]
[!if UART_RECEIVE or UART_BOTH]
    [!regset SMR[!UART_RX]]

    [!regset SCR[!UART_RX]]

    [!regset SDR[!UART_RX]]

[!endif]
[!endif]
[!endm]
[!endm]
[!module csicode]
[!module Init]
[!if CSI_CHANNEL]
    /* SSPI[!channel] */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!endif]
[!endm]
[!endm]
[!module iiccode]
[!module Init]
[!if IIC_CHANNEL]
    /* IIC[!channel] */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]
#include "r_cg_macrodriver.h"
#include "r_cg_sau.h"
#include "r_cg_userdefine.h"

/***********************************************************************************************************************
* Function Name: R_SAU[!Channel]_Init
* Description  : This function initializes serial array unit [!Channel] and its channels.
***********************************************************************************************************************/
void R_SAU[!Channel]_Init(void)
{
    SAU[!Channel]EN = 1U;    /* supply the SAU[!Channel] clock */
    [!regset SPS[!Channel]]

[!subcode Init]
}
[!endm]
