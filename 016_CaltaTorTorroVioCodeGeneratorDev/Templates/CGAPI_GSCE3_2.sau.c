[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module uartcode]
[!module Init]
[!if channel = 0]
[!if UART_TX]
[!if UART0_Init]
    [!UART0_Init]();
[!endif]
[!endif]
[!elif channel = 1]
[!if UART_TX]
[!if UART1_Init]
    [!UART1_Init]();
[!endif]
[!endif]
[!elif channel = 2]
[!if UART_TX]
[!if UART2_Init]
    [!UART2_Init]();
[!endif]
[!endif]
[!endif]
[!endm]
[!module Globals]
[!if UART_TX]
volatile uint8_t * gp_uart[!channel]_tx_address;    /* uart[!channel] transmit buffer address */
volatile uint16_t  g_uart[!channel]_tx_count;       /* uart[!channel] transmit data number */
volatile uint8_t * gp_uart[!channel]_rx_address;    /* uart[!channel] receive buffer address */
volatile uint16_t  g_uart[!channel]_rx_count;       /* uart[!channel] receive data number */
volatile uint16_t  g_uart[!channel]_rx_length;      /* uart[!channel] receive data length */
[!endif]
[!endm]
[!module Functions]
[!if channel = 0]
[!if UART_TX]
[!if UART0_Init]
/***********************************************************************************************************************
* Function Name: [!UART0_Init]
* Description  : This function initializes UART[!channel] ([!UART_BAUDRATE] bps).
***********************************************************************************************************************/
[!UART0_Init_prototype]
{
    ST[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* disable UART[!channel] receive and transmit */
    STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    SRMK[!channel] = 1U;    /* disable INTSR[!channel] interrupt */
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SREMK[!channel] = 1U;   /* disable INTSRE[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
[!if UART_TRANSMIT or UART_BOTH]
    [!regset SMR[!UART_TX]]

    [!regset SCR[!UART_TX]]

    [!regset SDR[!UART_TX]]

    SO[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);    /* TxD[!channel] output level high */
[!endif]
[!if UART_RECEIVE or UART_BOTH]
    SIR[!UART_RX] = 0x0007U;    /* clear error flags */
    [!regset SMR[!UART_RX]]

    [!regset SCR[!UART_RX]]

    [!regset SDR[!UART_RX]]

[!endif]
}
[!endif]
[!if UART0_Start]
/***********************************************************************************************************************
* Function Name: [!UART0_Start]
* Description  : This function starts UART[!channel].
***********************************************************************************************************************/
[!UART0_Start_prototype]
{
[!if UART_TRANSMIT or UART_BOTH]
    SO[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);     /* TxD[!channel] output level high */
    SOE[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);    /* enable UART[!channel] output */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    STMK[!channel] = 0U;    /* enable INTST[!channel] interrupt */
[!endif]
[!if UART_RECEIVE or UART_BOTH]
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SRMK[!channel] = 0U;    /* enable INTSR[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
    SREMK[!channel] = 0U;   /* enable INTSRE[!channel] interrupt */
[!endif]
    SS[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* enable UART[!channel] receive and transmit */
}
[!endif]
[!if UART0_Stop]
/***********************************************************************************************************************
* Function Name: [!UART0_Stop]
* Description  : This function stops UART[!channel].
***********************************************************************************************************************/
[!UART0_Stop_prototype]
{
    ST[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* disable UART[!channel] receive and transmit */
    SOE[!UART_UNIT] &= (uint16_t)~(1U << [!UART_TX_CH]U);    /* disable UART[!channel] output */
    STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    SRMK[!channel] = 1U;    /* disable INTSR[!channel] interrupt */
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SREMK[!channel] = 1U;   /* disable INTSRE[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
}
[!endif]
[!if UART_TRANSMIT or UART_BOTH]
[!if UART0_Send]
/***********************************************************************************************************************
* Function Name: [!UART0_Send]
* Description  : This function sends UART[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer
*                tx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UART0_Send_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        gp_uart[!channel]_tx_address = tx_buf;
        g_uart[!channel]_tx_count = tx_num;
        STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
        STMK[!channel] = 0U;    /* enable INTST[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!if UART_RECEIVE or UART_BOTH]
[!if UART0_Receive]
/***********************************************************************************************************************
* Function Name: [!UART0_Receive]
* Description  : This function receives UART[!channel] data.
* Arguments    : rx_buf - receive buffer pointer
*                rx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UART0_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (rx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_uart[!channel]_rx_count = 0U;
        g_uart[!channel]_rx_length = rx_num;
        gp_uart[!channel]_rx_address = rx_buf;
    }

    return (status);
}
[!endif]
[!endif]
[!endif]
[!elif channel = 1]
[!if UART_TX]
[!if UART1_Init]
/***********************************************************************************************************************
* Function Name: [!UART1_Init]
* Description  : This function initializes UART[!channel] ([!UART_BAUDRATE] bps).
***********************************************************************************************************************/
[!UART1_Init_prototype]
{
    ST[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* disable UART[!channel] receive and transmit */
    STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    SRMK[!channel] = 1U;    /* disable INTSR[!channel] interrupt */
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SREMK[!channel] = 1U;   /* disable INTSRE[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
[!if UART_TRANSMIT or UART_BOTH]
    [!regset SMR[!UART_TX]]

    [!regset SCR[!UART_TX]]

    [!regset SDR[!UART_TX]]

    SO[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);    /* TxD[!channel] output level high */
[!endif]
[!if UART_RECEIVE or UART_BOTH]
    SIR[!UART_RX] = 0x0007U;    /* clear error flags */
    [!regset SMR[!UART_RX]]

    [!regset SCR[!UART_RX]]

    [!regset SDR[!UART_RX]]

[!endif]
}
[!endif]
[!if UART1_Start]
/***********************************************************************************************************************
* Function Name: [!UART1_Start]
* Description  : This function starts UART[!channel].
***********************************************************************************************************************/
[!UART1_Start_prototype]
{
[!if UART_TRANSMIT or UART_BOTH]
    SO[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);     /* TxD[!channel] output level high */
    SOE[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);    /* enable UART[!channel] output */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    STMK[!channel] = 0U;    /* enable INTST[!channel] interrupt */
[!endif]
[!if UART_RECEIVE or UART_BOTH]
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SRMK[!channel] = 0U;    /* enable INTSR[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
    SREMK[!channel] = 0U;   /* enable INTSRE[!channel] interrupt */
[!endif]
    SS[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* enable UART[!channel] receive and transmit */
}
[!endif]
[!if UART1_Stop]
/***********************************************************************************************************************
* Function Name: [!UART1_Stop]
* Description  : This function stops UART[!channel].
***********************************************************************************************************************/
[!UART1_Stop_prototype]
{
    ST[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* disable UART[!channel] receive and transmit */
    SOE[!UART_UNIT] &= (uint16_t)~(1U << [!UART_TX_CH]U);    /* disable UART[!channel] output */
    STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    SRMK[!channel] = 1U;    /* disable INTSR[!channel] interrupt */
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SREMK[!channel] = 1U;   /* disable INTSRE[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
}
[!endif]
[!if UART_TRANSMIT or UART_BOTH]
[!if UART1_Send]
/***********************************************************************************************************************
* Function Name: [!UART1_Send]
* Description  : This function sends UART[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer
*                tx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UART1_Send_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        gp_uart[!channel]_tx_address = tx_buf;
        g_uart[!channel]_tx_count = tx_num;
        STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
        STMK[!channel] = 0U;    /* enable INTST[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!if UART_RECEIVE or UART_BOTH]
[!if UART1_Receive]
/***********************************************************************************************************************
* Function Name: [!UART1_Receive]
* Description  : This function receives UART[!channel] data.
* Arguments    : rx_buf - receive buffer pointer
*                rx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UART1_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (rx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_uart[!channel]_rx_count = 0U;
        g_uart[!channel]_rx_length = rx_num;
        gp_uart[!channel]_rx_address = rx_buf;
    }

    return (status);
}
[!endif]
[!endif]
[!endif]
[!elif channel = 2]
[!if UART_TX]
[!if UART2_Init]
/***********************************************************************************************************************
* Function Name: [!UART2_Init]
* Description  : This function initializes UART[!channel] ([!UART_BAUDRATE] bps).
***********************************************************************************************************************/
[!UART2_Init_prototype]
{
    ST[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* disable UART[!channel] receive and transmit */
    STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    SRMK[!channel] = 1U;    /* disable INTSR[!channel] interrupt */
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SREMK[!channel] = 1U;   /* disable INTSRE[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
[!if UART_TRANSMIT or UART_BOTH]
    [!regset SMR[!UART_TX]]

    [!regset SCR[!UART_TX]]

    [!regset SDR[!UART_TX]]

    SO[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);    /* TxD[!channel] output level high */
[!endif]
[!if UART_RECEIVE or UART_BOTH]
    SIR[!UART_RX] = 0x0007U;    /* clear error flags */
    [!regset SMR[!UART_RX]]

    [!regset SCR[!UART_RX]]

    [!regset SDR[!UART_RX]]

[!endif]
}
[!endif]
[!if UART2_Start]
/***********************************************************************************************************************
* Function Name: [!UART2_Start]
* Description  : This function starts UART[!channel].
***********************************************************************************************************************/
[!UART2_Start_prototype]
{
[!if UART_TRANSMIT or UART_BOTH]
    SO[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);     /* TxD[!channel] output level high */
    SOE[!UART_UNIT] |= (uint16_t)(1U << [!UART_TX_CH]U);    /* enable UART[!channel] output */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    STMK[!channel] = 0U;    /* enable INTST[!channel] interrupt */
[!endif]
[!if UART_RECEIVE or UART_BOTH]
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SRMK[!channel] = 0U;    /* enable INTSR[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
    SREMK[!channel] = 0U;   /* enable INTSRE[!channel] interrupt */
[!endif]
    SS[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* enable UART[!channel] receive and transmit */
}
[!endif]
[!if UART2_Stop]
/***********************************************************************************************************************
* Function Name: [!UART2_Stop]
* Description  : This function stops UART[!channel].
***********************************************************************************************************************/
[!UART2_Stop_prototype]
{
    ST[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* disable UART[!channel] receive and transmit */
    SOE[!UART_UNIT] &= (uint16_t)~(1U << [!UART_TX_CH]U);    /* disable UART[!channel] output */
    STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
    STIF[!channel] = 0U;    /* clear INTST[!channel] interrupt flag */
    SRMK[!channel] = 1U;    /* disable INTSR[!channel] interrupt */
    SRIF[!channel] = 0U;    /* clear INTSR[!channel] interrupt flag */
    SREMK[!channel] = 1U;   /* disable INTSRE[!channel] interrupt */
    SREIF[!channel] = 0U;   /* clear INTSRE[!channel] interrupt flag */
}
[!endif]
[!if UART_TRANSMIT or UART_BOTH]
[!if UART2_Send]
/***********************************************************************************************************************
* Function Name: [!UART2_Send]
* Description  : This function sends UART[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer
*                tx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UART2_Send_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        gp_uart[!channel]_tx_address = tx_buf;
        g_uart[!channel]_tx_count = tx_num;
        STMK[!channel] = 1U;    /* disable INTST[!channel] interrupt */
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
        STMK[!channel] = 0U;    /* enable INTST[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!if UART_RECEIVE or UART_BOTH]
[!if UART2_Receive]
/***********************************************************************************************************************
* Function Name: [!UART2_Receive]
* Description  : This function receives UART[!channel] data.
* Arguments    : rx_buf - receive buffer pointer
*                rx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UART2_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (rx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_uart[!channel]_rx_count = 0U;
        g_uart[!channel]_rx_length = rx_num;
        gp_uart[!channel]_rx_address = rx_buf;
    }

    return (status);
}
[!endif]
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module csicode]
[!module Init]
[!if channel = 00]
[!if CSI_CHANNEL]
[!if SSPI00_Init]
    [!SSPI00_Init]();
[!endif]
[!endif]
[!elif channel = 01]
[!if CSI_CHANNEL]
[!if SSPI01_Init]
    [!SSPI01_Init]();
[!endif]
[!endif]
[!elif channel = 10]
[!if CSI_CHANNEL]
[!if SSPI10_Init]
    [!SSPI10_Init]();
[!endif]
[!endif]
[!elif channel = 11]
[!if CSI_CHANNEL]
[!if SSPI11_Init]
    [!SSPI11_Init]();
[!endif]
[!endif]
[!elif channel = 20]
[!if CSI_CHANNEL]
[!if SSPI20_Init]
    [!SSPI20_Init]();
[!endif]
[!endif]
[!elif channel = 21]
[!if CSI_CHANNEL]
[!if SSPI21_Init]
    [!SSPI21_Init]();
[!endif]
[!endif]
[!endif]
[!endm]
[!module Globals]
[!if CSI_CHANNEL]
volatile uint8_t * gp_sspi[!channel]_tx_address;    /* sspi[!channel] send buffer address */
volatile uint16_t  g_sspi[!channel]_tx_count;       /* sspi[!channel] send data count */
volatile uint8_t * gp_sspi[!channel]_rx_address;    /* sspi[!channel] receive buffer address */
[!endif]
[!endm]
[!module Functions]
[!if channel = 00]
[!if CSI_CHANNEL]
[!if SSPI00_Init]
/***********************************************************************************************************************
* Function Name: [!SSPI00_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPI00_Init_prototype]
{
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    SIR[!CSI_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!if CSI_MASTER]
    SO[!CSI_UNIT] |= (uint16_t)(1U << ([!CSI_CH]U + 8U));    /* SCK[!channel] output level high */
[!endif]
}
[!endif]
[!if SSPI00_Start]
/***********************************************************************************************************************
* Function Name: [!SSPI00_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPI00_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPI00_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPI00_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPI00_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPI00_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPI00_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPI00_Send_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = tx_num;
        gp_sspi[!channel]_tx_address = tx_buf;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!elif channel = 01]
[!if CSI_CHANNEL]
[!if SSPI01_Init]
/***********************************************************************************************************************
* Function Name: [!SSPI01_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPI01_Init_prototype]
{
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    SIR[!CSI_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!if CSI_MASTER]
    SO[!CSI_UNIT] |= (uint16_t)(1U << ([!CSI_CH]U + 8U));    /* SCK[!channel] output level high */
[!endif]
}
[!endif]
[!if SSPI01_Start]
/***********************************************************************************************************************
* Function Name: [!SSPI01_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPI01_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPI01_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPI01_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPI01_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPI01_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPI01_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPI01_Send_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = tx_num;
        gp_sspi[!channel]_tx_address = tx_buf;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!elif channel = 10]
[!if CSI_CHANNEL]
[!if SSPI10_Init]
/***********************************************************************************************************************
* Function Name: [!SSPI10_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPI10_Init_prototype]
{
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    SIR[!CSI_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!if CSI_MASTER]
    SO[!CSI_UNIT] |= (uint16_t)(1U << ([!CSI_CH]U + 8U));    /* SCK[!channel] output level high */
[!endif]
}
[!endif]
[!if SSPI10_Start]
/***********************************************************************************************************************
* Function Name: [!SSPI10_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPI10_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPI10_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPI10_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPI10_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPI10_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPI10_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPI10_Send_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = tx_num;
        gp_sspi[!channel]_tx_address = tx_buf;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!elif channel = 11]
[!if CSI_CHANNEL]
[!if SSPI11_Init]
/***********************************************************************************************************************
* Function Name: [!SSPI11_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPI11_Init_prototype]
{
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    SIR[!CSI_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!if CSI_MASTER]
    SO[!CSI_UNIT] |= (uint16_t)(1U << ([!CSI_CH]U + 8U));    /* SCK[!channel] output level high */
[!endif]
}
[!endif]
[!if SSPI11_Start]
/***********************************************************************************************************************
* Function Name: [!SSPI11_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPI11_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPI11_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPI11_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPI11_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPI11_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPI11_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPI11_Send_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = tx_num;
        gp_sspi[!channel]_tx_address = tx_buf;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!elif channel = 20]
[!if CSI_CHANNEL]
[!if SSPI20_Init]
/***********************************************************************************************************************
* Function Name: [!SSPI20_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPI20_Init_prototype]
{
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    SIR[!CSI_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!if CSI_MASTER]
    SO[!CSI_UNIT] |= (uint16_t)(1U << ([!CSI_CH]U + 8U));    /* SCK[!channel] output level high */
[!endif]
}
[!endif]
[!if SSPI20_Start]
/***********************************************************************************************************************
* Function Name: [!SSPI20_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPI20_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPI20_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPI20_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPI20_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPI20_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPI20_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPI20_Send_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = tx_num;
        gp_sspi[!channel]_tx_address = tx_buf;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!elif channel = 21]
[!if CSI_CHANNEL]
[!if SSPI21_Init]
/***********************************************************************************************************************
* Function Name: [!SSPI21_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPI21_Init_prototype]
{
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    SIR[!CSI_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!CSI_CHANNEL]]

    [!regset SCR[!CSI_CHANNEL]]

    [!regset SDR[!CSI_CHANNEL]]

[!if CSI_MASTER]
    SO[!CSI_UNIT] |= (uint16_t)(1U << ([!CSI_CH]U + 8U));    /* SCK[!channel] output level high */
[!endif]
}
[!endif]
[!if SSPI21_Start]
/***********************************************************************************************************************
* Function Name: [!SSPI21_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPI21_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPI21_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPI21_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPI21_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPI21_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPI21_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPI21_Send_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (tx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = tx_num;
        gp_sspi[!channel]_tx_address = tx_buf;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module iiccode]
[!module Init]
[!if channel = 00]
[!if IIC_CHANNEL]
[!if IIC00_Init]
    [!IIC00_Init]();
[!endif]
[!endif]
[!elif channel = 01]
[!if IIC_CHANNEL]
[!if IIC01_Init]
    [!IIC01_Init]();
[!endif]
[!endif]
[!elif channel = 10]
[!if IIC_CHANNEL]
[!if IIC10_Init]
    [!IIC10_Init]();
[!endif]
[!endif]
[!elif channel = 11]
[!if IIC_CHANNEL]
[!if IIC11_Init]
    [!IIC11_Init]();
[!endif]
[!endif]
[!elif channel = 20]
[!if IIC_CHANNEL]
[!if IIC20_Init]
    [!IIC20_Init]();
[!endif]
[!endif]
[!elif channel = 21]
[!if IIC_CHANNEL]
[!if IIC21_Init]
    [!IIC21_Init]();
[!endif]
[!endif]
[!endif]
[!endm]
[!module Globals]
[!if IIC_CHANNEL]
volatile uint8_t   g_iic[!channel]_master_status_flag;    /* iic[!channel] start flag for send address check by master mode */
volatile uint8_t * gp_iic[!channel]_tx_address;           /* iic[!channel] send data pointer by master mode */
volatile uint16_t  g_iic[!channel]_tx_count;              /* iic[!channel] send data size by master mode */
volatile uint8_t * gp_iic[!channel]_rx_address;           /* iic[!channel] receive data pointer by master mode */
volatile uint16_t  g_iic[!channel]_rx_count;              /* iic[!channel] receive data size by master mode */
volatile uint16_t  g_iic[!channel]_rx_length;             /* iic[!channel] receive data length by master mode */
[!endif]
[!endm]
[!module Functions]
[!if channel = 00]
[!if IIC_CHANNEL]
[!if IIC00_Init]
/***********************************************************************************************************************
* Function Name: [!IIC00_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IIC00_Init_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    SIR[!IIC_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

    SO[!IIC_UNIT] |= (uint16_t)((1U << ([!IIC_CH]U + 8U)) | (1U << [!IIC_CH]U));    /* SCL[!channel] and SDA[!channel] output level high */
}
[!endif]
[!if IIC00_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IIC00_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IIC00_Master_Send_prototype]
{
    g_iic[!channel]_master_status_flag = 0x01U;    /* send mode */
    g_iic[!channel]_tx_count = tx_num;
    gp_iic[!channel]_tx_address = tx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr & 0xFEU);    /* slave address, write */
}
[!endif]
[!if IIC00_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IIC00_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IIC00_Master_Receive_prototype]
{
    g_iic[!channel]_master_status_flag = 0x02U;    /* receive mode */
    g_iic[!channel]_rx_length = rx_num;
    g_iic[!channel]_rx_count = 0U;
    gp_iic[!channel]_rx_address = rx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission of the address */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr | 0x01U);    /* slave address, read */
}
[!endif]
[!if IIC00_Stop]
/***********************************************************************************************************************
* Function Name: [!IIC00_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IIC00_Stop_prototype]
{
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    /* stop condition: SCL high, then SDA high */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
}
[!endif]
[!endif]
[!elif channel = 01]
[!if IIC_CHANNEL]
[!if IIC01_Init]
/***********************************************************************************************************************
* Function Name: [!IIC01_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IIC01_Init_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    SIR[!IIC_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

    SO[!IIC_UNIT] |= (uint16_t)((1U << ([!IIC_CH]U + 8U)) | (1U << [!IIC_CH]U));    /* SCL[!channel] and SDA[!channel] output level high */
}
[!endif]
[!if IIC01_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IIC01_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IIC01_Master_Send_prototype]
{
    g_iic[!channel]_master_status_flag = 0x01U;    /* send mode */
    g_iic[!channel]_tx_count = tx_num;
    gp_iic[!channel]_tx_address = tx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr & 0xFEU);    /* slave address, write */
}
[!endif]
[!if IIC01_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IIC01_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IIC01_Master_Receive_prototype]
{
    g_iic[!channel]_master_status_flag = 0x02U;    /* receive mode */
    g_iic[!channel]_rx_length = rx_num;
    g_iic[!channel]_rx_count = 0U;
    gp_iic[!channel]_rx_address = rx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission of the address */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr | 0x01U);    /* slave address, read */
}
[!endif]
[!if IIC01_Stop]
/***********************************************************************************************************************
* Function Name: [!IIC01_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IIC01_Stop_prototype]
{
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    /* stop condition: SCL high, then SDA high */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
}
[!endif]
[!endif]
[!elif channel = 10]
[!if IIC_CHANNEL]
[!if IIC10_Init]
/***********************************************************************************************************************
* Function Name: [!IIC10_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IIC10_Init_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    SIR[!IIC_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

    SO[!IIC_UNIT] |= (uint16_t)((1U << ([!IIC_CH]U + 8U)) | (1U << [!IIC_CH]U));    /* SCL[!channel] and SDA[!channel] output level high */
}
[!endif]
[!if IIC10_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IIC10_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IIC10_Master_Send_prototype]
{
    g_iic[!channel]_master_status_flag = 0x01U;    /* send mode */
    g_iic[!channel]_tx_count = tx_num;
    gp_iic[!channel]_tx_address = tx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr & 0xFEU);    /* slave address, write */
}
[!endif]
[!if IIC10_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IIC10_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IIC10_Master_Receive_prototype]
{
    g_iic[!channel]_master_status_flag = 0x02U;    /* receive mode */
    g_iic[!channel]_rx_length = rx_num;
    g_iic[!channel]_rx_count = 0U;
    gp_iic[!channel]_rx_address = rx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission of the address */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr | 0x01U);    /* slave address, read */
}
[!endif]
[!if IIC10_Stop]
/***********************************************************************************************************************
* Function Name: [!IIC10_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IIC10_Stop_prototype]
{
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    /* stop condition: SCL high, then SDA high */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
}
[!endif]
[!endif]
[!elif channel = 11]
[!if IIC_CHANNEL]
[!if IIC11_Init]
/***********************************************************************************************************************
* Function Name: [!IIC11_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IIC11_Init_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    SIR[!IIC_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

    SO[!IIC_UNIT] |= (uint16_t)((1U << ([!IIC_CH]U + 8U)) | (1U << [!IIC_CH]U));    /* SCL[!channel] and SDA[!channel] output level high */
}
[!endif]
[!if IIC11_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IIC11_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IIC11_Master_Send_prototype]
{
    g_iic[!channel]_master_status_flag = 0x01U;    /* send mode */
    g_iic[!channel]_tx_count = tx_num;
    gp_iic[!channel]_tx_address = tx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr & 0xFEU);    /* slave address, write */
}
[!endif]
[!if IIC11_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IIC11_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IIC11_Master_Receive_prototype]
{
    g_iic[!channel]_master_status_flag = 0x02U;    /* receive mode */
    g_iic[!channel]_rx_length = rx_num;
    g_iic[!channel]_rx_count = 0U;
    gp_iic[!channel]_rx_address = rx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission of the address */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr | 0x01U);    /* slave address, read */
}
[!endif]
[!if IIC11_Stop]
/***********************************************************************************************************************
* Function Name: [!IIC11_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IIC11_Stop_prototype]
{
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    /* stop condition: SCL high, then SDA high */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
}
[!endif]
[!endif]
[!elif channel = 20]
[!if IIC_CHANNEL]
[!if IIC20_Init]
/***********************************************************************************************************************
* Function Name: [!IIC20_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IIC20_Init_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    SIR[!IIC_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

    SO[!IIC_UNIT] |= (uint16_t)((1U << ([!IIC_CH]U + 8U)) | (1U << [!IIC_CH]U));    /* SCL[!channel] and SDA[!channel] output level high */
}
[!endif]
[!if IIC20_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IIC20_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IIC20_Master_Send_prototype]
{
    g_iic[!channel]_master_status_flag = 0x01U;    /* send mode */
    g_iic[!channel]_tx_count = tx_num;
    gp_iic[!channel]_tx_address = tx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr & 0xFEU);    /* slave address, write */
}
[!endif]
[!if IIC20_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IIC20_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IIC20_Master_Receive_prototype]
{
    g_iic[!channel]_master_status_flag = 0x02U;    /* receive mode */
    g_iic[!channel]_rx_length = rx_num;
    g_iic[!channel]_rx_count = 0U;
    gp_iic[!channel]_rx_address = rx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission of the address */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr | 0x01U);    /* slave address, read */
}
[!endif]
[!if IIC20_Stop]
/***********************************************************************************************************************
* Function Name: [!IIC20_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IIC20_Stop_prototype]
{
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    /* stop condition: SCL high, then SDA high */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
}
[!endif]
[!endif]
[!elif channel = 21]
[!if IIC_CHANNEL]
[!if IIC21_Init]
/***********************************************************************************************************************
* Function Name: [!IIC21_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IIC21_Init_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    SIR[!IIC_CHANNEL] = 0x0007U;    /* clear error flags */
    [!regset SMR[!IIC_CHANNEL]]

    [!regset SCR[!IIC_CHANNEL]]

    [!regset SDR[!IIC_CHANNEL]]

    SO[!IIC_UNIT] |= (uint16_t)((1U << ([!IIC_CH]U + 8U)) | (1U << [!IIC_CH]U));    /* SCL[!channel] and SDA[!channel] output level high */
}
[!endif]
[!if IIC21_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IIC21_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IIC21_Master_Send_prototype]
{
    g_iic[!channel]_master_status_flag = 0x01U;    /* send mode */
    g_iic[!channel]_tx_count = tx_num;
    gp_iic[!channel]_tx_address = tx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr & 0xFEU);    /* slave address, write */
}
[!endif]
[!if IIC21_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IIC21_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IIC21_Master_Receive_prototype]
{
    g_iic[!channel]_master_status_flag = 0x02U;    /* receive mode */
    g_iic[!channel]_rx_length = rx_num;
    g_iic[!channel]_rx_count = 0U;
    gp_iic[!channel]_rx_address = rx_buf;
    /* start condition: SDA low, then SCL low, then start the channel */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x8000U);    /* transmission of the address */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
    IICMK[!channel] = 0U;    /* enable INTIIC[!channel] interrupt */
    SIO[!channel] = (uint8_t)(adr | 0x01U);    /* slave address, read */
}
[!endif]
[!if IIC21_Stop]
/***********************************************************************************************************************
* Function Name: [!IIC21_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IIC21_Stop_prototype]
{
    IICMK[!channel] = 1U;    /* disable INTIIC[!channel] interrupt */
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    /* stop condition: SCL high, then SDA high */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
    IICIF[!channel] = 0U;    /* clear INTIIC[!channel] interrupt flag */
}
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]
[!if Channel = 0]
#include "r_cg_macrodriver.h"
#include "r_cg_sau.h"
#include "r_cg_userdefine.h"

[!subcode Globals]
[!if SCI0_Init]
/***********************************************************************************************************************
* Function Name: [!SCI0_Init]
* Description  : This function initializes serial array unit [!Channel] and its channels.
***********************************************************************************************************************/
[!SCI0_Init_prototype]
{
    SAU[!Channel]EN = 1U;    /* supply the SAU[!Channel] clock */
    [!regset SPS[!Channel]]

[!subcode Init]
}
[!endif]
[!subcode Functions]
[!elif Channel = 1]
#include "r_cg_macrodriver.h"
#include "r_cg_sau.h"
#include "r_cg_userdefine.h"

[!subcode Globals]
[!if SCI1_Init]
/***********************************************************************************************************************
* Function Name: [!SCI1_Init]
* Description  : This function initializes serial array unit [!Channel] and its channels.
***********************************************************************************************************************/
[!SCI1_Init_prototype]
{
    SAU[!Channel]EN = 1U;    /* supply the SAU[!Channel] clock */
    [!regset SPS[!Channel]]

[!subcode Init]
}
[!endif]
[!subcode Functions]
[!endif]
[!endm]
