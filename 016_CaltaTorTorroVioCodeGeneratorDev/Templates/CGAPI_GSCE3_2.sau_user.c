[!module PublicModule alwaysaction]
[!endm]
[!module subcode]
[!module uartcode]
[!module Handlers]
[!if UART_TX]
#pragma interrupt r_uart[!channel]_interrupt_send(vect=INTST[!channel])
#pragma interrupt r_uart[!channel]_interrupt_receive(vect=INTSR[!channel])
#pragma interrupt r_uart[!channel]_interrupt_error(vect=INTSRE[!channel])
extern volatile uint8_t * gp_uart[!channel]_tx_address;
extern volatile uint16_t  g_uart[!channel]_tx_count;
extern volatile uint8_t * gp_uart[!channel]_rx_address;
extern volatile uint16_t  g_uart[!channel]_rx_count;
extern volatile uint16_t  g_uart[!channel]_rx_length;

/***********************************************************************************************************************
* Function Name: r_uart[!channel]_interrupt_send
* Description  : This function is INTST[!channel] interrupt service routine: it sends the next byte.
***********************************************************************************************************************/
static void __near r_uart[!channel]_interrupt_send(void)
{
    if (g_uart[!channel]_tx_count > 0U)
    {
        TXD[!channel] = *gp_uart[!channel]_tx_address;
        gp_uart[!channel]_tx_address++;
        g_uart[!channel]_tx_count--;
    }
}
/***********************************************************************************************************************
* Function Name: r_uart[!channel]_interrupt_receive
* Description  : This function is INTSR[!channel] interrupt service routine: it stores the received byte.
***********************************************************************************************************************/
static void __near r_uart[!channel]_interrupt_receive(void)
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
/***********************************************************************************************************************
* Function Name: r_uart[!channel]_interrupt_error
* Description  : This function is INTSRE[!channel] interrupt service routine: it reads the data and clears the errors.
***********************************************************************************************************************/
static void __near r_uart[!channel]_interrupt_error(void)
{
    volatile uint8_t rx_data;

    rx_data = RXD[!channel];
    SIR[!UART_RX] = (uint16_t)(SSR[!UART_RX] & 0x0007U);    /* clear the framing, parity and overrun errors */
}
[!endif]
[!endm]
[!endm]
[!module csicode]
[!module Handlers]
[!if CSI_CHANNEL]
#pragma interrupt r_sspi[!channel]_interrupt(vect=INTCSI[!channel])
extern volatile uint8_t * gp_sspi[!channel]_tx_address;
extern volatile uint16_t  g_sspi[!channel]_tx_count;
extern volatile uint8_t * gp_sspi[!channel]_rx_address;

/***********************************************************************************************************************
* Function Name: r_sspi[!channel]_interrupt
* Description  : This function is INTCSI[!channel] interrupt service routine: it stores the received byte and sends the next.
***********************************************************************************************************************/
static void __near r_sspi[!channel]_interrupt(void)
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
[!endm]
[!endm]
[!module iiccode]
[!module Handlers]
[!if IIC_CHANNEL]
#pragma interrupt r_iic[!channel]_interrupt(vect=INTIIC[!channel])
extern volatile uint8_t   g_iic[!channel]_master_status_flag;
extern volatile uint8_t * gp_iic[!channel]_tx_address;
extern volatile uint16_t  g_iic[!channel]_tx_count;
extern volatile uint8_t * gp_iic[!channel]_rx_address;
extern volatile uint16_t  g_iic[!channel]_rx_count;
extern volatile uint16_t  g_iic[!channel]_rx_length;

/***********************************************************************************************************************
* Function Name: r_iic[!channel]_interrupt
* Description  : This function is INTIIC[!channel] interrupt service routine: it sends or receives the next byte and
*                ends the transfer with the stop condition (also when the slave does not acknowledge).
***********************************************************************************************************************/
static void __near r_iic[!channel]_interrupt(void)
{
    if (((SSR[!IIC_CHANNEL] & 0x0002U) == 0x0002U) && (g_iic[!channel]_tx_count != 0U))
    {
        R_IIC[!channel]_Stop();    /* no acknowledge */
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
            R_IIC[!channel]_Stop();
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
            R_IIC[!channel]_Stop();
        }
        else
        {
            SIO[!channel] = 0xFFU;
        }
    }
}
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
