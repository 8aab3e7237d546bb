[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_sau_h]"
#include "[!cg_userdefine_h]"
[!endm]
[!module subcode]
[!module uartcode]
[!module Init]
[!if UART_TX]
[!if UARTn_Init]
    [!UARTn_Init]();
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
[!if UART_TX]
[!if UARTn_Init]
/***********************************************************************************************************************
* Function Name: [!UARTn_Init]
* Description  : This function initializes UART[!channel] ([!UART_BAUDRATE] bps).
***********************************************************************************************************************/
[!UARTn_Init_prototype]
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
[!if UARTn_Start]
/***********************************************************************************************************************
* Function Name: [!UARTn_Start]
* Description  : This function starts UART[!channel].
***********************************************************************************************************************/
[!UARTn_Start_prototype]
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
[!endif]
    SS[!UART_UNIT] |= (uint16_t)((1U << [!UART_TX_CH]U) | (1U << [!UART_RX_CH]U));    /* enable UART[!channel] receive and transmit */
}
[!endif]
[!if UARTn_Stop]
/***********************************************************************************************************************
* Function Name: [!UARTn_Stop]
* Description  : This function stops UART[!channel].
***********************************************************************************************************************/
[!UARTn_Stop_prototype]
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
[!if UARTn_Send]
/***********************************************************************************************************************
* Function Name: [!UARTn_Send]
* Description  : This function sends UART[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer
*                tx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UARTn_Send_prototype]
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
[!if UARTn_Receive]
/***********************************************************************************************************************
* Function Name: [!UARTn_Receive]
* Description  : This function receives UART[!channel] data.
* Arguments    : rx_buf - receive buffer pointer
*                rx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!UARTn_Receive_prototype]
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
[!endm]
[!endm]
[!module csicode]
[!module Init]
[!if CSI_CHANNEL]
[!if SSPIn_Init]
    [!SSPIn_Init]();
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
[!if CSI_CHANNEL]
[!if SSPIn_Init]
/***********************************************************************************************************************
* Function Name: [!SSPIn_Init]
* Description  : This function initializes SSPI[!channel].
***********************************************************************************************************************/
[!SSPIn_Init_prototype]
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
[!if SSPIn_Start]
/***********************************************************************************************************************
* Function Name: [!SSPIn_Start]
* Description  : This function starts SSPI[!channel].
***********************************************************************************************************************/
[!SSPIn_Start_prototype]
{
[!if not CSI_RECEIVE]
    SOE[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] output */
[!endif]
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
    CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    SS[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* enable SSPI[!channel] */
}
[!endif]
[!if SSPIn_Stop]
/***********************************************************************************************************************
* Function Name: [!SSPIn_Stop]
* Description  : This function stops SSPI[!channel].
***********************************************************************************************************************/
[!SSPIn_Stop_prototype]
{
    CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
    ST[!CSI_UNIT] |= (uint16_t)(1U << [!CSI_CH]U);    /* disable SSPI[!channel] */
    SOE[!CSI_UNIT] &= (uint16_t)~(1U << [!CSI_CH]U);    /* disable SSPI[!channel] output */
    CSIIF[!channel] = 0U;    /* clear INTCSI[!channel] interrupt flag */
}
[!endif]
[!if SSPIn_Send_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPIn_Send_Receive]
* Description  : This function sends and receives SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer (not used when data is handled by DTC)
*                tx_num - buffer size
*                rx_buf - receive buffer pointer (not used when data is handled by DTC)
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPIn_Send_Receive_prototype]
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
[!if SSPIn_Send]
/***********************************************************************************************************************
* Function Name: [!SSPIn_Send]
* Description  : This function sends SSPI[!channel] data.
* Arguments    : tx_buf - transfer buffer pointer
*                tx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPIn_Send_prototype]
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
        gp_sspi[!channel]_rx_address = 0U;    /* received data is not stored */
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        SIO[!channel] = *gp_sspi[!channel]_tx_address;    /* started by writing data to SDR[7:0] */
        gp_sspi[!channel]_tx_address++;
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!if SSPIn_Receive]
/***********************************************************************************************************************
* Function Name: [!SSPIn_Receive]
* Description  : This function receives SSPI[!channel] data.
* Arguments    : rx_buf - receive buffer pointer
*                rx_num - buffer size
* Return Value : status - MD_OK or MD_ARGERROR
***********************************************************************************************************************/
[!SSPIn_Receive_prototype]
{
    MD_STATUS status = MD_OK;

    if (rx_num < 1U)
    {
        status = MD_ARGERROR;
    }
    else
    {
        g_sspi[!channel]_tx_count = rx_num;    /* one dummy byte is sent for each byte received */
        gp_sspi[!channel]_tx_address = 0U;
        gp_sspi[!channel]_rx_address = rx_buf;
        CSIMK[!channel] = 1U;    /* disable INTCSI[!channel] interrupt */
        SIO[!channel] = 0xFFU;    /* started by writing dummy data to SDR[7:0] */
        g_sspi[!channel]_tx_count--;
        CSIMK[!channel] = 0U;    /* enable INTCSI[!channel] interrupt */
    }

    return (status);
}
[!endif]
[!endif]
[!endm]
[!endm]
[!module iiccode]
[!module Init]
[!if IIC_CHANNEL]
[!if IICn_Init]
    [!IICn_Init]();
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
[!if IIC_CHANNEL]
[!if IICn_Init]
/***********************************************************************************************************************
* Function Name: [!IICn_Init]
* Description  : This function initializes IIC[!channel].
***********************************************************************************************************************/
[!IICn_Init_prototype]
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
[!if IICn_Master_Send]
/***********************************************************************************************************************
* Function Name: [!IICn_Master_Send]
* Description  : This function starts transferring data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                tx_buf - transfer buffer pointer
*                tx_num - buffer size
***********************************************************************************************************************/
[!IICn_Master_Send_prototype]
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
[!if IICn_Master_Receive]
/***********************************************************************************************************************
* Function Name: [!IICn_Master_Receive]
* Description  : This function starts receiving data for IIC[!channel] in master mode.
* Arguments    : adr - set address for select slave
*                rx_buf - receive buffer pointer
*                rx_num - buffer size
***********************************************************************************************************************/
[!IICn_Master_Receive_prototype]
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
[!if IICn_Stop]
/***********************************************************************************************************************
* Function Name: [!IICn_Stop]
* Description  : This function stops IIC[!channel] and generates the stop condition.
***********************************************************************************************************************/
[!IICn_Stop_prototype]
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
[!if IICn_StartCondition]
/***********************************************************************************************************************
* Function Name: [!IICn_StartCondition]
* Description  : This function generates the IIC[!channel] start condition.
***********************************************************************************************************************/
[!IICn_StartCondition_prototype]
{
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);    /* SDA[!channel] output level low */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << ([!IIC_CH]U + 8U));    /* SCL[!channel] output level low */
    SOE[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* enable IIC[!channel] output */
    SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* enable IIC[!channel] */
}
[!endif]
[!if IICn_StopCondition]
/***********************************************************************************************************************
* Function Name: [!IICn_StopCondition]
* Description  : This function generates the IIC[!channel] stop condition.
***********************************************************************************************************************/
[!IICn_StopCondition_prototype]
{
    ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* disable IIC[!channel] */
    SOE[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);    /* disable IIC[!channel] output */
    SO[!IIC_UNIT] &= (uint16_t)~(1U << [!IIC_CH]U);    /* SDA[!channel] output level low */
    SO[!IIC_UNIT] |= (uint16_t)(1U << ([!IIC_CH]U + 8U));    /* SCL[!channel] output level high */
    SO[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);    /* SDA[!channel] output level high */
}
[!endif]
[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]

[!subcode Globals]
[!if SCIn_Init]
/***********************************************************************************************************************
* Function Name: [!SCIn_Init]
* Description  : This function initializes serial array unit [!Channel] and its channels.
***********************************************************************************************************************/
[!SCIn_Init_prototype]
{
    SAU[!Channel]EN = 1U;    /* supply the SAU[!Channel] clock */
    [!regset SPS[!Channel]]

[!subcode Init]
}
[!endif]
[!subcode Functions]
[!endm]
