/*
 * IF is numbered 1, so MK and PR follow as 2 and 3.
 */
using System.Windows.Forms;

public enum INTPRegisterType
{
    IF = 1,
    MK,
    PR
};
