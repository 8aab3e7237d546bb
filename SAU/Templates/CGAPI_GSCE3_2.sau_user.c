[!module PublicModule alwaysaction]
[!endm]
[!module Include moduleonce]
#include "[!cg_macrodriver_h]"
#include "[!r_cg_sau_h]"
#include "[!cg_userdefine_h]"
[!endm]
[!module subcode]
[!module uartcode]
[!module Handlers]
[!if UART_TX]
[!if uartn_interrupt_send]
#pragma interrupt [!uartn_interrupt_send](vect=INTST[!channel])
[!endif]
[!if uartn_interrupt_receive]
#pragma interrupt [!uartn_interrupt_receive](vect=INTSR[!channel])
[!endif]
[!if uartn_interrupt_error]
#pragma interrupt [!uartn_interrupt_error](vect=INTSRE[!channel])
[!endif]
extern volatile uint8_t * gp_uart[!channel]_tx_address;
extern volatile uint16_t  g_uart[!channel]_tx_count;
extern volatile uint8_t * gp_uart[!channel]_rx_address;
extern volatile uint16_t  g_uart[!channel]_rx_count;
extern volatile uint16_t  g_uart[!channel]_rx_length;

[!module uartn_interrupt_send]
/***********************************************************************************************************************
* Function Name: [!uartn_interrupt_send]
* Description  : This function is INTST[!channel] interrupt service routine: it sends the next byte.
***********************************************************************************************************************/
[!uartn_interrupt_send_prototype]
{
    if (g_uart[!channel]_tx_count > 0U)
    {
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
    }
[!usercode code]
}
[!endm]
[!module uartn_interrupt_receive]
/***********************************************************************************************************************
* Function Name: [!uartn_interrupt_receive]
* Description  : This function is INTSR[!channel] interrupt service routine: it stores the received byte.
***********************************************************************************************************************/
[!uartn_interrupt_receive_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    if (g_uart[!channel]_rx_length > g_uart[!channel]_rx_count)
    {
        *gp_uart[!channel]_rx_address = rx_data;
        gp_uart[!channel]_rx_address++;
        g_uart[!channel]_rx_count++;
    }
[!usercode code]
}
[!endm]
[!module uartn_interrupt_error]
/***********************************************************************************************************************
* Function Name: [!uartn_interrupt_error]
* Description  : This function is INTSRE[!channel] interrupt service routine: it reads the data and clears the errors.
***********************************************************************************************************************/
[!uartn_interrupt_error_prototype]
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    SIR[!UART_RX] = (uint16_t)(SSR[!UART_RX] & 0x0007U);    /* clear the framing, parity and overrun errors */
[!usercode code]
}
[!endm]
[!endif]
[!endm]
[!endm]
[!module csicode]
[!module Handlers]
[!if CSI_CHANNEL]
[!if sspin_interrupt]
#pragma interrupt [!sspin_interrupt](vect=INTCSI[!channel])
[!endif]
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

[!module sspin_interrupt]
/***********************************************************************************************************************
* Function Name: [!sspin_interrupt]
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
[!sspin_interrupt_prototype]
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
[!usercode code]
}
[!endm]
[!endif]
[!endm]
[!endm]
[!module iiccode]
[!module Handlers]
[!if IIC_CHANNEL]
[!if iicn_interrupt]
#pragma interrupt [!iicn_interrupt](vect=INTIIC[!channel])
[!endif]
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

[!module iicn_interrupt]
/***********************************************************************************************************************
* Function Name: [!iicn_interrupt]
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
[!iicn_interrupt_prototype]
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        [!IICn_Stop]();    /* no acknowledge */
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
            [!IICn_Stop]();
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
            [!IICn_Stop]();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
[!usercode code]
}
[!endm]
[!endif]
[!endm]
[!endm]
[!endm]
[!module Code]

[!subcode Handlers]
[!endm]
