[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module uartcode]
[!module Handlers]
[!if channel = 0]
[!if UART_TX]
[!if uart0_interrupt_send]
#pragma interrupt [!uart0_interrupt_send](vect=INTST[!channel])
[!endif]
[!if uart0_interrupt_receive]
#pragma interrupt [!uart0_interrupt_receive](vect=INTSR[!channel])
[!endif]
[!if uart0_interrupt_error]
#pragma interrupt [!uart0_interrupt_error](vect=INTSRE[!channel])
[!endif]
extern volatile uint8_t * gp_uart[!channel]_tx_address;
extern volatile uint16_t  g_uart[!channel]_tx_count;
extern volatile uint8_t * gp_uart[!channel]_rx_address;
extern volatile uint16_t  g_uart[!channel]_rx_count;
extern volatile uint16_t  g_uart[!channel]_rx_length;

[!if uart0_interrupt_send]
/***********************************************************************************************************************
* Function Name: [!uart0_interrupt_send]
* Description  : This function is INTST[!channel] interrupt service routine: it sends the next byte.
***********************************************************************************************************************/
[!uart0_interrupt_send_prototype]
{
    if (g_uart[!channel]_tx_count > 0U)
    {
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
    }
}
[!endif]
[!if uart0_interrupt_receive]
/***********************************************************************************************************************
* Function Name: [!uart0_interrupt_receive]
* Description  : This function is INTSR[!channel] interrupt service routine: it stores the received byte.
***********************************************************************************************************************/
[!uart0_interrupt_receive_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    if (g_uart[!channel]_rx_length > g_uart[!channel]_rx_count)
    {
        *gp_uart[!channel]_rx_address = rx_data;
        gp_uart[!channel]_rx_address++;
        g_uart[!channel]_rx_count++;
    }
}
[!endif]
[!if uart0_interrupt_error]
/***********************************************************************************************************************
* Function Name: [!uart0_interrupt_error]
* Description  : This function is INTSRE[!channel] interrupt service routine: it reads the data and clears the errors.
***********************************************************************************************************************/
[!uart0_interrupt_error_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    SIR[!UART_RX] = (uint16_t)(SSR[!UART_RX] & 0x0007U);    /* clear the framing, parity and overrun errors */
}
[!endif]
[!endif]
[!elif channel = 1]
[!if UART_TX]
[!if uart1_interrupt_send]
#pragma interrupt [!uart1_interrupt_send](vect=INTST[!channel])
[!endif]
[!if uart1_interrupt_receive]
#pragma interrupt [!uart1_interrupt_receive](vect=INTSR[!channel])
[!endif]
[!if uart1_interrupt_error]
#pragma interrupt [!uart1_interrupt_error](vect=INTSRE[!channel])
[!endif]
extern volatile uint8_t * gp_uart[!channel]_tx_address;
extern volatile uint16_t  g_uart[!channel]_tx_count;
extern volatile uint8_t * gp_uart[!channel]_rx_address;
extern volatile uint16_t  g_uart[!channel]_rx_count;
extern volatile uint16_t  g_uart[!channel]_rx_length;

[!if uart1_interrupt_send]
/***********************************************************************************************************************
* Function Name: [!uart1_interrupt_send]
* Description  : This function is INTST[!channel] interrupt service routine: it sends the next byte.
***********************************************************************************************************************/
[!uart1_interrupt_send_prototype]
{
    if (g_uart[!channel]_tx_count > 0U)
    {
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
    }
}
[!endif]
[!if uart1_interrupt_receive]
/***********************************************************************************************************************
* Function Name: [!uart1_interrupt_receive]
* Description  : This function is INTSR[!channel] interrupt service routine: it stores the received byte.
***********************************************************************************************************************/
[!uart1_interrupt_receive_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    if (g_uart[!channel]_rx_length > g_uart[!channel]_rx_count)
    {
        *gp_uart[!channel]_rx_address = rx_data;
        gp_uart[!channel]_rx_address++;
        g_uart[!channel]_rx_count++;
    }
}
[!endif]
[!if uart1_interrupt_error]
/***********************************************************************************************************************
* Function Name: [!uart1_interrupt_error]
* Description  : This function is INTSRE[!channel] interrupt service routine: it reads the data and clears the errors.
***********************************************************************************************************************/
[!uart1_interrupt_error_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    SIR[!UART_RX] = (uint16_t)(SSR[!UART_RX] & 0x0007U);    /* clear the framing, parity and overrun errors */
}
[!endif]
[!endif]
[!elif channel = 2]
[!if UART_TX]
[!if uart2_interrupt_send]
#pragma interrupt [!uart2_interrupt_send](vect=INTST[!channel])
[!endif]
[!if uart2_interrupt_receive]
#pragma interrupt [!uart2_interrupt_receive](vect=INTSR[!channel])
[!endif]
[!if uart2_interrupt_error]
#pragma interrupt [!uart2_interrupt_error](vect=INTSRE[!channel])
[!endif]
extern volatile uint8_t * gp_uart[!channel]_tx_address;
extern volatile uint16_t  g_uart[!channel]_tx_count;
extern volatile uint8_t * gp_uart[!channel]_rx_address;
extern volatile uint16_t  g_uart[!channel]_rx_count;
extern volatile uint16_t  g_uart[!channel]_rx_length;

[!if uart2_interrupt_send]
/***********************************************************************************************************************
* Function Name: [!uart2_interrupt_send]
* Description  : This function is INTST[!channel] interrupt service routine: it sends the next byte.
***********************************************************************************************************************/
[!uart2_interrupt_send_prototype]
{
    if (g_uart[!channel]_tx_count > 0U)
    {
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
    }
}
[!endif]
[!if uart2_interrupt_receive]
/***********************************************************************************************************************
* Function Name: [!uart2_interrupt_receive]
* Description  : This function is INTSR[!channel] interrupt service routine: it stores the received byte.
***********************************************************************************************************************/
[!uart2_interrupt_receive_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    if (g_uart[!channel]_rx_length > g_uart[!channel]_rx_count)
    {
        *gp_uart[!channel]_rx_address = rx_data;
        gp_uart[!channel]_rx_address++;
        g_uart[!channel]_rx_count++;
    }
}
[!endif]
[!if uart2_interrupt_error]
/***********************************************************************************************************************
* Function Name: [!uart2_interrupt_error]
* Description  : This function is INTSRE[!channel] interrupt service routine: it reads the data and clears the errors.
***********************************************************************************************************************/
[!uart2_interrupt_error_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    SIR[!UART_RX] = (uint16_t)(SSR[!UART_RX] & 0x0007U);    /* clear the framing, parity and overrun errors */
}
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module csicode]
[!module Handlers]
[!if channel = 00]
[!if CSI_CHANNEL]
[!if sspi00_interrupt]
#pragma interrupt [!sspi00_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!if sspi00_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspi00_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspi00_interrupt_prototype]
{
    SIR[!CSI_CHANNEL] = (uint16_t)(SSR[!CSI_CHANNEL] & 0x0001U);    /* clear the overrun error */
    if (0U != gp_sspi[!channel]_rx_address)
    {
        *gp_sspi[!channel]_rx_address = SIO[!channel];
        gp_sspi[!channel]_rx_address++;
    }
    if (g_sspi[!channel]_tx_count > 0U)
    {
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
    }
}
[!endif]
[!endif]
[!elif channel = 01]
[!if CSI_CHANNEL]
[!if sspi01_interrupt]
#pragma interrupt [!sspi01_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!if sspi01_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspi01_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspi01_interrupt_prototype]
{
    SIR[!CSI_CHANNEL] = (uint16_t)(SSR[!CSI_CHANNEL] & 0x0001U);    /* clear the overrun error */
    if (0U != gp_sspi[!channel]_rx_address)
    {
        *gp_sspi[!channel]_rx_address = SIO[!channel];
        gp_sspi[!channel]_rx_address++;
    }
    if (g_sspi[!channel]_tx_count > 0U)
    {
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
    }
}
[!endif]
[!endif]
[!elif channel = 10]
[!if CSI_CHANNEL]
[!if sspi10_interrupt]
#pragma interrupt [!sspi10_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!if sspi10_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspi10_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspi10_interrupt_prototype]
{
    SIR[!CSI_CHANNEL] = (uint16_t)(SSR[!CSI_CHANNEL] & 0x0001U);    /* clear the overrun error */
    if (0U != gp_sspi[!channel]_rx_address)
    {
        *gp_sspi[!channel]_rx_address = SIO[!channel];
        gp_sspi[!channel]_rx_address++;
    }
    if (g_sspi[!channel]_tx_count > 0U)
    {
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
    }
}
[!endif]
[!endif]
[!elif channel = 11]
[!if CSI_CHANNEL]
[!if sspi11_interrupt]
#pragma interrupt [!sspi11_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!if sspi11_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspi11_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspi11_interrupt_prototype]
{
    SIR[!CSI_CHANNEL] = (uint16_t)(SSR[!CSI_CHANNEL] & 0x0001U);    /* clear the overrun error */
    if (0U != gp_sspi[!channel]_rx_address)
    {
        *gp_sspi[!channel]_rx_address = SIO[!channel];
        gp_sspi[!channel]_rx_address++;
    }
    if (g_sspi[!channel]_tx_count > 0U)
    {
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
    }
}
[!endif]
[!endif]
[!elif channel = 20]
[!if CSI_CHANNEL]
[!if sspi20_interrupt]
#pragma interrupt [!sspi20_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!if sspi20_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspi20_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspi20_interrupt_prototype]
{
    SIR[!CSI_CHANNEL] = (uint16_t)(SSR[!CSI_CHANNEL] & 0x0001U);    /* clear the overrun error */
    if (0U != gp_sspi[!channel]_rx_address)
    {
        *gp_sspi[!channel]_rx_address = SIO[!channel];
        gp_sspi[!channel]_rx_address++;
    }
    if (g_sspi[!channel]_tx_count > 0U)
    {
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
    }
}
[!endif]
[!endif]
[!elif channel = 21]
[!if CSI_CHANNEL]
[!if sspi21_interrupt]
#pragma interrupt [!sspi21_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!if sspi21_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspi21_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspi21_interrupt_prototype]
{
    SIR[!CSI_CHANNEL] = (uint16_t)(SSR[!CSI_CHANNEL] & 0x0001U);    /* clear the overrun error */
    if (0U != gp_sspi[!channel]_rx_address)
    {
        *gp_sspi[!channel]_rx_address = SIO[!channel];
        gp_sspi[!channel]_rx_address++;
    }
    if (g_sspi[!channel]_tx_count > 0U)
    {
        if (0U != gp_sspi[!channel]_tx_address)
        {
            SIO[!channel] = *gp_sspi[!channel]_tx_address;
            gp_sspi[!channel]_tx_address++;
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
        g_sspi[!channel]_tx_count--;
    }
}
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!module iiccode]
[!module Handlers]
[!if channel = 00]
[!if IIC_CHANNEL]
[!if iic00_interrupt]
#pragma interrupt [!iic00_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!if iic00_interrupt]
/***********************************************************************************************************************
* Function Name: [!iic00_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iic00_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IIC00_Stop]();    /* no acknowledge */
    }
    else if (g_iic[!channel]_master_status_flag == 0x01U)
    {
        if (g_iic[!channel]_tx_count > 0U)
        {
            SIO[!channel] = *gp_iic[!channel]_tx_address;
            gp_iic[!channel]_tx_address++;
            g_iic[!channel]_tx_count--;
        }
        else
        {
            [!IIC00_Stop]();
        }
    }
    else if (g_iic[!channel]_master_status_flag == 0x02U)
    {
        /* the address was sent: switch to reception */
        ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x4000U);
        SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        g_iic[!channel]_master_status_flag = 0x03U;
        SIO[!channel] = 0xFFU;
    }
    else if (g_iic[!channel]_rx_count < g_iic[!channel]_rx_length)
    {
        *gp_iic[!channel]_rx_address = SIO[!channel];
        gp_iic[!channel]_rx_address++;
        g_iic[!channel]_rx_count++;
        if (g_iic[!channel]_rx_count == g_iic[!channel]_rx_length)
        {
            [!IIC00_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
[!endif]
[!endif]
[!elif channel = 01]
[!if IIC_CHANNEL]
[!if iic01_interrupt]
#pragma interrupt [!iic01_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!if iic01_interrupt]
/***********************************************************************************************************************
* Function Name: [!iic01_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iic01_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IIC01_Stop]();    /* no acknowledge */
    }
    else if (g_iic[!channel]_master_status_flag == 0x01U)
    {
        if (g_iic[!channel]_tx_count > 0U)
        {
            SIO[!channel] = *gp_iic[!channel]_tx_address;
            gp_iic[!channel]_tx_address++;
            g_iic[!channel]_tx_count--;
        }
        else
        {
            [!IIC01_Stop]();
        }
    }
    else if (g_iic[!channel]_master_status_flag == 0x02U)
    {
        /* the address was sent: switch to reception */
        ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x4000U);
        SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        g_iic[!channel]_master_status_flag = 0x03U;
        SIO[!channel] = 0xFFU;
    }
    else if (g_iic[!channel]_rx_count < g_iic[!channel]_rx_length)
    {
        *gp_iic[!channel]_rx_address = SIO[!channel];
        gp_iic[!channel]_rx_address++;
        g_iic[!channel]_rx_count++;
        if (g_iic[!channel]_rx_count == g_iic[!channel]_rx_length)
        {
            [!IIC01_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
[!endif]
[!endif]
[!elif channel = 10]
[!if IIC_CHANNEL]
[!if iic10_interrupt]
#pragma interrupt [!iic10_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!if iic10_interrupt]
/***********************************************************************************************************************
* Function Name: [!iic10_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iic10_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IIC10_Stop]();    /* no acknowledge */
    }
    else if (g_iic[!channel]_master_status_flag == 0x01U)
    {
        if (g_iic[!channel]_tx_count > 0U)
        {
            SIO[!channel] = *gp_iic[!channel]_tx_address;
            gp_iic[!channel]_tx_address++;
            g_iic[!channel]_tx_count--;
        }
        else
        {
            [!IIC10_Stop]();
        }
    }
    else if (g_iic[!channel]_master_status_flag == 0x02U)
    {
        /* the address was sent: switch to reception */
        ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x4000U);
        SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        g_iic[!channel]_master_status_flag = 0x03U;
        SIO[!channel] = 0xFFU;
    }
    else if (g_iic[!channel]_rx_count < g_iic[!channel]_rx_length)
    {
        *gp_iic[!channel]_rx_address = SIO[!channel];
        gp_iic[!channel]_rx_address++;
        g_iic[!channel]_rx_count++;
        if (g_iic[!channel]_rx_count == g_iic[!channel]_rx_length)
        {
            [!IIC10_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
[!endif]
[!endif]
[!elif channel = 11]
[!if IIC_CHANNEL]
[!if iic11_interrupt]
#pragma interrupt [!iic11_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!if iic11_interrupt]
/***********************************************************************************************************************
* Function Name: [!iic11_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iic11_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IIC11_Stop]();    /* no acknowledge */
    }
    else if (g_iic[!channel]_master_status_flag == 0x01U)
    {
        if (g_iic[!channel]_tx_count > 0U)
        {
            SIO[!channel] = *gp_iic[!channel]_tx_address;
            gp_iic[!channel]_tx_address++;
            g_iic[!channel]_tx_count--;
        }
        else
        {
            [!IIC11_Stop]();
        }
    }
    else if (g_iic[!channel]_master_status_flag == 0x02U)
    {
        /* the address was sent: switch to reception */
        ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x4000U);
        SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        g_iic[!channel]_master_status_flag = 0x03U;
        SIO[!channel] = 0xFFU;
    }
    else if (g_iic[!channel]_rx_count < g_iic[!channel]_rx_length)
    {
        *gp_iic[!channel]_rx_address = SIO[!channel];
        gp_iic[!channel]_rx_address++;
        g_iic[!channel]_rx_count++;
        if (g_iic[!channel]_rx_count == g_iic[!channel]_rx_length)
        {
            [!IIC11_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
[!endif]
[!endif]
[!elif channel = 20]
[!if IIC_CHANNEL]
[!if iic20_interrupt]
#pragma interrupt [!iic20_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!if iic20_interrupt]
/***********************************************************************************************************************
* Function Name: [!iic20_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iic20_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IIC20_Stop]();    /* no acknowledge */
    }
    else if (g_iic[!channel]_master_status_flag == 0x01U)
    {
        if (g_iic[!channel]_tx_count > 0U)
        {
            SIO[!channel] = *gp_iic[!channel]_tx_address;
            gp_iic[!channel]_tx_address++;
            g_iic[!channel]_tx_count--;
        }
        else
        {
            [!IIC20_Stop]();
        }
    }
    else if (g_iic[!channel]_master_status_flag == 0x02U)
    {
        /* the address was sent: switch to reception */
        ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x4000U);
        SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        g_iic[!channel]_master_status_flag = 0x03U;
        SIO[!channel] = 0xFFU;
    }
    else if (g_iic[!channel]_rx_count < g_iic[!channel]_rx_length)
    {
        *gp_iic[!channel]_rx_address = SIO[!channel];
        gp_iic[!channel]_rx_address++;
        g_iic[!channel]_rx_count++;
        if (g_iic[!channel]_rx_count == g_iic[!channel]_rx_length)
        {
            [!IIC20_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
[!endif]
[!endif]
[!elif channel = 21]
[!if IIC_CHANNEL]
[!if iic21_interrupt]
#pragma interrupt [!iic21_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!if iic21_interrupt]
/***********************************************************************************************************************
* Function Name: [!iic21_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iic21_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IIC21_Stop]();    /* no acknowledge */
    }
    else if (g_iic[!channel]_master_status_flag == 0x01U)
    {
        if (g_iic[!channel]_tx_count > 0U)
        {
            SIO[!channel] = *gp_iic[!channel]_tx_address;
            gp_iic[!channel]_tx_address++;
            g_iic[!channel]_tx_count--;
        }
        else
        {
            [!IIC21_Stop]();
        }
    }
    else if (g_iic[!channel]_master_status_flag == 0x02U)
    {
        /* the address was sent: switch to reception */
        ST[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        SCR[!IIC_CHANNEL] = (uint16_t)((SCR[!IIC_CHANNEL] & 0x3FFFU) | 0x4000U);
        SS[!IIC_UNIT] |= (uint16_t)(1U << [!IIC_CH]U);
        g_iic[!channel]_master_status_flag = 0x03U;
        SIO[!channel] = 0xFFU;
    }
    else if (g_iic[!channel]_rx_count < g_iic[!channel]_rx_length)
    {
        *gp_iic[!channel]_rx_address = SIO[!channel];
        gp_iic[!channel]_rx_address++;
        g_iic[!channel]_rx_count++;
        if (g_iic[!channel]_rx_count == g_iic[!channel]_rx_length)
        {
            [!IIC21_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
[!endif]
[!endif]
[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]
#include "r_cg_macrodriver.h"
#include "r_cg_sau.h"
#include "r_cg_userdefine.h"

[!subcode Handlers]
[!endm]
